/*
 * Holds static uint audio event IDs for starting menu and gameplay music and for stopping gameplay
 * music.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_MU
	{
		public static uint MU_Play_GameplayMusic = 441149344u;
		public static uint MU_Play_MenuMusic = 4039172695u;
		public static uint MU_Stop_GameplayMusic = 3160555914u;
	}
}
