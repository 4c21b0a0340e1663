/*
 * Holds the single static uint audio event ID for the srm6 launch.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_srm6
	{
		public static uint srm6_launch = 2087418271u;
	}
}
