/*
 * Holds two static uint audio event IDs for ac5 shots, one for the first and second shots and one
 * for the third.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ac5
	{
		public static uint ac5_1stand2ndshot = 2549964306u;
		public static uint ac5_3rdshot = 1842726030u;
	}
}
