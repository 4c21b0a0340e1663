// Stand-in for the engine's AspectRatioFitter (UnityEngine.UI): keeps its rect at an aspect ratio.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class AspectRatioFitter : UIBehaviour, ILayoutSelfController
    {
        public enum AspectMode
        {
            None = 0,
            WidthControlsHeight = 1,
            HeightControlsWidth = 2,
            FitInParent = 3,
            EnvelopeParent = 4
        }

        [SerializeField]
        private AspectMode m_AspectMode = AspectMode.None;

        [SerializeField]
        private float m_AspectRatio = 1f;

        public AspectMode aspectMode
        {
            get { return this.m_AspectMode; }
            set
            {
                this.m_AspectMode = value;
                this.UpdateRect();
            }
        }

        public float aspectRatio
        {
            get { return this.m_AspectRatio; }
            set
            {
                this.m_AspectRatio = value;
                this.UpdateRect();
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            this.UpdateRect();
        }

        /// <summary>Sets one side from the other, or fits/envelops the parent rect, keeping the ratio.</summary>
        private void UpdateRect()
        {
            RectTransform rt = this.transform as RectTransform;
            if (!this.IsActive() || rt == null || this.m_AspectRatio <= 0f)
            {
                return;
            }
            Rect r = rt.rect;
            switch (this.m_AspectMode)
            {
                case AspectMode.WidthControlsHeight:
                    rt.sizeDelta = new Vector2(rt.sizeDelta.x, rt.sizeDelta.y + r.width / this.m_AspectRatio - r.height);
                    break;
                case AspectMode.HeightControlsWidth:
                    rt.sizeDelta = new Vector2(rt.sizeDelta.x + r.height * this.m_AspectRatio - r.width, rt.sizeDelta.y);
                    break;
                case AspectMode.FitInParent:
                case AspectMode.EnvelopeParent:
                    RectTransform parent = rt.parent as RectTransform;
                    if (parent == null)
                    {
                        break;
                    }
                    Vector2 parentSize = parent.rect.size;
                    Vector2 size = new Vector2(parentSize.x, parentSize.x / this.m_AspectRatio);
                    bool tooTall = size.y > parentSize.y;
                    if ((this.m_AspectMode == AspectMode.FitInParent) == tooTall)
                    {
                        size = new Vector2(parentSize.y * this.m_AspectRatio, parentSize.y);
                    }
                    rt.anchorMin = Vector2.zero;
                    rt.anchorMax = Vector2.one;
                    rt.anchoredPosition = Vector2.zero;
                    rt.sizeDelta = size - parentSize;
                    break;
            }
        }

        /// <summary>
        /// Here the rect is updated only on enable, when aspectMode or aspectRatio is set, and in a
        /// vertical layout pass; Unity's fitter also refits when its own rect's size or its parent
        /// changes.
        /// </summary>
        public virtual void SetLayoutHorizontal()
        {
        }

        public virtual void SetLayoutVertical()
        {
            this.UpdateRect();
        }
    }
}
