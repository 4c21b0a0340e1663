/*
 * Holds static uint audio event IDs for the eject launch and the eject projectile.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_eject
	{
		public static uint eject_launch = 239187470u;
		public static uint eject_projectile = 3356178986u;
	}
}
