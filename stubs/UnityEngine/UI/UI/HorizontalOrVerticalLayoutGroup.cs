// Stand-in for the engine's HorizontalOrVerticalLayoutGroup, HorizontalLayoutGroup and VerticalLayoutGroup (UnityEngine.UI): children in a row or column.
namespace UnityEngine.UI
{
    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField]
        protected float m_Spacing;

        [SerializeField]
        protected bool m_ChildForceExpandWidth = true;

        [SerializeField]
        protected bool m_ChildForceExpandHeight = true;

        [SerializeField]
        protected bool m_ChildControlWidth = true;

        [SerializeField]
        protected bool m_ChildControlHeight = true;

        [SerializeField]
        protected bool m_ChildScaleWidth;

        [SerializeField]
        protected bool m_ChildScaleHeight;

        public float spacing
        {
            get { return this.m_Spacing; }
            set { this.SetProperty(ref this.m_Spacing, value); }
        }

        public bool childForceExpandWidth
        {
            get { return this.m_ChildForceExpandWidth; }
            set { this.SetProperty(ref this.m_ChildForceExpandWidth, value); }
        }

        public bool childForceExpandHeight
        {
            get { return this.m_ChildForceExpandHeight; }
            set { this.SetProperty(ref this.m_ChildForceExpandHeight, value); }
        }

        public bool childControlWidth
        {
            get { return this.m_ChildControlWidth; }
            set { this.SetProperty(ref this.m_ChildControlWidth, value); }
        }

        public bool childControlHeight
        {
            get { return this.m_ChildControlHeight; }
            set { this.SetProperty(ref this.m_ChildControlHeight, value); }
        }

        public bool childScaleWidth
        {
            get { return this.m_ChildScaleWidth; }
            set { this.SetProperty(ref this.m_ChildScaleWidth, value); }
        }

        public bool childScaleHeight
        {
            get { return this.m_ChildScaleHeight; }
            set { this.SetProperty(ref this.m_ChildScaleHeight, value); }
        }

        private void GetChildSizes(RectTransform child, int axis, bool controlSize, bool childForceExpand, out float min, out float preferred, out float flexible)
        {
            if (!controlSize)
            {
                min = child.sizeDelta[axis];
                preferred = min;
                flexible = 0f;
            }
            else
            {
                min = LayoutUtility.GetMinSize(child, axis);
                preferred = LayoutUtility.GetPreferredSize(child, axis);
                flexible = LayoutUtility.GetFlexibleSize(child, axis);
            }
            if (childForceExpand)
            {
                flexible = Mathf.Max(flexible, 1f);
            }
        }

        private float ScaleOf(RectTransform child, int axis)
        {
            bool useScale = axis == 0 ? this.m_ChildScaleWidth : this.m_ChildScaleHeight;
            return useScale ? child.localScale[axis] : 1f;
        }

        /// <summary>Totals of the children's sizes on an axis: summed along the row/column, the largest across it.</summary>
        protected void CalcAlongAxis(int axis, bool isVertical)
        {
            float combinedPadding = axis == 0 ? this.padding.horizontal : this.padding.vertical;
            bool controlSize = axis == 0 ? this.m_ChildControlWidth : this.m_ChildControlHeight;
            bool childForceExpand = axis == 0 ? this.m_ChildForceExpandWidth : this.m_ChildForceExpandHeight;
            float totalMin = combinedPadding;
            float totalPreferred = combinedPadding;
            float totalFlexible = 0f;
            bool alongOtherAxis = isVertical ^ (axis == 1);
            for (int i = 0; i < this.rectChildren.Count; i++)
            {
                RectTransform child = this.rectChildren[i];
                float min, preferred, flexible;
                this.GetChildSizes(child, axis, controlSize, childForceExpand, out min, out preferred, out flexible);
                float scaleFactor = this.ScaleOf(child, axis);
                min *= scaleFactor;
                preferred *= scaleFactor;
                flexible *= scaleFactor;
                if (alongOtherAxis)
                {
                    totalMin = Mathf.Max(min + combinedPadding, totalMin);
                    totalPreferred = Mathf.Max(preferred + combinedPadding, totalPreferred);
                    totalFlexible = Mathf.Max(flexible, totalFlexible);
                }
                else
                {
                    totalMin += min + this.spacing;
                    totalPreferred += preferred + this.spacing;
                    totalFlexible += flexible;
                }
            }
            if (!alongOtherAxis && this.rectChildren.Count > 0)
            {
                totalMin -= this.spacing;
                totalPreferred -= this.spacing;
            }
            totalPreferred = Mathf.Max(totalMin, totalPreferred);
            this.SetLayoutInputForAxis(totalMin, totalPreferred, totalFlexible, axis);
        }

        /// <summary>Places and sizes the children on an axis, sharing surplus space by flexibility.</summary>
        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            float size = this.rectTransform.rect.size[axis];
            bool controlSize = axis == 0 ? this.m_ChildControlWidth : this.m_ChildControlHeight;
            bool childForceExpand = axis == 0 ? this.m_ChildForceExpandWidth : this.m_ChildForceExpandHeight;
            float alignmentOnAxis = this.GetAlignmentOnAxis(axis);
            bool alongOtherAxis = isVertical ^ (axis == 1);
            if (alongOtherAxis)
            {
                float innerSize = size - (axis == 0 ? this.padding.horizontal : this.padding.vertical);
                for (int i = 0; i < this.rectChildren.Count; i++)
                {
                    RectTransform child = this.rectChildren[i];
                    float min, preferred, flexible;
                    this.GetChildSizes(child, axis, controlSize, childForceExpand, out min, out preferred, out flexible);
                    float scaleFactor = this.ScaleOf(child, axis);
                    float requiredSpace = Mathf.Clamp(innerSize, min, flexible > 0f ? size : preferred);
                    float startOffset = this.GetStartOffset(axis, requiredSpace * scaleFactor);
                    if (controlSize)
                    {
                        this.SetChildAlongAxisWithScale(child, axis, startOffset, requiredSpace, scaleFactor);
                    }
                    else
                    {
                        float offsetInCell = (requiredSpace - child.sizeDelta[axis]) * alignmentOnAxis;
                        this.SetChildAlongAxisWithScale(child, axis, startOffset + offsetInCell, scaleFactor);
                    }
                }
                return;
            }
            float pos = axis == 0 ? this.padding.left : this.padding.top;
            float itemFlexibleMultiplier = 0f;
            float surplusSpace = size - this.GetTotalPreferredSize(axis);
            if (surplusSpace > 0f)
            {
                if (this.GetTotalFlexibleSize(axis) == 0f)
                {
                    pos = this.GetStartOffset(axis, this.GetTotalPreferredSize(axis) - (axis == 0 ? this.padding.horizontal : this.padding.vertical));
                }
                else if (this.GetTotalFlexibleSize(axis) > 0f)
                {
                    itemFlexibleMultiplier = surplusSpace / this.GetTotalFlexibleSize(axis);
                }
            }
            float minMaxLerp = 0f;
            if (this.GetTotalMinSize(axis) != this.GetTotalPreferredSize(axis))
            {
                minMaxLerp = Mathf.Clamp01((size - this.GetTotalMinSize(axis)) / (this.GetTotalPreferredSize(axis) - this.GetTotalMinSize(axis)));
            }
            for (int i = 0; i < this.rectChildren.Count; i++)
            {
                RectTransform child = this.rectChildren[i];
                float min, preferred, flexible;
                this.GetChildSizes(child, axis, controlSize, childForceExpand, out min, out preferred, out flexible);
                float scaleFactor = this.ScaleOf(child, axis);
                float childSize = Mathf.Lerp(min, preferred, minMaxLerp);
                childSize += flexible * itemFlexibleMultiplier;
                if (controlSize)
                {
                    this.SetChildAlongAxisWithScale(child, axis, pos, childSize, scaleFactor);
                }
                else
                {
                    float offsetInCell = (childSize - child.sizeDelta[axis]) * alignmentOnAxis;
                    this.SetChildAlongAxisWithScale(child, axis, pos + offsetInCell, scaleFactor);
                }
                pos += childSize * scaleFactor + this.spacing;
            }
        }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            this.CalcAlongAxis(0, false);
        }

        public override void CalculateLayoutInputVertical()
        {
            this.CalcAlongAxis(1, false);
        }

        public override void SetLayoutHorizontal()
        {
            this.SetChildrenAlongAxis(0, false);
        }

        public override void SetLayoutVertical()
        {
            this.SetChildrenAlongAxis(1, false);
        }
    }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            this.CalcAlongAxis(0, true);
        }

        public override void CalculateLayoutInputVertical()
        {
            this.CalcAlongAxis(1, true);
        }

        public override void SetLayoutHorizontal()
        {
            this.SetChildrenAlongAxis(0, true);
        }

        public override void SetLayoutVertical()
        {
            this.SetChildrenAlongAxis(1, true);
        }
    }
}
