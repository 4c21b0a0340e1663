/*
 * Holds the single static uint audio event ID for the lrm15 launch.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_lrm15
	{
		public static uint lrm15_launch = 2819804068u;
	}
}
