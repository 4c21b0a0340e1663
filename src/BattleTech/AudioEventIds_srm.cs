/*
 * Holds static uint audio event IDs for SRM launcher start and end, missile launches, and
 * projectile start and stop. The last launch has its own ID.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_srm
	{
		public static uint srm_launcher_end = 2830936084u;
		public static uint srm_launcher_start = 2788752519u;
		public static uint srm_missile_launch = 2876955656u;
		public static uint srm_missile_launch_last = 732096931u;
		public static uint srm_projectile_start = 766570538u;
		public static uint srm_projectile_stop = 2537716994u;
	}
}
