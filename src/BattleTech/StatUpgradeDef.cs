/*
 * A component that adjusts a named stat, scaling and then offsetting it.
 */
using System;
using BattleTech.Data;

namespace BattleTech
{
	public class StatUpgradeDef : MechComponentDef
	{
		public String StatName { get; private set; }
		public Single RelativeModifier { get; private set; }
		public Single AbsoluteModifier { get; private set; }

		public StatUpgradeDef()
		{
			this.RelativeModifier = 1f;
			this.AbsoluteModifier = 0f;
		}

		/// <summary>
		/// With value 10, relative 1.5 and absolute 2, the result is 17; the defaults leave the
		/// value unchanged.
		/// </summary>
		public void ApplyModifier(ref Single value)
		{
			value = value * this.RelativeModifier + this.AbsoluteModifier;
		}
	}
}
