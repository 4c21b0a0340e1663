/*
 * Holds the single static uint audio event ID for the ac2 shot.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ac2
	{
		public static uint ac2_shot = 1450394644u;
	}
}
