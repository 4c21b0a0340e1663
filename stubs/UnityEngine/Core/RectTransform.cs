// Stand-in for the engine's RectTransform (UnityEngine): UI rectangle values (anchors, pivot, size) on top of Transform; no layout engine.
using System;

namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        public enum Axis
        {
            Horizontal = 0,
            Vertical = 1
        }

        public enum Edge
        {
            Left = 0,
            Right = 1,
            Top = 2,
            Bottom = 3
        }

        internal Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        internal Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);
        internal Vector2 m_SizeDelta = new Vector2(100f, 100f);
        internal Vector2 m_Pivot = new Vector2(0.5f, 0.5f);

        private Rect ParentRect
        {
            get
            {
                RectTransform p = this.m_Parent as RectTransform;
                return (object)p != null ? p.rect : new Rect(0f, 0f, 0f, 0f);
            }
        }

        private Vector2 AnchorReference
        {
            get
            {
                Rect pr = this.ParentRect;
                Vector2 anchor = new Vector2(
                    Mathf.LerpUnclamped(this.m_AnchorMin.x, this.m_AnchorMax.x, this.m_Pivot.x),
                    Mathf.LerpUnclamped(this.m_AnchorMin.y, this.m_AnchorMax.y, this.m_Pivot.y));
                return new Vector2(pr.x + pr.width * anchor.x, pr.y + pr.height * anchor.y);
            }
        }

        public Rect rect
        {
            get
            {
                Vector2 size = this.Size;
                return new Rect(-this.m_Pivot.x * size.x, -this.m_Pivot.y * size.y, size.x, size.y);
            }
        }

        private Vector2 Size
        {
            get
            {
                Rect pr = this.ParentRect;
                return new Vector2(
                    pr.width * (this.m_AnchorMax.x - this.m_AnchorMin.x) + this.m_SizeDelta.x,
                    pr.height * (this.m_AnchorMax.y - this.m_AnchorMin.y) + this.m_SizeDelta.y);
            }
        }

        public Vector2 anchoredPosition
        {
            get
            {
                Vector2 r = this.AnchorReference;
                return new Vector2(this.m_LocalPosition.x - r.x, this.m_LocalPosition.y - r.y);
            }
            set
            {
                Vector2 r = this.AnchorReference;
                this.localPosition = new Vector3(r.x + value.x, r.y + value.y, this.m_LocalPosition.z);
            }
        }

        public Vector3 anchoredPosition3D
        {
            get
            {
                Vector2 a = this.anchoredPosition;
                return new Vector3(a.x, a.y, this.m_LocalPosition.z);
            }
            set
            {
                Vector2 r = this.AnchorReference;
                this.localPosition = new Vector3(r.x + value.x, r.y + value.y, value.z);
            }
        }

        public Vector2 anchorMin
        {
            get { return this.m_AnchorMin; }
            set
            {
                Vector2 a = this.anchoredPosition;
                this.m_AnchorMin = value;
                this.anchoredPosition = a;
            }
        }

        public Vector2 anchorMax
        {
            get { return this.m_AnchorMax; }
            set
            {
                Vector2 a = this.anchoredPosition;
                this.m_AnchorMax = value;
                this.anchoredPosition = a;
            }
        }

        public Vector2 pivot
        {
            get { return this.m_Pivot; }
            set
            {
                Vector2 a = this.anchoredPosition;
                this.m_Pivot = value;
                this.anchoredPosition = a;
            }
        }

        public Vector2 sizeDelta
        {
            get { return this.m_SizeDelta; }
            set
            {
                this.m_SizeDelta = value;
                this.hasChanged = true;
            }
        }

        public Vector2 offsetMin
        {
            get { return this.anchoredPosition - Vector2.Scale(this.m_SizeDelta, this.m_Pivot); }
            set
            {
                Vector2 offset = value - (this.anchoredPosition - Vector2.Scale(this.m_SizeDelta, this.m_Pivot));
                Vector2 a = this.anchoredPosition;
                this.sizeDelta = this.m_SizeDelta - offset;
                this.anchoredPosition = a + Vector2.Scale(offset, Vector2.one - this.m_Pivot);
            }
        }

        public Vector2 offsetMax
        {
            get { return this.anchoredPosition + Vector2.Scale(this.m_SizeDelta, Vector2.one - this.m_Pivot); }
            set
            {
                Vector2 offset = value - (this.anchoredPosition + Vector2.Scale(this.m_SizeDelta, Vector2.one - this.m_Pivot));
                Vector2 a = this.anchoredPosition;
                this.sizeDelta = this.m_SizeDelta + offset;
                this.anchoredPosition = a + Vector2.Scale(offset, this.m_Pivot);
            }
        }

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            int i = (int)axis;
            Rect pr = this.ParentRect;
            float parentSize = i == 0 ? pr.width : pr.height;
            Vector2 sd = this.m_SizeDelta;
            sd[i] = size - parentSize * (this.m_AnchorMax[i] - this.m_AnchorMin[i]);
            this.sizeDelta = sd;
        }

        public void SetInsetAndSizeFromParentEdge(Edge edge, float inset, float size)
        {
            int axis = (edge == Edge.Top || edge == Edge.Bottom) ? 1 : 0;
            bool end = edge == Edge.Top || edge == Edge.Right;
            float anchorValue = end ? 1f : 0f;
            Vector2 min = this.m_AnchorMin;
            Vector2 max = this.m_AnchorMax;
            min[axis] = anchorValue;
            max[axis] = anchorValue;
            this.m_AnchorMin = min;
            this.m_AnchorMax = max;
            Vector2 sd = this.m_SizeDelta;
            sd[axis] = size;
            this.m_SizeDelta = sd;
            Vector2 a = this.anchoredPosition;
            a[axis] = end ? -inset - size * (1f - this.m_Pivot[axis]) : inset + size * this.m_Pivot[axis];
            this.anchoredPosition = a;
        }

        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            if (fourCornersArray == null || fourCornersArray.Length < 4)
            {
                Debug.LogError("Calling GetLocalCorners with an array that is null or has less than 4 elements.");
                return;
            }
            Rect r = this.rect;
            fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
            fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
            fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
            fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
        }

        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            if (fourCornersArray == null || fourCornersArray.Length < 4)
            {
                Debug.LogError("Calling GetWorldCorners with an array that is null or has less than 4 elements.");
                return;
            }
            this.GetLocalCorners(fourCornersArray);
            Matrix4x4 m = this.localToWorldMatrix;
            for (int i = 0; i < 4; i++)
            {
                fourCornersArray[i] = m.MultiplyPoint3x4(fourCornersArray[i]);
            }
        }

        public void ForceUpdateRectTransforms()
        {
        }
    }
}
