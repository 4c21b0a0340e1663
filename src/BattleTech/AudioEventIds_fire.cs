/*
 * Holds static uint audio event IDs for large, medium and small fires. Each size has a 180seconds
 * ID, a start ID and a stop ID, and all of them are independent numbers.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_fire
	{
		public static uint fire_large_180seconds = 1928250444u;
		public static uint fire_large_start = 3618729104u;
		public static uint fire_large_stop = 1112110460u;
		public static uint fire_medium_180seconds = 160877140u;
		public static uint fire_medium_start = 211675768u;
		public static uint fire_medium_stop = 3138909316u;
		public static uint fire_small_180seconds = 1972692740u;
		public static uint fire_small_start = 788625640u;
		public static uint fire_small_stop = 2935850420u;
	}
}
