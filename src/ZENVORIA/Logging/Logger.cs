using System;
using System.Collections.Generic;
using System.IO;

namespace ZENVORIA.Logging
{
    /// <summary>
    /// Hands out named loggers. One logger exists per name, so every GetLogger call with the same
    /// name shares its level. Output goes to the engine console through UnityEngine.Debug, and to
    /// a file for loggers given a file appender.
    /// </summary>
    public static class Logger
    {
        public const LogLevel DefaultLevel = LogLevel.Log;

        /// <summary>
        /// False silences every logger (LevelLoader turns it off during loads).
        /// </summary>
        public static bool IsLogging = true;

        private static readonly object sync = new object();
        private static readonly Dictionary<string, NamedLog> loggers = new Dictionary<string, NamedLog>();

        public static ILog GetLogger(string name)
        {
            return GetLogger(name, DefaultLevel);
        }

        /// <summary>
        /// The level applies only when the logger is created; an existing logger keeps its own.
        /// </summary>
        public static ILog GetLogger(string name, LogLevel level)
        {
            lock (sync)
            {
                NamedLog log;
                if (!loggers.TryGetValue(name, out log))
                {
                    log = new NamedLog(name, level);
                    loggers.Add(name, log);
                }
                return log;
            }
        }

        /// <summary>
        /// False (and DefaultLevel) when no logger of that name exists.
        /// </summary>
        public static bool GetLoggerLevel(string name, out LogLevel level)
        {
            lock (sync)
            {
                NamedLog log;
                if (loggers.TryGetValue(name, out log))
                {
                    level = log.Level;
                    return true;
                }
            }
            level = DefaultLevel;
            return false;
        }

        /// <summary>
        /// Every later line of the named logger is also appended to the file at path.
        /// </summary>
        public static void AddFileAppender(string name, string path)
        {
            NamedLog log = (NamedLog)GetLogger(name);
            lock (sync)
            {
                log.FilePath = path;
            }
        }

        private sealed class NamedLog : ILog
        {
            public NamedLog(string name, LogLevel level)
            {
                Name = name;
                Level = level;
            }

            public string Name { get; private set; }

            public LogLevel Level;

            public string FilePath;

            public bool IsDebugEnabled
            {
                get { return IsLogging && Level <= LogLevel.Debug; }
            }

            public bool IsLogEnabled
            {
                get { return IsLogging && Level <= LogLevel.Log; }
            }

            public void LogDebug(object message)
            {
                LogDebug(message, null);
            }

            public void LogDebug(object message, UnityEngine.Object context)
            {
                if (IsDebugEnabled)
                {
                    UnityEngine.Debug.Log(Format(LogLevel.Debug, message), context);
                }
            }

            public void Log(object message)
            {
                if (IsLogEnabled)
                {
                    UnityEngine.Debug.Log(Format(LogLevel.Log, message));
                }
            }

            public void LogWarning(object message)
            {
                if (IsLogging && Level <= LogLevel.Warning)
                {
                    UnityEngine.Debug.LogWarning(Format(LogLevel.Warning, message));
                }
            }

            public void LogError(object message)
            {
                LogError(message, null);
            }

            public void LogError(object message, UnityEngine.Object context)
            {
                if (IsLogging)
                {
                    UnityEngine.Debug.LogError(Format(LogLevel.Error, message), context);
                }
            }

            public void LogException(object message, Exception exception)
            {
                if (IsLogging)
                {
                    UnityEngine.Debug.LogError(Format(LogLevel.Error, message + "\n" + exception));
                }
            }

            private string Format(LogLevel level, object message)
            {
                string line = "[" + Name + "] " + message;
                string path = FilePath;
                if (path != null)
                {
                    lock (sync)
                    {
                        File.AppendAllText(path, DateTime.Now.ToString("HH:mm:ss.fff") + " " + level + " " + line + Environment.NewLine);
                    }
                }
                return line;
            }
        }
    }
}
