/*
 * Holds the single static uint audio event ID for the lrm5 launch.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_lrm5
	{
		public static uint lrm5_launch = 3184891429u;
	}
}
