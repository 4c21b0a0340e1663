/*
 * Holds static uint audio event IDs for large, medium and small laser impacts and for machine-gun
 * impacts.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_impacts
	{
		public static uint impacts_laser_large = 1761215494u;
		public static uint impacts_laser_medium = 3979662312u;
		public static uint impacts_laser_small = 37137826u;
		public static uint impacts_machinegun = 319277002u;
	}
}
