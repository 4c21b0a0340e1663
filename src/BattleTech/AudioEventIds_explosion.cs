/*
 * Holds static uint audio event IDs for large, medium and small explosions.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_explosion
	{
		public static uint explosion_large = 2588735442u;
		public static uint explosion_medium = 4165830412u;
		public static uint explosion_small = 604083038u;
	}
}
