/*
 * Holds static uint audio event IDs for the ac10 cannon and its auto start, single and stop
 * variants.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ac10
	{
		public static uint ac10_auto_single = 1271390687u;
		public static uint ac10_auto_start = 2794484601u;
		public static uint ac10_auto_stop = 4142991059u;
		public static uint ac10_cannon = 2644713222u;
	}
}
