// Stand-in for the engine's Time (UnityEngine): frame clock advanced by the stand-in frame loop (StandIn.Engine).
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch s_Stopwatch = Stopwatch.StartNew();
        private static float s_TimeScale = 1f;

        internal static float s_Time;
        internal static float s_DeltaTime;
        internal static float s_UnscaledTime;
        internal static float s_UnscaledDeltaTime;
        internal static float s_FixedTime;
        internal static float s_FixedUnscaledTime;
        internal static float s_LevelLoadTime;
        internal static int s_FrameCount;
        internal static bool s_InFixedUpdate;
        internal static double s_RealtimeOffset;

        public static float time
        {
            get { return s_InFixedUpdate ? s_FixedTime : s_Time; }
        }

        public static float deltaTime
        {
            get { return s_InFixedUpdate ? fixedDeltaTime * s_TimeScale : s_DeltaTime; }
        }

        public static float unscaledTime
        {
            get { return s_UnscaledTime; }
        }

        public static float unscaledDeltaTime
        {
            get { return s_UnscaledDeltaTime; }
        }

        /// <summary>
        /// This stub does no smoothing: it returns the last frame's delta time as is, while the
        /// engine returns a smoothed value.
        /// </summary>
        public static float smoothDeltaTime
        {
            get { return s_DeltaTime; }
        }

        public static float fixedTime
        {
            get { return s_FixedTime; }
        }

        public static float fixedUnscaledTime
        {
            get { return s_FixedUnscaledTime; }
        }

        public static float fixedDeltaTime { get; set; } = 0.02f;

        public static float fixedUnscaledDeltaTime
        {
            get { return fixedDeltaTime; }
        }

        public static float maximumDeltaTime { get; set; } = 0.3333333f;

        public static float timeScale
        {
            get { return s_TimeScale; }
            set
            {
                if (value < 0f)
                {
                    throw new ArgumentException("Time.timeScale can't be negative");
                }
                s_TimeScale = value;
            }
        }

        public static float timeSinceLevelLoad
        {
            get { return s_Time - s_LevelLoadTime; }
        }

        public static int frameCount
        {
            get { return s_FrameCount; }
        }

        public static int renderedFrameCount
        {
            get { return s_FrameCount; }
        }

        public static bool inFixedTimeStep
        {
            get { return s_InFixedUpdate; }
        }

        public static int captureFramerate { get; set; }

        /// Seconds since start: the wall clock, but never behind the simulated unscaled clock (so frame loops
        /// that run faster than real time still see WaitForSecondsRealtime finish).
        public static float realtimeSinceStartup
        {
            get
            {
                double real = s_Stopwatch.Elapsed.TotalSeconds - s_RealtimeOffset;
                return (float)Math.Max(real, s_UnscaledTime);
            }
        }

        internal static void ResetClock()
        {
            s_Time = 0f;
            s_DeltaTime = 0f;
            s_UnscaledTime = 0f;
            s_UnscaledDeltaTime = 0f;
            s_FixedTime = 0f;
            s_FixedUnscaledTime = 0f;
            s_LevelLoadTime = 0f;
            s_FrameCount = 0;
            s_InFixedUpdate = false;
            s_TimeScale = 1f;
            fixedDeltaTime = 0.02f;
            s_RealtimeOffset = s_Stopwatch.Elapsed.TotalSeconds;
        }
    }
}
