/*
 * Holds static uint audio event IDs for beacon and dust-devil loops and for a beacon pulse. Each
 * loop has a start ID and a stop ID, and nothing in this class ties one to the other.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_environment
	{
		public static uint environment_beacon_loop_play = 524534697u;
		public static uint environment_beacon_loop_stop = 2046951631u;
		public static uint environment_beacon_pulse = 4270851921u;
		public static uint environment_dustdevils_loop_start = 1564329446u;
		public static uint environment_dustdevils_loop_stop = 1910069030u;
	}
}
