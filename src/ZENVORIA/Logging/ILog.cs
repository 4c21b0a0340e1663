using System;

namespace ZENVORIA.Logging
{
    /// <summary>
    /// A named log channel; messages below the channel's level are dropped.
    /// </summary>
    public interface ILog
    {
        string Name { get; }

        bool IsDebugEnabled { get; }

        bool IsLogEnabled { get; }

        void LogDebug(object message);

        void LogDebug(object message, UnityEngine.Object context);

        void Log(object message);

        void LogWarning(object message);

        void LogError(object message);

        void LogError(object message, UnityEngine.Object context);

        void LogException(object message, Exception exception);
    }
}
