/*
 * Holds the single static uint audio event ID for the lrm20 launch.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_lrm20
	{
		public static uint lrm20_launch = 1047972428u;
	}
}
