/*
 * Holds the single static uint audio event ID for the srm2 launch.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_srm2
	{
		public static uint srm2_launch = 2829495659u;
	}
}
