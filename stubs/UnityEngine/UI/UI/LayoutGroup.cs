// Stand-in for the engine's LayoutGroup (UnityEngine.UI): gathers the layout children and places them inside the padded rect.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField]
        protected RectOffset m_Padding = new RectOffset();

        [SerializeField]
        protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;

        private Vector2 m_TotalMinSize = Vector2.zero;

        private Vector2 m_TotalPreferredSize = Vector2.zero;

        private Vector2 m_TotalFlexibleSize = Vector2.zero;

        private readonly List<RectTransform> m_RectChildren = new List<RectTransform>();

        public RectOffset padding
        {
            get { return this.m_Padding; }
            set
            {
                this.m_Padding = value;
                this.SetDirty();
            }
        }

        public TextAnchor childAlignment
        {
            get { return this.m_ChildAlignment; }
            set
            {
                this.m_ChildAlignment = value;
                this.SetDirty();
            }
        }

        protected RectTransform rectTransform
        {
            get { return this.transform as RectTransform; }
        }

        protected List<RectTransform> rectChildren
        {
            get { return this.m_RectChildren; }
        }

        /// <summary>Collects the active RectTransform children that do not ignore layout.</summary>
        public virtual void CalculateLayoutInputHorizontal()
        {
            this.m_RectChildren.Clear();
            Transform t = this.transform;
            for (int i = 0; i < t.childCount; i++)
            {
                RectTransform rect = t.GetChild(i) as RectTransform;
                if (rect == null || !rect.gameObject.activeInHierarchy)
                {
                    continue;
                }
                bool ignore = false;
                ILayoutIgnorer[] ignorers = rect.GetComponents<ILayoutIgnorer>();
                for (int j = 0; j < ignorers.Length; j++)
                {
                    ILayoutIgnorer ignorer = ignorers[j];
                    Behaviour behaviour = ignorer as Behaviour;
                    if (ignorer.ignoreLayout && (behaviour == null || behaviour.isActiveAndEnabled))
                    {
                        ignore = true;
                        break;
                    }
                }
                if (!ignore)
                {
                    this.m_RectChildren.Add(rect);
                }
            }
        }

        public abstract void CalculateLayoutInputVertical();

        public virtual float minWidth
        {
            get { return this.GetTotalMinSize(0); }
        }

        public virtual float preferredWidth
        {
            get { return this.GetTotalPreferredSize(0); }
        }

        public virtual float flexibleWidth
        {
            get { return this.GetTotalFlexibleSize(0); }
        }

        public virtual float minHeight
        {
            get { return this.GetTotalMinSize(1); }
        }

        public virtual float preferredHeight
        {
            get { return this.GetTotalPreferredSize(1); }
        }

        public virtual float flexibleHeight
        {
            get { return this.GetTotalFlexibleSize(1); }
        }

        public virtual int layoutPriority
        {
            get { return 0; }
        }

        public abstract void SetLayoutHorizontal();

        public abstract void SetLayoutVertical();

        protected float GetTotalMinSize(int axis)
        {
            return this.m_TotalMinSize[axis];
        }

        protected float GetTotalPreferredSize(int axis)
        {
            return this.m_TotalPreferredSize[axis];
        }

        protected float GetTotalFlexibleSize(int axis)
        {
            return this.m_TotalFlexibleSize[axis];
        }

        /// <summary>Offset of the content from the rect's edge on an axis, from padding and child alignment.</summary>
        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float requiredSpace = requiredSpaceWithoutPadding + (axis == 0 ? this.padding.horizontal : this.padding.vertical);
            float availableSpace = this.rectTransform.rect.size[axis];
            float surplusSpace = availableSpace - requiredSpace;
            float alignmentOnAxis = this.GetAlignmentOnAxis(axis);
            return (axis == 0 ? this.padding.left : this.padding.top) + surplusSpace * alignmentOnAxis;
        }

        protected float GetAlignmentOnAxis(int axis)
        {
            if (axis == 0)
            {
                return (int)this.childAlignment % 3 * 0.5f;
            }
            return (int)this.childAlignment / 3 * 0.5f;
        }

        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, float totalFlexible, int axis)
        {
            this.m_TotalMinSize[axis] = totalMin;
            this.m_TotalPreferredSize[axis] = totalPreferred;
            this.m_TotalFlexibleSize[axis] = totalFlexible;
        }

        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos)
        {
            if (rect == null)
            {
                return;
            }
            this.SetChildAlongAxisWithScale(rect, axis, pos, 1f);
        }

        protected void SetChildAlongAxisWithScale(RectTransform rect, int axis, float pos, float scaleFactor)
        {
            if (rect == null)
            {
                return;
            }
            // Anchors and position are set without being recorded as driven, unlike Unity, which
            // registers them with a DrivenRectTransformTracker.
            rect.anchorMin = Vector2.up;
            rect.anchorMax = Vector2.up;
            Vector2 anchoredPosition = rect.anchoredPosition;
            anchoredPosition[axis] = axis == 0
                ? pos + rect.sizeDelta[axis] * rect.pivot[axis] * scaleFactor
                : -pos - rect.sizeDelta[axis] * (1f - rect.pivot[axis]) * scaleFactor;
            rect.anchoredPosition = anchoredPosition;
        }

        /// <summary>Anchors the child to the top-left corner and gives it a position and size on the axis.</summary>
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            this.SetChildAlongAxisWithScale(rect, axis, pos, size, 1f);
        }

        protected void SetChildAlongAxisWithScale(RectTransform rect, int axis, float pos, float size, float scaleFactor)
        {
            if (rect == null)
            {
                return;
            }
            // As above, size, anchors and position are not recorded as driven here.
            rect.anchorMin = Vector2.up;
            rect.anchorMax = Vector2.up;
            Vector2 sizeDelta = rect.sizeDelta;
            sizeDelta[axis] = size;
            rect.sizeDelta = sizeDelta;
            Vector2 anchoredPosition = rect.anchoredPosition;
            anchoredPosition[axis] = axis == 0
                ? pos + size * rect.pivot[axis] * scaleFactor
                : -pos - size * (1f - rect.pivot[axis]) * scaleFactor;
            rect.anchoredPosition = anchoredPosition;
        }

        protected void SetDirty()
        {
            if (!this.IsActive())
            {
                return;
            }
            // Marks at once even while a layout rebuild is running, unlike Unity, which defers the
            // mark to a coroutine in that case.
            LayoutRebuilder.MarkLayoutForRebuild(this.rectTransform);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            this.SetDirty();
        }

        protected override void OnDisable()
        {
            LayoutRebuilder.MarkLayoutForRebuild(this.rectTransform);
            base.OnDisable();
        }

        protected override void OnRectTransformDimensionsChange()
        {
            base.OnRectTransformDimensionsChange();
            // Every group marks itself dirty here, unlike Unity, which does so on a size change
            // only for the root layout group.
            this.SetDirty();
        }

        protected virtual void OnTransformChildrenChanged()
        {
            this.SetDirty();
        }

        protected void SetProperty<T>(ref T currentValue, T newValue)
        {
            if ((currentValue == null && newValue == null) || (currentValue != null && currentValue.Equals(newValue)))
            {
                return;
            }
            currentValue = newValue;
            this.SetDirty();
        }
    }
}
