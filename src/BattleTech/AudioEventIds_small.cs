/*
 * Holds static uint audio event IDs for small-building collapses in large, medium, small and tiny
 * sizes.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_small
	{
		public static uint small_building_collapse_large = 1794037989u;
		public static uint small_building_collapse_med = 174697090u;
		public static uint small_building_collapse_small = 2154267453u;
		public static uint small_building_collapse_tiny = 1798116218u;
	}
}
