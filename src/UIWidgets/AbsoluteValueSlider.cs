/*
 * An integer slider whose value and position map linearly on the positive side only, with value 0
 * and anything below it placed at position 0.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UIWidgets
{
	public class AbsoluteValueSlider : CenteredSliderBase<int>
	{
		protected override float ValueToPosition(int value)
		{
			value = this.InBounds(value);
			int num = 0;
			if (value == 0)
			{
				return num;
			}
			if (value > 0)
			{
				// Float division: with limits 0 to 100 and a RangeSize of 200, PointsPerUnit is
				// 0.5, so value 50 sits at position 100.
				return value / this.PointsPerUnit();
			}
			return 0;
		}

		protected override int PositionToValue(float position)
		{
			float num;
			if (position == 0)
			{
				return 0;
			}
			if (position > 0)
			{
				num = position * this.PointsPerUnit();
			}
			else
			{
				num = 0;
			}
			if (this.WholeNumberOfSteps)
			{
				// With step 5, position 57 gives 28.5, and 28.5 / 5 = 5.7 rounds to 6, giving
				// value 30.
				return this.InBounds(Mathf.RoundToInt(num / this.step) * this.step);
			}
			return this.InBounds(Mathf.RoundToInt(num));
		}

		protected float PointsPerUnit()
		{
			return (this.limitMax - this.limitMin) / this.RangeSize();
		}

		protected override Vector2 PositionLimits()
		{
			return new Vector2(this.ValueToPosition(this.LimitMin), this.ValueToPosition(this.LimitMax));
		}

		protected override int InBounds(int value)
		{
			// Clamps to LimitMin..LimitMax first, then also to ValueMin..ValueMax when
			// UseValueLimits is set.
			int num = Mathf.Clamp(value, this.LimitMin, this.LimitMax);
			if (!this.UseValueLimits)
			{
				return num;
			}
			return Mathf.Clamp(num, this.ValueMin, this.ValueMax);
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

		protected override void UpdateFill()
		{
			if (this.FillRect != null)
			{
				base.UpdateFill();
			}
		}
	}
}
