// Stand-in for the engine's Image (UnityEngine.UI): sprite, fill and display settings of an image element.
namespace UnityEngine.UI
{
    /// <summary>
    /// Stores the sprite and fill settings, marking the graphic dirty when they change, and reads
    /// the texture and layout sizes from overrideSprite, which falls back to sprite.
    /// </summary>
    public class Image : MaskableGraphic, ILayoutElement
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3
        }

        public enum FillMethod
        {
            Horizontal = 0,
            Vertical = 1,
            Radial90 = 2,
            Radial180 = 3,
            Radial360 = 4
        }

        public enum OriginHorizontal
        {
            Left = 0,
            Right = 1
        }

        public enum OriginVertical
        {
            Bottom = 0,
            Top = 1
        }

        public enum Origin90
        {
            BottomLeft = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomRight = 3
        }

        public enum Origin180
        {
            Bottom = 0,
            Left = 1,
            Top = 2,
            Right = 3
        }

        public enum Origin360
        {
            Bottom = 0,
            Right = 1,
            Top = 2,
            Left = 3
        }

        [SerializeField]
        private Sprite m_Sprite;

        private Sprite m_OverrideSprite;

        [SerializeField]
        private Type m_Type = Type.Simple;

        [SerializeField]
        private bool m_PreserveAspect;

        [SerializeField]
        private bool m_FillCenter = true;

        [SerializeField]
        private FillMethod m_FillMethod = FillMethod.Radial360;

        [SerializeField]
        private float m_FillAmount = 1f;

        [SerializeField]
        private bool m_FillClockwise = true;

        [SerializeField]
        private int m_FillOrigin;

        public Sprite sprite
        {
            get { return this.m_Sprite; }
            set
            {
                if (this.m_Sprite == value)
                {
                    return;
                }
                this.m_Sprite = value;
                this.SetAllDirty();
            }
        }

        public Sprite overrideSprite
        {
            get { return this.m_OverrideSprite != null ? this.m_OverrideSprite : this.sprite; }
            set
            {
                if (this.m_OverrideSprite == value)
                {
                    return;
                }
                this.m_OverrideSprite = value;
                this.SetAllDirty();
            }
        }

        public Type type
        {
            get { return this.m_Type; }
            set
            {
                this.m_Type = value;
                this.SetVerticesDirty();
            }
        }

        public bool preserveAspect
        {
            get { return this.m_PreserveAspect; }
            set
            {
                this.m_PreserveAspect = value;
                this.SetVerticesDirty();
            }
        }

        public bool fillCenter
        {
            get { return this.m_FillCenter; }
            set
            {
                this.m_FillCenter = value;
                this.SetVerticesDirty();
            }
        }

        public FillMethod fillMethod
        {
            get { return this.m_FillMethod; }
            set
            {
                if (this.m_FillMethod == value)
                {
                    return;
                }
                this.m_FillMethod = value;
                this.m_FillOrigin = 0;
                this.SetVerticesDirty();
            }
        }

        public float fillAmount
        {
            get { return this.m_FillAmount; }
            set
            {
                this.m_FillAmount = Mathf.Clamp01(value);
                this.SetVerticesDirty();
            }
        }

        public bool fillClockwise
        {
            get { return this.m_FillClockwise; }
            set
            {
                this.m_FillClockwise = value;
                this.SetVerticesDirty();
            }
        }

        public int fillOrigin
        {
            get { return this.m_FillOrigin; }
            set
            {
                this.m_FillOrigin = value;
                this.SetVerticesDirty();
            }
        }

        public float alphaHitTestMinimumThreshold { get; set; }

        public bool useSpriteMesh { get; set; }

        public override Texture mainTexture
        {
            get
            {
                Sprite s = this.overrideSprite;
                // With no sprite this gives null, unlike Unity, which falls back to the material's
                // texture or a white texture.
                return s != null ? s.texture : null;
            }
        }

        public bool hasBorder
        {
            // Always false in this stub, unlike Unity, which gives true when the sprite has a
            // border.
            get { return false; }
        }

        public float pixelsPerUnitMultiplier { get; set; } = 1f;

        /// <summary>The rect takes the sprite's pixel size.</summary>
        public override void SetNativeSize()
        {
            Sprite s = this.overrideSprite;
            RectTransform rt = this.rectTransform;
            if (s == null || rt == null)
            {
                return;
            }
            // Uses the sprite's raw pixel size, unlike Unity, which divides it by the image's
            // pixels per unit.
            Rect spriteRect = s.rect;
            rt.anchorMax = rt.anchorMin;
            rt.sizeDelta = new Vector2(spriteRect.width, spriteRect.height);
            this.SetAllDirty();
        }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        public virtual float minWidth
        {
            get { return 0f; }
        }

        public virtual float preferredWidth
        {
            get
            {
                Sprite s = this.overrideSprite;
                // Raw pixel width for every image type, unlike Unity, which divides by pixels per
                // unit and uses the border size for Sliced and Tiled.
                return s != null ? s.rect.width : 0f;
            }
        }

        public virtual float flexibleWidth
        {
            get { return -1f; }
        }

        public virtual float minHeight
        {
            get { return 0f; }
        }

        public virtual float preferredHeight
        {
            get
            {
                Sprite s = this.overrideSprite;
                return s != null ? s.rect.height : 0f;
            }
        }

        public virtual float flexibleHeight
        {
            get { return -1f; }
        }

        public virtual int layoutPriority
        {
            get { return 0; }
        }
    }
}
