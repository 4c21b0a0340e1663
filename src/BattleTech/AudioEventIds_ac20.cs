/*
 * Holds static uint audio event IDs for the ac20 cannon and its auto start, single and stop
 * variants.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ac20
	{
		public static uint ac20_auto_single = 3029130770u;
		public static uint ac20_auto_start = 1587432538u;
		public static uint ac20_auto_stop = 1176261874u;
		public static uint ac20_cannon = 580791825u;
	}
}
