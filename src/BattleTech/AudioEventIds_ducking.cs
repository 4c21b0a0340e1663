/*
 * Holds one static uint audio event ID for melee ducking.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ducking
	{
		public static uint ducking_on_melee = 1646489255u;
	}
}
