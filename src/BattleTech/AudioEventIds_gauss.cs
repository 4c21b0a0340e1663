/*
 * Holds static uint audio event IDs for the gauss charge-up and the gauss shot.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_gauss
	{
		public static uint gauss_chargeup = 2917197164u;
		public static uint gauss_shoot = 2452532288u;
	}
}
