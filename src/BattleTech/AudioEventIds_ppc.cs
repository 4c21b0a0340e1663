/*
 * Holds the single static uint audio event ID for the PPC shot.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ppc
	{
		public static uint ppc_shoot = 1071375452u;
	}
}
