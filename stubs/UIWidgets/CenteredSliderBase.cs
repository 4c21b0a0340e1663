// Stand-in for the UIWidgets asset's CenteredSliderBase (UIWidgets): a slider whose zero sits in the middle; value, limits, steps, handle and fill.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UIWidgets
{
    public abstract class CenteredSliderBase<T> : UIBehaviour, IPointerClickHandler, IDragHandler
        where T : struct, IComparable<T>
    {
        [Serializable]
        public class OnChangeEvent : UnityEvent<T>
        {
        }

        [SerializeField]
        protected T _value;
        [SerializeField]
        protected T step;
        [SerializeField]
        protected T limitMin;
        [SerializeField]
        protected T limitMax;
        [SerializeField]
        protected bool useValueLimits;
        [SerializeField]
        protected T valueMin;
        [SerializeField]
        protected T valueMax;
        [SerializeField]
        protected bool wholeNumberOfSteps;
        [SerializeField]
        protected RectTransform handle;
        [SerializeField]
        protected RectTransform usableRangeRect;
        [SerializeField]
        protected RectTransform fillRect;
        [SerializeField]
        protected bool isHorizontal = true;

        public OnChangeEvent OnValuesChange = new OnChangeEvent();
        public UnityEvent OnChange = new UnityEvent();

        /// <summary>
        /// The value, kept within the limits (InBounds); a change moves the handle and fill and
        /// raises OnValuesChange and OnChange.
        /// </summary>
        public T Value
        {
            get
            {
                return this._value;
            }
            set
            {
                T v = this.InBounds(value);
                if (v.CompareTo(this._value) == 0)
                {
                    return;
                }
                this._value = v;
                this.UpdateHandle();
                this.OnValuesChange.Invoke(this._value);
                this.OnChange.Invoke();
            }
        }

        public T Step
        {
            get
            {
                return this.step;
            }
            set
            {
                this.step = value;
            }
        }

        public T LimitMin
        {
            get
            {
                return this.limitMin;
            }
            set
            {
                this.limitMin = value;
                this.Value = this._value;
            }
        }

        public T LimitMax
        {
            get
            {
                return this.limitMax;
            }
            set
            {
                this.limitMax = value;
                this.Value = this._value;
            }
        }

        public bool UseValueLimits
        {
            get
            {
                return this.useValueLimits;
            }
            set
            {
                this.useValueLimits = value;
                this.Value = this._value;
            }
        }

        public T ValueMin
        {
            get
            {
                return this.valueMin;
            }
            set
            {
                this.valueMin = value;
                this.Value = this._value;
            }
        }

        public T ValueMax
        {
            get
            {
                return this.valueMax;
            }
            set
            {
                this.valueMax = value;
                this.Value = this._value;
            }
        }

        public bool WholeNumberOfSteps
        {
            get
            {
                return this.wholeNumberOfSteps;
            }
            set
            {
                this.wholeNumberOfSteps = value;
            }
        }

        public RectTransform Handle
        {
            get
            {
                return this.handle;
            }
            set
            {
                this.handle = value;
                this.UpdateHandle();
            }
        }

        public RectTransform UsableRangeRect
        {
            get
            {
                return this.usableRangeRect;
            }
            set
            {
                this.usableRangeRect = value;
                this.UpdateHandle();
            }
        }

        public RectTransform FillRect
        {
            get
            {
                return this.fillRect;
            }
            set
            {
                this.fillRect = value;
                this.UpdateFill();
            }
        }

        protected abstract float ValueToPosition(T value);

        protected abstract T PositionToValue(float position);

        protected abstract Vector2 PositionLimits();

        protected abstract T InBounds(T value);

        protected abstract void Increase();

        protected abstract void Decrease();

        protected abstract bool IsPositiveValue();

        public bool IsHorizontal()
        {
            return this.isHorizontal;
        }

        /// <summary>
        /// Distance from the centre to either end of the usable range.
        /// </summary>
        protected float RangeSize()
        {
            RectTransform range = this.usableRangeRect != null ? this.usableRangeRect : this.transform as RectTransform;
            if (range == null)
            {
                return 0f;
            }
            Rect r = range.rect;
            return (this.isHorizontal ? r.width : r.height) / 2f;
        }

        /// <summary>
        /// Places the handle at the value's position, kept within PositionLimits, then the fill.
        /// </summary>
        protected virtual void UpdateHandle()
        {
            if (this.handle != null)
            {
                Vector2 limits = this.PositionLimits();
                float pos = Mathf.Clamp(this.ValueToPosition(this._value), Math.Min(limits.x, limits.y), Math.Max(limits.x, limits.y));
                Vector2 ap = this.handle.anchoredPosition;
                if (this.isHorizontal)
                {
                    ap.x = pos;
                }
                else
                {
                    ap.y = pos;
                }
                this.handle.anchoredPosition = ap;
            }
            this.UpdateFill();
        }

        /// <summary>
        /// Stretches the fill from the centre to the handle position.
        /// </summary>
        protected virtual void UpdateFill()
        {
            if (this.fillRect == null)
            {
                return;
            }
            float pos = this.ValueToPosition(this._value);
            float length = Math.Abs(pos);
            Vector2 size = this.fillRect.sizeDelta;
            Vector2 ap = this.fillRect.anchoredPosition;
            if (this.isHorizontal)
            {
                size.x = length;
                ap.x = pos / 2f;
            }
            else
            {
                size.y = length;
                ap.y = pos / 2f;
            }
            this.fillRect.sizeDelta = size;
            this.fillRect.anchoredPosition = ap;
        }

        /// <summary>
        /// Sets the value from a position relative to the range centre, e.g. from a click or drag.
        /// </summary>
        public void SetValueFromPosition(float position)
        {
            this.Value = this.PositionToValue(position);
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            this.MoveTo(eventData);
        }

        public virtual void OnDrag(PointerEventData eventData)
        {
            this.MoveTo(eventData);
        }

        private void MoveTo(PointerEventData eventData)
        {
            if (eventData == null || !this.IsActive())
            {
                return;
            }
            RectTransform range = this.usableRangeRect != null ? this.usableRangeRect : this.transform as RectTransform;
            if (range == null)
            {
                return;
            }
            Vector3 local = range.InverseTransformPoint(new Vector3(eventData.position.x, eventData.position.y, 0f));
            Rect r = range.rect;
            float centre = this.isHorizontal ? r.center.x : r.center.y;
            this.SetValueFromPosition((this.isHorizontal ? local.x : local.y) - centre);
        }

        protected override void Start()
        {
            base.Start();
            this.UpdateHandle();
        }
    }
}
