// Stand-in for the engine's Debug (UnityEngine): logging to the console (Log to stdout, warnings/errors to stderr); drawing calls do nothing.
using System;
using System.Globalization;

namespace UnityEngine
{
    public interface ILogHandler
    {
        void LogFormat(LogType logType, Object context, string format, params object[] args);

        void LogException(Exception exception, Object context);
    }

    public interface ILogger : ILogHandler
    {
        ILogHandler logHandler { get; set; }

        bool logEnabled { get; set; }

        LogType filterLogType { get; set; }

        bool IsLogTypeAllowed(LogType logType);

        void Log(LogType logType, object message);

        void Log(object message);

        void LogWarning(string tag, object message);

        void LogError(string tag, object message);

        void LogFormat(LogType logType, string format, params object[] args);
    }

    public static class Debug
    {
        private static readonly ConsoleLogger s_Logger = new ConsoleLogger();

        public static ILogger logger
        {
            get { return s_Logger; }
        }

        public static ILogger unityLogger
        {
            get { return s_Logger; }
        }

        public static bool isDebugBuild
        {
            // Always true in this stub; Unity returns true only in the editor and in development
            // builds.
            get { return true; }
        }

        public static bool developerConsoleVisible { get; set; }

        internal static void Write(LogType type, string message, string stackTrace)
        {
            if (!s_Logger.IsLogTypeAllowed(type))
            {
                return;
            }
            if (s_Logger.logHandler != s_Logger)
            {
                s_Logger.logHandler.LogFormat(type, null, "{0}", message);
                return;
            }
            if (type == LogType.Log)
            {
                Console.Out.WriteLine(message);
            }
            else
            {
                string prefix = type == LogType.Warning ? "Warning: " : (type == LogType.Exception ? "Exception: " : "Error: ");
                Console.Error.WriteLine(prefix + message);
            }
            Application.RaiseLogMessage(message, stackTrace ?? string.Empty, type);
        }

        private static string ToText(object message)
        {
            if (message == null)
            {
                return "Null";
            }
            IFormattable f = message as IFormattable;
            return f != null ? f.ToString(null, CultureInfo.InvariantCulture) : message.ToString();
        }

        public static void Log(object message)
        {
            Write(LogType.Log, ToText(message), null);
        }

        /// <summary>
        /// This overload and the other context overloads ignore the context object here; Unity
        /// keeps it with the log entry so the editor console can select that object.
        /// </summary>
        public static void Log(object message, Object context)
        {
            Write(LogType.Log, ToText(message), null);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write(LogType.Log, string.Format(format, args), null);
        }

        public static void LogFormat(Object context, string format, params object[] args)
        {
            Write(LogType.Log, string.Format(format, args), null);
        }

        public static void LogWarning(object message)
        {
            Write(LogType.Warning, ToText(message), null);
        }

        public static void LogWarning(object message, Object context)
        {
            Write(LogType.Warning, ToText(message), null);
        }

        public static void LogWarningFormat(string format, params object[] args)
        {
            Write(LogType.Warning, string.Format(format, args), null);
        }

        public static void LogWarningFormat(Object context, string format, params object[] args)
        {
            Write(LogType.Warning, string.Format(format, args), null);
        }

        public static void LogError(object message)
        {
            Write(LogType.Error, ToText(message), null);
        }

        public static void LogError(object message, Object context)
        {
            Write(LogType.Error, ToText(message), null);
        }

        public static void LogErrorFormat(string format, params object[] args)
        {
            Write(LogType.Error, string.Format(format, args), null);
        }

        public static void LogErrorFormat(Object context, string format, params object[] args)
        {
            Write(LogType.Error, string.Format(format, args), null);
        }

        public static void LogException(Exception exception)
        {
            LogException(exception, null);
        }

        public static void LogException(Exception exception, Object context)
        {
            if (exception == null)
            {
                return;
            }
            if (s_Logger.logHandler != s_Logger)
            {
                s_Logger.logHandler.LogException(exception, context);
                return;
            }
            Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace);
            if (s_Logger.IsLogTypeAllowed(LogType.Exception) && exception.StackTrace != null)
            {
                Console.Error.WriteLine(exception.StackTrace);
            }
        }

        public static void LogAssertion(object message)
        {
            Write(LogType.Assert, ToText(message), null);
        }

        public static void LogAssertion(object message, Object context)
        {
            Write(LogType.Assert, ToText(message), null);
        }

        /// <summary>
        /// This and the other Assert overloads run in every build here, unlike Unity, where they
        /// are compiled in only when UNITY_ASSERTIONS is defined.
        /// </summary>
        public static void Assert(bool condition)
        {
            if (!condition)
            {
                Write(LogType.Assert, "Assertion failed", null);
            }
        }

        public static void Assert(bool condition, object message)
        {
            if (!condition)
            {
                Write(LogType.Assert, ToText(message), null);
            }
        }

        public static void Assert(bool condition, object message, Object context)
        {
            if (!condition)
            {
                Write(LogType.Assert, ToText(message), null);
            }
        }

        public static void AssertFormat(bool condition, string format, params object[] args)
        {
            if (!condition)
            {
                Write(LogType.Assert, string.Format(format, args), null);
            }
        }

        /// <summary>
        /// Every DrawLine and DrawRay overload is empty in this stub; Unity draws the line in the
        /// Scene view, and in the Game view when gizmos are shown.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration)
        {
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration, bool depthTest)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration)
        {
        }

        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration, bool depthTest)
        {
        }

        /// <summary>
        /// Empty in this stub; Unity pauses the editor here and does nothing in a player.
        /// </summary>
        public static void Break()
        {
        }

        /// <summary>
        /// Empty in this stub; Unity clears the developer console shown in development builds.
        /// </summary>
        public static void ClearDeveloperConsole()
        {
        }

        private sealed class ConsoleLogger : ILogger
        {
            public ConsoleLogger()
            {
                this.logEnabled = true;
                this.filterLogType = LogType.Log;
                this.logHandler = this;
            }

            public ILogHandler logHandler { get; set; }

            public bool logEnabled { get; set; }

            public LogType filterLogType { get; set; }

            public bool IsLogTypeAllowed(LogType logType)
            {
                if (!this.logEnabled)
                {
                    return false;
                }
                if (logType == LogType.Exception)
                {
                    return true;
                }
                if (this.filterLogType == LogType.Exception)
                {
                    return false;
                }
                return logType <= this.filterLogType;
            }

            public void Log(LogType logType, object message)
            {
                Write(logType, ToText(message), null);
            }

            public void Log(object message)
            {
                Write(LogType.Log, ToText(message), null);
            }

            public void LogWarning(string tag, object message)
            {
                Write(LogType.Warning, tag + ": " + ToText(message), null);
            }

            public void LogError(string tag, object message)
            {
                Write(LogType.Error, tag + ": " + ToText(message), null);
            }

            public void LogFormat(LogType logType, string format, params object[] args)
            {
                Write(logType, string.Format(format, args), null);
            }

            public void LogFormat(LogType logType, Object context, string format, params object[] args)
            {
                if (this.logHandler != this)
                {
                    this.logHandler.LogFormat(logType, context, format, args);
                    return;
                }
                Write(logType, string.Format(format, args), null);
            }

            public void LogException(Exception exception, Object context)
            {
                Debug.LogException(exception, context);
            }
        }
    }
}
