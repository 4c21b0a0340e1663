// Stand-in for the engine's Application (UnityEngine): player paths (set by the stand-in player), platform, Quit ending the frame loop.
using System;
using System.IO;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static class Application
    {
        private static string s_DataPath;
        private static string s_StreamingAssetsPath;
        private static string s_PersistentDataPath;
        private static string s_TemporaryCachePath;

        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static event LogCallback logMessageReceivedThreaded;

        public static event Action quitting;

        public static event Func<bool> wantsToQuit;

        public static bool isPlaying
        {
            get { return true; }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        public static bool isMobilePlatform
        {
            get { return false; }
        }

        public static bool isConsolePlatform
        {
            get { return false; }
        }

        public static bool isFocused { get; set; } = true;

        public static bool isBatchMode { get; set; } = true;

        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static string dataPath
        {
            get { return s_DataPath ?? Path.Combine(AppContext.BaseDirectory, "Data"); }
            set { s_DataPath = value; }
        }

        public static string streamingAssetsPath
        {
            get { return s_StreamingAssetsPath ?? Path.Combine(dataPath, "StreamingAssets"); }
            set { s_StreamingAssetsPath = value; }
        }

        public static string persistentDataPath
        {
            get { return s_PersistentDataPath ?? Path.Combine(Path.GetTempPath(), "standin-persistent"); }
            set { s_PersistentDataPath = value; }
        }

        public static string temporaryCachePath
        {
            get { return s_TemporaryCachePath ?? Path.Combine(Path.GetTempPath(), "standin-cache"); }
            set { s_TemporaryCachePath = value; }
        }

        public static string version { get; set; } = "1.0.0";

        public static string unityVersion
        {
            // A fixed string in this stub, whereas Unity reports the version of the engine that is
            // running.
            get { return "5.6.0f1"; }
        }

        public static string productName { get; set; } = "Game";

        public static string companyName { get; set; } = string.Empty;

        public static string identifier { get; set; } = string.Empty;

        public static string buildGUID { get; set; } = string.Empty;

        public static string systemLanguageName
        {
            get { return "English"; }
        }

        public static int targetFrameRate { get; set; } = -1;

        public static bool runInBackground { get; set; }

        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;

        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static string absoluteURL
        {
            get { return string.Empty; }
        }

        public static bool genuine
        {
            get { return true; }
        }

        /// Asks the frame loop to end (StandIn.Engine.QuitRequested); OnApplicationQuit runs at the end of the frame.
        public static void Quit()
        {
            Func<bool> ask = wantsToQuit;
            if (ask != null)
            {
                foreach (Func<bool> d in ask.GetInvocationList())
                {
                    if (!d())
                    {
                        return;
                    }
                }
            }
            Engine.RequestQuit();
        }

        public static void Quit(int exitCode)
        {
            Engine.ExitCode = exitCode;
            Quit();
        }

        internal static void RaiseQuitting()
        {
            Action handler = quitting;
            if (handler != null)
            {
                handler();
            }
        }

        /// <summary>
        /// Empty in this stub, so no URL is opened, while Unity hands the URL to the system's
        /// default handler, such as a web browser.
        /// </summary>
        public static void OpenURL(string url)
        {
        }

        /// <summary>
        /// Always true in this stub, whatever the name; Unity returns true only for a scene that is
        /// present in the build.
        /// </summary>
        public static bool CanStreamedLevelBeLoaded(string levelName)
        {
            return true;
        }

        /// <summary>
        /// Both events run on the caller's thread here, while Unity raises logMessageReceived only
        /// on the main thread.
        /// </summary>
        internal static void RaiseLogMessage(string condition, string stackTrace, LogType type)
        {
            LogCallback threaded = logMessageReceivedThreaded;
            if (threaded != null)
            {
                threaded(condition, stackTrace, type);
            }
            LogCallback handler = logMessageReceived;
            if (handler != null)
            {
                handler(condition, stackTrace, type);
            }
        }
    }
}
