/*
 * Holds static uint audio event IDs for large, medium and small lasers. Each size has a shot ID
 * and a separate beam-stop ID.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_laser
	{
		public static uint laser_beam_stop_large = 3209843651u;
		public static uint laser_beam_stop_medium = 2599849911u;
		public static uint laser_beam_stop_small = 3831089487u;
		public static uint laser_large = 4048453998u;
		public static uint laser_medium = 136592768u;
		public static uint laser_small = 3760557578u;
	}
}
