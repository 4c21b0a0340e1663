// Stand-in for the engine's Screen (UnityEngine): window size and resolution as plain values.
using System;

namespace UnityEngine
{
    public struct Resolution
    {
        public int width { get; set; }

        public int height { get; set; }

        public int refreshRate { get; set; }

        public override string ToString()
        {
            return width + " x " + height + " @ " + refreshRate + "Hz";
        }
    }

    public static class Screen
    {
        private static int s_Width = 1920;
        private static int s_Height = 1080;
        private static bool s_FullScreen;
        private static int s_RefreshRate = 60;

        public static int width
        {
            get { return s_Width; }
        }

        public static int height
        {
            get { return s_Height; }
        }

        public static float dpi
        {
            // This stub always gives 96; Unity reports the display's DPI, or 0 when it is unknown.
            get { return 96f; }
        }

        public static bool fullScreen
        {
            get { return s_FullScreen; }
            set { s_FullScreen = value; }
        }

        public static FullScreenMode fullScreenMode
        {
            get { return s_FullScreen ? FullScreenMode.FullScreenWindow : FullScreenMode.Windowed; }
            set { s_FullScreen = value != FullScreenMode.Windowed; }
        }

        public static Resolution currentResolution
        {
            get { return new Resolution { width = s_Width, height = s_Height, refreshRate = s_RefreshRate }; }
        }

        public static Resolution[] resolutions
        {
            get
            {
                // This stub returns a fixed list of four modes; Unity lists the modes the display
                // supports.
                return new Resolution[]
                {
                    new Resolution { width = 1280, height = 720, refreshRate = 60 },
                    new Resolution { width = 1600, height = 900, refreshRate = 60 },
                    new Resolution { width = 1920, height = 1080, refreshRate = 60 },
                    new Resolution { width = 2560, height = 1440, refreshRate = 60 },
                };
            }
        }

        public static int sleepTimeout { get; set; }

        public static bool autorotateToPortrait { get; set; }

        public static bool autorotateToLandscapeLeft { get; set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            SetResolution(width, height, fullscreen, 0);
        }

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            if (width <= 0 || height <= 0)
            {
                return;
            }
            s_Width = width;
            s_Height = height;
            s_FullScreen = fullscreen;
            if (preferredRefreshRate > 0)
            {
                s_RefreshRate = preferredRefreshRate;
            }
        }
    }
}
