// Stand-in for the engine's Graphic (UnityEngine.UI): colour, material and raycast target of a UI element; nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(CanvasRenderer))]
    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        /// <summary>
        /// Never assigned in this stub, so defaultGraphicMaterial gives null unless a subclass sets
        /// it, and so does material while m_Material is unset. Unity fills it on first read with
        /// the canvas default material.
        /// </summary>
        protected static Material s_DefaultUI;

        [SerializeField]
        protected Material m_Material;

        [SerializeField]
        private Color m_Color = Color.white;

        [SerializeField]
        private bool m_RaycastTarget = true;

        private CanvasRenderer m_CanvasRenderer;

        public static Material defaultGraphicMaterial
        {
            get { return s_DefaultUI; }
        }

        public virtual Color color
        {
            get { return this.m_Color; }
            set
            {
                if (this.m_Color == value)
                {
                    return;
                }
                this.m_Color = value;
                this.SetVerticesDirty();
            }
        }

        public virtual bool raycastTarget
        {
            get { return this.m_RaycastTarget; }
            set { this.m_RaycastTarget = value; }
        }

        public virtual Material defaultMaterial
        {
            get { return defaultGraphicMaterial; }
        }

        public virtual Material material
        {
            get { return this.m_Material != null ? this.m_Material : this.defaultMaterial; }
            set
            {
                if (this.m_Material == value)
                {
                    return;
                }
                this.m_Material = value;
                this.SetMaterialDirty();
            }
        }

        public virtual Material materialForRendering
        {
            get { return this.material; }
        }

        public virtual Texture mainTexture
        {
            get { return null; }
        }

        /// <summary>
        /// This is a settable property starting at -1. In Unity, depth is read-only and comes from
        /// the canvas renderer's absolute depth.
        /// </summary>
        public int depth { get; set; } = -1;

        public RectTransform rectTransform
        {
            get
            {
                RectTransform rt = this.transform as RectTransform;
                return rt != null ? rt : this.GetComponent<RectTransform>();
            }
        }

        public Canvas canvas
        {
            get { return this.GetComponentInParent<Canvas>(); }
        }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (this.m_CanvasRenderer == null)
                {
                    this.m_CanvasRenderer = this.GetComponent<CanvasRenderer>();
                    if (this.m_CanvasRenderer == null)
                    {
                        this.m_CanvasRenderer = this.gameObject.AddComponent<CanvasRenderer>();
                    }
                }
                return this.m_CanvasRenderer;
            }
        }

        public float pixelsPerUnit
        {
            get
            {
                Canvas c = this.canvas;
                return c != null ? c.scaleFactor : 1f;
            }
        }

        public virtual void SetAllDirty()
        {
            this.SetLayoutDirty();
            this.SetVerticesDirty();
            this.SetMaterialDirty();
        }

        /// <summary>
        /// SetLayoutDirty, SetVerticesDirty, SetMaterialDirty and Rebuild are empty in this stub,
        /// so the setters and OnEnable schedule no rebuild. Unity's versions queue the element with
        /// the layout rebuilder and the canvas update registry, and its Rebuild then updates
        /// geometry and material.
        /// </summary>
        public virtual void SetLayoutDirty()
        {
        }

        public virtual void SetVerticesDirty()
        {
        }

        public virtual void SetMaterialDirty()
        {
        }

        public virtual void SetNativeSize()
        {
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }

        /// <summary>True when the screen point falls inside this element's rect.</summary>
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            // This method tests the rect and nothing else. Unity's Graphic.Raycast leaves the rect
            // test to GraphicRaycaster and instead checks raycast filters and canvas groups up the
            // parents, which this stub does in GraphicRaycaster.RaycastAllowedByParents.
            if (!this.isActiveAndEnabled)
            {
                return false;
            }
            return RectTransformUtility.RectangleContainsScreenPoint(this.rectTransform, sp, eventCamera);
        }

        /// <summary>Cross-fades finish at once: the renderer tint is set to the target.</summary>
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            this.CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true);
        }

        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            if (!useRGB && !useAlpha)
            {
                return;
            }
            Color current = this.canvasRenderer.GetColor();
            Color result = targetColor;
            if (!useRGB)
            {
                result = new Color(current.r, current.g, current.b, targetColor.a);
            }
            else if (!useAlpha)
            {
                result = new Color(targetColor.r, targetColor.g, targetColor.b, current.a);
            }
            this.canvasRenderer.SetColor(result);
        }

        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            this.canvasRenderer.SetAlpha(alpha);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            GraphicRegistry.Register(this);
            this.SetAllDirty();
        }

        protected override void OnDisable()
        {
            GraphicRegistry.Unregister(this);
            base.OnDisable();
        }
    }
}
