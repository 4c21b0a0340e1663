/*
 * Holds static uint audio event IDs for LRM launcher start and end, missile launches, and
 * projectile start and stop. The last missile launch has its own ID, separate from the regular
 * launch ID.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_lrm
	{
		public static uint lrm_launcher_end = 607827825u;
		public static uint lrm_launcher_start = 4237551394u;
		public static uint lrm_missile_launch = 1647457025u;
		public static uint lrm_missile_launch_last = 1762108332u;
		public static uint lrm_projectile_start = 3368411099u;
		public static uint lrm_projectile_stop = 2665274041u;
	}
}
