// Stand-in for the engine's ScrollRect (UnityEngine.UI): moves its content inside the viewport; normalized positions come from their rects.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler, ICanvasElement
    {
        public enum MovementType
        {
            Unrestricted = 0,
            Elastic = 1,
            Clamped = 2
        }

        public enum ScrollbarVisibility
        {
            Permanent = 0,
            AutoHide = 1,
            AutoHideAndExpandViewport = 2
        }

        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        [SerializeField]
        private RectTransform m_Content;

        [SerializeField]
        private RectTransform m_Viewport;

        [SerializeField]
        private bool m_Horizontal = true;

        [SerializeField]
        private bool m_Vertical = true;

        [SerializeField]
        private MovementType m_MovementType = MovementType.Elastic;

        /// <summary>
        /// This stub only stores the scrollbars. It never sets their value or size and never
        /// follows their onValueChanged, as Unity's ScrollRect does.
        /// </summary>
        [SerializeField]
        private Scrollbar m_HorizontalScrollbar;

        [SerializeField]
        private Scrollbar m_VerticalScrollbar;

        [SerializeField]
        private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        private Vector2 m_Velocity;

        private bool m_Dragging;

        public RectTransform content
        {
            get { return this.m_Content; }
            set { this.m_Content = value; }
        }

        public RectTransform viewport
        {
            get { return this.m_Viewport; }
            set { this.m_Viewport = value; }
        }

        public bool horizontal
        {
            get { return this.m_Horizontal; }
            set { this.m_Horizontal = value; }
        }

        public bool vertical
        {
            get { return this.m_Vertical; }
            set { this.m_Vertical = value; }
        }

        public MovementType movementType
        {
            get { return this.m_MovementType; }
            set { this.m_MovementType = value; }
        }

        public float elasticity { get; set; } = 0.1f;

        public bool inertia { get; set; } = true;

        public float decelerationRate { get; set; } = 0.135f;

        public float scrollSensitivity { get; set; } = 1f;

        public ScrollbarVisibility horizontalScrollbarVisibility { get; set; }

        public ScrollbarVisibility verticalScrollbarVisibility { get; set; }

        public float horizontalScrollbarSpacing { get; set; }

        public float verticalScrollbarSpacing { get; set; }

        public Scrollbar horizontalScrollbar
        {
            get { return this.m_HorizontalScrollbar; }
            set { this.m_HorizontalScrollbar = value; }
        }

        public Scrollbar verticalScrollbar
        {
            get { return this.m_VerticalScrollbar; }
            set { this.m_VerticalScrollbar = value; }
        }

        public ScrollRectEvent onValueChanged
        {
            get { return this.m_OnValueChanged; }
            set { this.m_OnValueChanged = value; }
        }

        public Vector2 velocity
        {
            get { return this.m_Velocity; }
            set { this.m_Velocity = value; }
        }

        protected RectTransform viewRect
        {
            get
            {
                if (this.m_Viewport != null)
                {
                    return this.m_Viewport;
                }
                return this.transform as RectTransform;
            }
        }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(this.horizontalNormalizedPosition, this.verticalNormalizedPosition); }
            set
            {
                this.SetNormalizedPosition(value.x, 0);
                this.SetNormalizedPosition(value.y, 1);
            }
        }

        public float horizontalNormalizedPosition
        {
            get { return this.GetNormalizedPosition(0); }
            set { this.SetNormalizedPosition(value, 0); }
        }

        public float verticalNormalizedPosition
        {
            get { return this.GetNormalizedPosition(1); }
            set { this.SetNormalizedPosition(value, 1); }
        }

        /// <summary>The viewport's rect, min and max, in its own space.</summary>
        private void GetViewBounds(out Vector2 min, out Vector2 max)
        {
            RectTransform view = this.viewRect;
            if (view == null)
            {
                min = Vector2.zero;
                max = Vector2.zero;
                return;
            }
            Rect r = view.rect;
            min = new Vector2(r.xMin, r.yMin);
            max = new Vector2(r.xMax, r.yMax);
        }

        /// <summary>The content's corners, min and max, in the viewport's space.</summary>
        private void GetContentBounds(out Vector2 min, out Vector2 max)
        {
            min = Vector2.zero;
            max = Vector2.zero;
            RectTransform view = this.viewRect;
            if (this.m_Content == null || view == null)
            {
                return;
            }
            Vector3[] corners = new Vector3[4];
            this.m_Content.GetLocalCorners(corners);
            min = new Vector2(float.MaxValue, float.MaxValue);
            max = new Vector2(float.MinValue, float.MinValue);
            for (int i = 0; i < corners.Length; i++)
            {
                Vector3 p = view.InverseTransformPoint(this.m_Content.TransformPoint(corners[i]));
                min = new Vector2(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y));
                max = new Vector2(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y));
            }
        }

        private float GetNormalizedPosition(int axis)
        {
            Vector2 viewMin, viewMax, contentMin, contentMax;
            this.GetViewBounds(out viewMin, out viewMax);
            this.GetContentBounds(out contentMin, out contentMax);
            float viewSize = viewMax[axis] - viewMin[axis];
            float contentSize = contentMax[axis] - contentMin[axis];
            if (contentSize <= viewSize || Mathf.Approximately(contentSize, viewSize))
            {
                return viewMin[axis] > contentMin[axis] ? 1f : 0f;
            }
            return (viewMin[axis] - contentMin[axis]) / (contentSize - viewSize);
        }

        /// <summary>Moves the content so that the given 0..1 share of its hidden length lies below/left of the view.</summary>
        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (this.m_Content == null)
            {
                return;
            }
            Vector2 viewMin, viewMax, contentMin, contentMax;
            this.GetViewBounds(out viewMin, out viewMax);
            this.GetContentBounds(out contentMin, out contentMax);
            float hiddenLength = (contentMax[axis] - contentMin[axis]) - (viewMax[axis] - viewMin[axis]);
            float contentBoundsMinPosition = viewMin[axis] - value * hiddenLength;
            Vector3 localPosition = this.m_Content.localPosition;
            float newLocalPosition = localPosition[axis] + contentBoundsMinPosition - contentMin[axis];
            if (Mathf.Abs(localPosition[axis] - newLocalPosition) > 0.01f)
            {
                localPosition[axis] = newLocalPosition;
                this.m_Content.localPosition = localPosition;
                this.m_Velocity[axis] = 0f;
                // The event is raised at once, inside the setter. Unity's ScrollRect raises
                // onValueChanged from LateUpdate, once per frame, when its bounds or position have
                // changed.
                this.m_OnValueChanged.Invoke(this.normalizedPosition);
            }
        }

        public virtual void StopMovement()
        {
            this.m_Velocity = Vector2.zero;
        }

        /// <summary>Moves the content by a view-space offset on the enabled axes, clamped when the movement type says so.</summary>
        private void MoveContent(Vector2 delta)
        {
            if (this.m_Content == null)
            {
                return;
            }
            if (!this.m_Horizontal)
            {
                delta.x = 0f;
            }
            if (!this.m_Vertical)
            {
                delta.y = 0f;
            }
            if (delta == Vector2.zero)
            {
                return;
            }
            Vector3 position = this.m_Content.localPosition;
            this.m_Content.localPosition = new Vector3(position.x + delta.x, position.y + delta.y, position.z);
            // Elastic and Clamped both clamp here at once, so the content never passes an edge.
            // Unity's Elastic lets it overshoot and springs it back by elasticity, which nothing
            // in this stub reads.
            if (this.m_MovementType != MovementType.Unrestricted)
            {
                if (this.m_Horizontal)
                {
                    this.ClampAxis(0);
                }
                if (this.m_Vertical)
                {
                    this.ClampAxis(1);
                }
            }
            this.m_OnValueChanged.Invoke(this.normalizedPosition);
        }

        private void ClampAxis(int axis)
        {
            float n = this.GetNormalizedPosition(axis);
            if (n < 0f || n > 1f)
            {
                this.SetNormalizedPosition(Mathf.Clamp01(n), axis);
            }
        }

        protected virtual void LateUpdate()
        {
            if (this.m_Content == null || this.m_Dragging || this.m_Velocity == Vector2.zero)
            {
                return;
            }
            float deltaTime = Time.unscaledDeltaTime;
            if (!this.inertia)
            {
                this.m_Velocity = Vector2.zero;
                return;
            }
            Vector2 move = this.m_Velocity * deltaTime;
            // Velocity stops when its whole magnitude falls under 1. Unity decays each axis and
            // zeroes it on its own.
            this.m_Velocity *= Mathf.Pow(this.decelerationRate, deltaTime);
            if (this.m_Velocity.magnitude < 1f)
            {
                this.m_Velocity = Vector2.zero;
            }
            this.MoveContent(move);
        }

        /// <summary>
        /// These are empty here. Unity's ScrollRect updates its bounds, scrollbars and
        /// previous-position data in the post-layout rebuild.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            // This clears velocity for any button. Unity returns without doing so unless the left
            // button is used.
            this.m_Velocity = Vector2.zero;
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !this.IsActive())
            {
                return;
            }
            this.m_Dragging = true;
        }

        public virtual void OnEndDrag(PointerEventData eventData)
        {
            this.m_Dragging = false;
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!this.m_Dragging || eventData.button != PointerEventData.InputButton.Left || !this.IsActive())
            {
                return;
            }
            // The content moves by the screen-pixel delta as it stands. Unity converts the pointer
            // into the viewport's local space, so canvas scaling changes its step. Velocity is
            // also set here directly, where Unity blends it in LateUpdate from the change in
            // position.
            this.MoveContent(eventData.delta);
            float deltaTime = Time.unscaledDeltaTime;
            if (deltaTime > 0f)
            {
                this.m_Velocity = eventData.delta / deltaTime;
            }
        }

        /// <summary>Scrolls by the wheel delta: up moves the content down into view, as the engine does.</summary>
        public virtual void OnScroll(PointerEventData data)
        {
            if (!this.IsActive())
            {
                return;
            }
            Vector2 delta = data.scrollDelta;
            delta.y *= -1f;
            if (this.m_Vertical && !this.m_Horizontal)
            {
                if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
                {
                    delta.y = delta.x;
                }
                delta.x = 0f;
            }
            if (this.m_Horizontal && !this.m_Vertical)
            {
                if (Mathf.Abs(delta.y) > Mathf.Abs(delta.x))
                {
                    delta.x = delta.y;
                }
                delta.y = 0f;
            }
            this.MoveContent(delta * this.scrollSensitivity);
        }
    }
}
