/*
 * Holds the single static uint audio event ID for the srm4 launch.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_srm4
	{
		public static uint srm4_launch = 21809325u;
	}
}
