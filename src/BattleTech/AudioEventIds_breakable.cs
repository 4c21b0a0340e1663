/*
 * Holds static uint audio event IDs for breaking objects, grouped by material. The fields are
 * public static but not readonly, so an assignment anywhere changes the ID that every caller sees.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_breakable
	{
		/// <summary>
		/// Concrete, fence and metal each have a base ID plus large, medium and small variants,
		/// while glass, radio tower and vehicle each have one ID.
		/// </summary>
		public static uint breakable_concrete = 2984704776u;
		public static uint breakable_concrete_large = 495359612u;
		public static uint breakable_concrete_medium = 2611577842u;
		public static uint breakable_concrete_small = 2888588100u;
		public static uint breakable_fence = 3548602884u;
		public static uint breakable_fence_large = 2368537064u;
		public static uint breakable_fence_medium = 4169498886u;
		public static uint breakable_fence_small = 749351936u;
		public static uint breakable_glass = 387806267u;
		public static uint breakable_metal = 3490160970u;
		public static uint breakable_metal_large = 1400066202u;
		public static uint breakable_metal_medium = 2988863460u;
		public static uint breakable_metal_small = 974947462u;
		public static uint breakable_radio_tower = 1182306552u;
		public static uint breakable_vehicle = 1201005715u;
	}
}
