// Stand-in for the engine's LayoutElement (UnityEngine.UI): size overrides read by the layout groups.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        [SerializeField]
        private bool m_IgnoreLayout;

        [SerializeField]
        private float m_MinWidth = -1f;

        [SerializeField]
        private float m_MinHeight = -1f;

        [SerializeField]
        private float m_PreferredWidth = -1f;

        [SerializeField]
        private float m_PreferredHeight = -1f;

        [SerializeField]
        private float m_FlexibleWidth = -1f;

        [SerializeField]
        private float m_FlexibleHeight = -1f;

        [SerializeField]
        private int m_LayoutPriority = 1;

        public virtual bool ignoreLayout
        {
            get { return this.m_IgnoreLayout; }
            // This and the other setters only store the value in this stub, unlike Unity, where a
            // changed value marks the layout for rebuild.
            set { this.m_IgnoreLayout = value; }
        }

        public virtual void CalculateLayoutInputHorizontal()
        {
        }

        public virtual void CalculateLayoutInputVertical()
        {
        }

        public virtual float minWidth
        {
            get { return this.m_MinWidth; }
            set { this.m_MinWidth = value; }
        }

        public virtual float minHeight
        {
            get { return this.m_MinHeight; }
            set { this.m_MinHeight = value; }
        }

        public virtual float preferredWidth
        {
            get { return this.m_PreferredWidth; }
            set { this.m_PreferredWidth = value; }
        }

        public virtual float preferredHeight
        {
            get { return this.m_PreferredHeight; }
            set { this.m_PreferredHeight = value; }
        }

        public virtual float flexibleWidth
        {
            get { return this.m_FlexibleWidth; }
            set { this.m_FlexibleWidth = value; }
        }

        public virtual float flexibleHeight
        {
            get { return this.m_FlexibleHeight; }
            set { this.m_FlexibleHeight = value; }
        }

        public virtual int layoutPriority
        {
            get { return this.m_LayoutPriority; }
            set { this.m_LayoutPriority = value; }
        }
    }
}
