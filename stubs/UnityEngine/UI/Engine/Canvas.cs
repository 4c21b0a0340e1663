// Stand-in for the engine's Canvas and RenderMode (UnityEngine): holds the canvas settings the UI reads.
using System;

namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay = 0,
        ScreenSpaceCamera = 1,
        WorldSpace = 2
    }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public static event WillRenderCanvases willRenderCanvases;

        public RenderMode renderMode { get; set; }

        public Camera worldCamera { get; set; }

        public float scaleFactor { get; set; } = 1f;

        public float referencePixelsPerUnit { get; set; } = 100f;

        public float planeDistance { get; set; } = 100f;

        public bool pixelPerfect { get; set; }

        public bool overrideSorting { get; set; }

        public bool overridePixelPerfect { get; set; }

        public int sortingOrder { get; set; }

        public int sortingLayerID { get; set; }

        public string sortingLayerName { get; set; } = "Default";

        public int targetDisplay { get; set; }

        /// <summary>
        /// Mirrors sortingOrder here; Unity's value is the order in which the canvas is emitted for
        /// rendering, not the sorting order setting.
        /// </summary>
        public int renderOrder
        {
            get { return this.sortingOrder; }
        }

        public bool isRootCanvas
        {
            get
            {
                Transform parent = this.transform.parent;
                return parent == null || parent.GetComponentInParent<Canvas>() == null;
            }
        }

        public Canvas rootCanvas
        {
            get
            {
                Canvas root = this;
                Transform t = this.transform.parent;
                while (t != null)
                {
                    Canvas c = t.GetComponent<Canvas>();
                    if (c != null)
                    {
                        root = c;
                    }
                    t = t.parent;
                }
                return root;
            }
        }

        /// <summary>The canvas area in screen pixels: the whole screen for screen-space canvases.</summary>
        public Rect pixelRect
        {
            get
            {
                if (this.renderMode == RenderMode.WorldSpace)
                {
                    RectTransform rt = this.transform as RectTransform;
                    return rt != null ? rt.rect : new Rect(0f, 0f, 0f, 0f);
                }
                return new Rect(0f, 0f, Screen.width, Screen.height);
            }
        }

        /// <summary>Raises willRenderCanvases; there is no layout or mesh work to flush here.</summary>
        public static void ForceUpdateCanvases()
        {
            WillRenderCanvases handler = willRenderCanvases;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
