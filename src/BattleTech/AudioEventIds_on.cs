/*
 * Holds static uint audio event IDs for ground impacts, with a hit variant and a miss variant, and
 * for melee impacts.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_on
	{
		public static uint on_ground_impact_hit = 846702759u;
		public static uint on_ground_impact_miss = 1134680808u;
		public static uint on_melee_impact = 3039888256u;
	}
}
