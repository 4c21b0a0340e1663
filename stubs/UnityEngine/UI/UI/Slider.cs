// Stand-in for the engine's Slider (UnityEngine.UI): a value clamped to its range that raises onValueChanged.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Slider : Selectable, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction
        {
            LeftToRight = 0,
            RightToLeft = 1,
            BottomToTop = 2,
            TopToBottom = 3
        }

        [Serializable]
        public class SliderEvent : UnityEvent<float>
        {
        }

        [SerializeField]
        private RectTransform m_FillRect;

        [SerializeField]
        private RectTransform m_HandleRect;

        [SerializeField]
        private Direction m_Direction = Direction.LeftToRight;

        [SerializeField]
        private float m_MinValue;

        [SerializeField]
        private float m_MaxValue = 1f;

        [SerializeField]
        private bool m_WholeNumbers;

        [SerializeField]
        protected float m_Value;

        /// <summary>
        /// Auto-properties keep their values in compiler-made backing fields, which Unity does not
        /// serialize. The trigger names therefore always come back as these defaults after loading,
        /// whereas Unity's AnimationTriggers stores them in serialized fields.
        /// </summary>
        [SerializeField]
        private SliderEvent m_OnValueChanged = new SliderEvent();

        public RectTransform fillRect
        {
            get { return this.m_FillRect; }
            set { this.m_FillRect = value; }
        }

        public RectTransform handleRect
        {
            get { return this.m_HandleRect; }
            set { this.m_HandleRect = value; }
        }

        public Direction direction
        {
            get { return this.m_Direction; }
            set { this.m_Direction = value; }
        }

        public float minValue
        {
            get { return this.m_MinValue; }
            set
            {
                if (this.m_MinValue == value)
                {
                    return;
                }
                this.m_MinValue = value;
                this.Set(this.m_Value);
            }
        }

        public float maxValue
        {
            get { return this.m_MaxValue; }
            set
            {
                if (this.m_MaxValue == value)
                {
                    return;
                }
                this.m_MaxValue = value;
                this.Set(this.m_Value);
            }
        }

        public bool wholeNumbers
        {
            get { return this.m_WholeNumbers; }
            set
            {
                if (this.m_WholeNumbers == value)
                {
                    return;
                }
                this.m_WholeNumbers = value;
                this.Set(this.m_Value);
            }
        }

        public virtual float value
        {
            get { return this.wholeNumbers ? Mathf.Round(this.m_Value) : this.m_Value; }
            set { this.Set(value); }
        }

        public float normalizedValue
        {
            get
            {
                if (Mathf.Approximately(this.minValue, this.maxValue))
                {
                    return 0f;
                }
                return Mathf.InverseLerp(this.minValue, this.maxValue, this.value);
            }
            set { this.value = Mathf.Lerp(this.minValue, this.maxValue, value); }
        }

        public SliderEvent onValueChanged
        {
            get { return this.m_OnValueChanged; }
            set { this.m_OnValueChanged = value; }
        }

        private float stepSize
        {
            get { return this.wholeNumbers ? 1f : (this.maxValue - this.minValue) * 0.1f; }
        }

        public virtual void SetValueWithoutNotify(float input)
        {
            this.Set(input, false);
        }

        private float ClampValue(float input)
        {
            float newValue = Mathf.Clamp(input, this.minValue, this.maxValue);
            if (this.wholeNumbers)
            {
                newValue = Mathf.Round(newValue);
            }
            return newValue;
        }

        protected virtual void Set(float input, bool sendCallback = true)
        {
            float newValue = this.ClampValue(input);
            if (this.m_Value == newValue)
            {
                return;
            }
            // Only the stored value and the callback happen here. Unity's Slider.Set also calls
            // UpdateVisuals, which re-anchors fillRect and handleRect, so this stub never moves
            // its fill or handle for any value, range or direction change.
            this.m_Value = newValue;
            if (sendCallback)
            {
                this.m_OnValueChanged.Invoke(newValue);
            }
        }

        public virtual void Rebuild(CanvasUpdate executing)
        {
        }

        public virtual void LayoutComplete()
        {
        }

        public virtual void GraphicUpdateComplete()
        {
        }

        private bool reverseValue
        {
            get { return this.m_Direction == Direction.RightToLeft || this.m_Direction == Direction.TopToBottom; }
        }

        private int axis
        {
            get { return (this.m_Direction == Direction.LeftToRight || this.m_Direction == Direction.RightToLeft) ? 0 : 1; }
        }

        /// <summary>Sets the value from the pointer's place along the slider's rect.</summary>
        private void UpdateDrag(PointerEventData eventData, Camera cam)
        {
            RectTransform clickRect = this.m_FillRect != null && this.m_FillRect.parent != null ? this.m_FillRect.parent as RectTransform : this.transform as RectTransform;
            float value;
            // A handle size of 0 measures against the full rect. This rect is the fill's parent,
            // or failing that the slider's own rect. Unity's Slider prefers the handle's parent
            // rect when a handle is set.
            if (SliderDrag.PointerValue(clickRect, eventData, cam, this.axis == 0, this.reverseValue, 0f, out value))
            {
                this.normalizedValue = value;
            }
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!this.IsActive() || !this.IsInteractable() || eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            this.UpdateDrag(eventData, eventData.pressEventCamera);
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            if (eventData == null || eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            base.OnPointerDown(eventData);
            // The value jumps to the pointer on every left press. Unity's Slider skips this when
            // the press lands on handleRect and keeps the pointer's offset within the handle, so
            // the value does not move until the pointer is dragged.
            this.UpdateDrag(eventData, eventData.pressEventCamera);
        }

        public override void OnMove(AxisEventData eventData)
        {
            if (!this.IsActive() || !this.IsInteractable())
            {
                base.OnMove(eventData);
                return;
            }
            bool horizontal = this.axis == 0;
            switch (eventData.moveDir)
            {
                case MoveDirection.Left:
                case MoveDirection.Right:
                    // Along the slider's own axis, a move always steps the value here, by 1 with
                    // wholeNumbers or a tenth of the range otherwise. Unity changes the value only
                    // when the matching FindSelectableOn… call gives null, and otherwise navigates
                    // to that selectable. For Automatic navigation along the axis, Unity's Slider
                    // overrides those calls to give null.
                    if (horizontal)
                    {
                        float sign = (eventData.moveDir == MoveDirection.Right) != this.reverseValue ? 1f : -1f;
                        this.Set(this.value + sign * this.stepSize);
                        return;
                    }
                    break;
                case MoveDirection.Up:
                case MoveDirection.Down:
                    if (!horizontal)
                    {
                        float sign = (eventData.moveDir == MoveDirection.Up) != this.reverseValue ? 1f : -1f;
                        this.Set(this.value + sign * this.stepSize);
                        return;
                    }
                    break;
            }
            base.OnMove(eventData);
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            eventData.useDragThreshold = false;
        }
    }

    /// <summary>Pointer placing shared by Slider and Scrollbar.</summary>
    internal static class SliderDrag
    {
        /// <summary>
        /// The pointer's place along rect as 0..1 (1 - that when reverse), for a handle handleSize of the length wide
        /// centred on the pointer; false when the pointer misses the rect's plane or no length is left.
        /// </summary>
        internal static bool PointerValue(RectTransform rect, PointerEventData eventData, Camera cam, bool horizontal, bool reverse, float handleSize, out float value)
        {
            value = 0f;
            Vector2 local;
            if (rect == null || !RectTransformUtility.ScreenPointToLocalPointInRectangle(rect, eventData.position, cam, out local))
            {
                return false;
            }
            Rect r = rect.rect;
            float length = (horizontal ? r.width : r.height) * (1f - handleSize);
            if (length <= 0f)
            {
                return false;
            }
            float offset = horizontal ? local.x - r.xMin : local.y - r.yMin;
            offset -= (horizontal ? r.width : r.height) * handleSize * 0.5f;
            float t = Mathf.Clamp01(offset / length);
            value = reverse ? 1f - t : t;
            return true;
        }
    }
}
