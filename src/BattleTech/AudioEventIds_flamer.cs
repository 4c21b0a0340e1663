/*
 * Holds static uint audio event IDs for starting and stopping the flamer.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_flamer
	{
		public static uint flamer_start = 328273805u;
		public static uint flamer_stop = 2748237391u;
	}
}
