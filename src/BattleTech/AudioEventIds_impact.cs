/*
 * Holds the single static uint audio event ID for a weapon impact.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_impact
	{
		public static uint impact_weapon = 1378694922u;
	}
}
