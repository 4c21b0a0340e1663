// Stand-in for the UIWidgets asset's CenteredSlider (UIWidgets): an int slider centred on zero.
using UnityEngine;

namespace UIWidgets
{
    public class CenteredSlider : CenteredSliderBase<int>
    {
        public CenteredSlider()
        {
            this.step = 1;
            this.limitMin = -100;
            this.limitMax = 100;
            this.valueMin = -100;
            this.valueMax = 100;
        }

        /// <summary>
        /// Zero is the centre; positive values scale onto the right (or upper) half by LimitMax,
        /// negative ones onto the other half by LimitMin.
        /// </summary>
        protected override float ValueToPosition(int value)
        {
            value = this.InBounds(value);
            float half = this.RangeSize();
            if (value > 0 && this.limitMax > 0)
            {
                return half * value / this.limitMax;
            }
            if (value < 0 && this.limitMin < 0)
            {
                return -half * value / this.limitMin;
            }
            return 0f;
        }

        protected override int PositionToValue(float position)
        {
            float half = this.RangeSize();
            if (half <= 0f || position == 0f)
            {
                return this.InBounds(0);
            }
            float raw = position > 0f ? position / half * this.limitMax : -position / half * this.limitMin;
            if (this.wholeNumberOfSteps && this.step != 0)
            {
                return this.InBounds(Mathf.RoundToInt(raw / this.step) * this.step);
            }
            return this.InBounds(Mathf.RoundToInt(raw));
        }

        protected override Vector2 PositionLimits()
        {
            return new Vector2(this.ValueToPosition(this.LimitMin), this.ValueToPosition(this.LimitMax));
        }

        protected override int InBounds(int value)
        {
            int v = Mathf.Clamp(value, this.limitMin, this.limitMax);
            if (!this.useValueLimits)
            {
                return v;
            }
            return Mathf.Clamp(v, this.valueMin, this.valueMax);
        }

        protected override void Increase()
        {
            this.Value = this.Value + this.step;
        }

        protected override void Decrease()
        {
            this.Value = this.Value - this.step;
        }

        protected override bool IsPositiveValue()
        {
            return this.Value > 0;
        }
    }
}
