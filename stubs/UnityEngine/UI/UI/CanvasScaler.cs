// Stand-in for the engine's CanvasScaler (UnityEngine.UI): sets the canvas scale factor from the screen size.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    public class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode
        {
            ConstantPixelSize = 0,
            ScaleWithScreenSize = 1,
            ConstantPhysicalSize = 2
        }

        public enum ScreenMatchMode
        {
            MatchWidthOrHeight = 0,
            Expand = 1,
            Shrink = 2
        }

        public enum Unit
        {
            Centimeters = 0,
            Millimeters = 1,
            Inches = 2,
            Points = 3,
            Picas = 4
        }

        public ScaleMode uiScaleMode { get; set; } = ScaleMode.ConstantPixelSize;

        public float referencePixelsPerUnit { get; set; } = 100f;

        public float scaleFactor { get; set; } = 1f;

        public Vector2 referenceResolution { get; set; } = new Vector2(800f, 600f);

        public ScreenMatchMode screenMatchMode { get; set; } = ScreenMatchMode.MatchWidthOrHeight;

        public float matchWidthOrHeight { get; set; }

        public Unit physicalUnit { get; set; } = Unit.Points;

        public float fallbackScreenDPI { get; set; } = 96f;

        public float defaultSpriteDPI { get; set; } = 96f;

        public float dynamicPixelsPerUnit { get; set; } = 1f;

        protected override void OnEnable()
        {
            base.OnEnable();
            this.Handle();
        }

        protected virtual void Update()
        {
            this.Handle();
        }

        /// <summary>Works out the scale factor for the current mode and gives it to the Canvas.</summary>
        protected virtual void Handle()
        {
            Canvas canvas = this.GetComponent<Canvas>();
            // World-space canvases are left untouched here, so dynamicPixelsPerUnit is never used;
            // Unity sets such a canvas's scale factor to dynamicPixelsPerUnit.
            if (canvas == null || canvas.renderMode == RenderMode.WorldSpace)
            {
                return;
            }
            float factor = this.scaleFactor;
            if (this.uiScaleMode == ScaleMode.ScaleWithScreenSize && this.referenceResolution.x > 0f && this.referenceResolution.y > 0f)
            {
                Vector2 screenSize = new Vector2(Screen.width, Screen.height);
                if (screenSize.x > 0f && screenSize.y > 0f)
                {
                    switch (this.screenMatchMode)
                    {
                        case ScreenMatchMode.Expand:
                            factor = Mathf.Min(screenSize.x / this.referenceResolution.x, screenSize.y / this.referenceResolution.y);
                            break;
                        case ScreenMatchMode.Shrink:
                            factor = Mathf.Max(screenSize.x / this.referenceResolution.x, screenSize.y / this.referenceResolution.y);
                            break;
                        default:
                            float logWidth = Mathf.Log(screenSize.x / this.referenceResolution.x, 2f);
                            float logHeight = Mathf.Log(screenSize.y / this.referenceResolution.y, 2f);
                            float logWeightedAverage = Mathf.Lerp(logWidth, logHeight, this.matchWidthOrHeight);
                            factor = Mathf.Pow(2f, logWeightedAverage);
                            break;
                    }
                }
            }
            else if (this.uiScaleMode == ScaleMode.ConstantPhysicalSize)
            {
                // This always uses the fallback value; Unity takes Screen.dpi and falls back to
                // fallbackScreenDPI only when that is 0.
                float dpi = this.fallbackScreenDPI;
                float targetDPI = 72f;
                switch (this.physicalUnit)
                {
                    case Unit.Centimeters:
                        targetDPI = 2.54f;
                        break;
                    case Unit.Millimeters:
                        targetDPI = 25.4f;
                        break;
                    case Unit.Inches:
                        targetDPI = 1f;
                        break;
                    case Unit.Picas:
                        targetDPI = 6f;
                        break;
                }
                factor = dpi / targetDPI;
            }
            canvas.scaleFactor = factor;
            // The value is passed on unchanged in every mode; in constant physical size Unity
            // scales it by targetDPI / defaultSpriteDPI, and this stub never reads
            // defaultSpriteDPI.
            canvas.referencePixelsPerUnit = this.referencePixelsPerUnit;
        }
    }
}
