// Stand-in for the engine's Scrollbar (UnityEngine.UI): a 0..1 value with a handle size, raising onValueChanged.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Scrollbar : Selectable, IBeginDragHandler, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction
        {
            LeftToRight = 0,
            RightToLeft = 1,
            BottomToTop = 2,
            TopToBottom = 3
        }

        [Serializable]
        public class ScrollEvent : UnityEvent<float>
        {
        }

        [SerializeField]
        private RectTransform m_HandleRect;

        [SerializeField]
        private Direction m_Direction = Direction.LeftToRight;

        [SerializeField]
        private float m_Value;

        [SerializeField]
        private float m_Size = 0.2f;

        [SerializeField]
        private int m_NumberOfSteps;

        [SerializeField]
        private ScrollEvent m_OnValueChanged = new ScrollEvent();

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

        public float value
        {
            get
            {
                float val = this.m_Value;
                if (this.m_NumberOfSteps > 1)
                {
                    val = Mathf.Round(val * (this.m_NumberOfSteps - 1)) / (this.m_NumberOfSteps - 1);
                }
                return val;
            }
            set { this.Set(value, true); }
        }

        public float size
        {
            get { return this.m_Size; }
            set { this.m_Size = Mathf.Clamp01(value); }
        }

        public int numberOfSteps
        {
            get { return this.m_NumberOfSteps; }
            set
            {
                this.m_NumberOfSteps = value;
                this.Set(this.m_Value, true);
            }
        }

        public ScrollEvent onValueChanged
        {
            get { return this.m_OnValueChanged; }
            set { this.m_OnValueChanged = value; }
        }

        public virtual void SetValueWithoutNotify(float input)
        {
            this.Set(input, false);
        }

        private void Set(float input, bool sendCallback)
        {
            float currentValue = this.m_Value;
            this.m_Value = Mathf.Clamp01(input);
            // No handle layout follows a change. Unity's Scrollbar sets the handle's anchors from
            // value, size and direction after each change.
            if (currentValue == this.value)
            {
                return;
            }
            if (sendCallback)
            {
                this.m_OnValueChanged.Invoke(this.value);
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

        /// <summary>
        /// This is empty in the stub. Unity's Scrollbar records where the pointer grabbed the
        /// handle, so dragging keeps that offset.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
        }

        /// <summary>Sets the value from the pointer's place along the scrollbar's rect.</summary>
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!this.IsActive() || !this.IsInteractable() || eventData.button != PointerEventData.InputButton.Left)
            {
                return;
            }
            bool horizontal = this.m_Direction == Direction.LeftToRight || this.m_Direction == Direction.RightToLeft;
            bool reverse = this.m_Direction == Direction.RightToLeft || this.m_Direction == Direction.TopToBottom;
            float value;
            if (SliderDrag.PointerValue(this.transform as RectTransform, eventData, eventData.pressEventCamera, horizontal, reverse, this.m_Size, out value))
            {
                this.Set(value, true);
            }
        }

        public virtual void OnInitializePotentialDrag(PointerEventData eventData)
        {
            eventData.useDragThreshold = false;
        }
    }
}
