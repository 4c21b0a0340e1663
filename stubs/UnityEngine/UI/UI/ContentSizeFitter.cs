// Stand-in for the engine's ContentSizeFitter (UnityEngine.UI): sizes its own rect to the min or preferred layout size.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode
        {
            Unconstrained = 0,
            MinSize = 1,
            PreferredSize = 2
        }

        [SerializeField]
        protected FitMode m_HorizontalFit = FitMode.Unconstrained;

        [SerializeField]
        protected FitMode m_VerticalFit = FitMode.Unconstrained;

        /// <summary>
        /// The fit mode setters only store the value, unlike Unity's, which also mark the layout
        /// for rebuild.
        /// </summary>
        public FitMode horizontalFit
        {
            get { return this.m_HorizontalFit; }
            set { this.m_HorizontalFit = value; }
        }

        public FitMode verticalFit
        {
            get { return this.m_VerticalFit; }
            set { this.m_VerticalFit = value; }
        }

        private void HandleSelfFittingAlongAxis(int axis)
        {
            RectTransform rt = this.transform as RectTransform;
            FitMode fitting = axis == 0 ? this.m_HorizontalFit : this.m_VerticalFit;
            if (rt == null || fitting == FitMode.Unconstrained)
            {
                return;
            }
            float size = fitting == FitMode.MinSize ? LayoutUtility.GetMinSize(rt, axis) : LayoutUtility.GetPreferredSize(rt, axis);
            rt.SetSizeWithCurrentAnchors((RectTransform.Axis)axis, size);
        }

        public virtual void SetLayoutHorizontal()
        {
            this.HandleSelfFittingAlongAxis(0);
        }

        public virtual void SetLayoutVertical()
        {
            this.HandleSelfFittingAlongAxis(1);
        }
    }
}
