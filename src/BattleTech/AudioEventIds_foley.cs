/*
 * Holds static uint audio event IDs for long, medium and short foley.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_foley
	{
		public static uint foley_long = 1281966843u;
		public static uint foley_medium = 279517784u;
		public static uint foley_short = 2462372597u;
	}
}
