namespace ZENVORIA
{
    /// <summary>
    /// Time in seconds from a monotonic clock, and a simple start/stop timer over it.
    /// </summary>
    public class Stopwatch
    {
        private static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();

        private float startTime;
        private float stopTime;
        private bool running;

        /// <summary>
        /// Seconds since the clock started (the first use of this class).
        /// </summary>
        public static float Now
        {
            get { return (float)clock.Elapsed.TotalSeconds; }
        }

        public static Stopwatch StartNew()
        {
            Stopwatch result = new Stopwatch();
            result.Start();
            return result;
        }

        public void Start()
        {
            startTime = Now;
            running = true;
        }

        public void Stop()
        {
            if (running)
            {
                stopTime = Now;
                running = false;
            }
        }

        /// <summary>
        /// Seconds from Start to Stop, or to now while running.
        /// </summary>
        public float ElapsedSeconds
        {
            get { return (running ? Now : stopTime) - startTime; }
        }
    }
}
