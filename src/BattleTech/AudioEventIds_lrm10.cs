/*
 * Holds the single static uint audio event ID for the lrm10 launch.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_lrm10
	{
		public static uint lrm10_launch = 1321646203u;
	}
}
