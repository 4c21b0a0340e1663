// Stand-in for the engine's VideoPlayer and VideoClip (UnityEngine.Video): playback state over game time; no frames are decoded.
namespace UnityEngine.Video
{
    public sealed class VideoClip : Object
    {
        public double length;
        public double frameRate = 30.0;
        public uint width;
        public uint height;
    }

    public sealed class VideoPlayer : Behaviour
    {
        private bool playing;
        private bool paused;
        private double startedAt;
        private double pausedTime;

        public VideoClip clip;
        public string url;
        public bool isLooping;
        public bool playOnAwake = true;
        public float playbackSpeed = 1f;
        public RenderTexture targetTexture;
        public Camera targetCamera;

        public bool isPlaying
        {
            get { return this.playing && !this.paused && !this.Finished(); }
        }

        public bool isPaused
        {
            get { return this.paused; }
        }

        /// <summary>
        /// True once a clip or URL is set; Unity reports true only after Prepare has loaded the
        /// source.
        /// </summary>
        public bool isPrepared
        {
            get { return this.clip != null || !string.IsNullOrEmpty(this.url); }
        }

        public double time
        {
            get
            {
                if (!this.playing)
                {
                    return 0.0;
                }
                double t = this.paused ? this.pausedTime : (Time.time - this.startedAt) * this.playbackSpeed;
                double len = this.clip != null ? this.clip.length : 0.0;
                if (len > 0.0)
                {
                    t = this.isLooping ? t % len : System.Math.Min(t, len);
                }
                return t;
            }
            set
            {
                this.startedAt = Time.time - value / System.Math.Max(1e-6, this.playbackSpeed);
                this.pausedTime = value;
            }
        }

        private bool Finished()
        {
            double len = this.clip != null ? this.clip.length : 0.0;
            return !this.isLooping && len > 0.0 && (Time.time - this.startedAt) * this.playbackSpeed >= len;
        }

        /// <summary>
        /// Does nothing here; no source is loaded.
        /// </summary>
        public void Prepare()
        {
        }

        public void Play()
        {
            if (this.paused)
            {
                this.paused = false;
                this.startedAt = Time.time - this.pausedTime / System.Math.Max(1e-6, this.playbackSpeed);
                return;
            }
            this.playing = true;
            this.startedAt = Time.time;
        }

        public void Pause()
        {
            if (this.playing && !this.paused)
            {
                this.pausedTime = this.time;
                this.paused = true;
            }
        }

        public void Stop()
        {
            this.playing = false;
            this.paused = false;
        }
    }
}
