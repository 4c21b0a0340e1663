/*
 * Holds static uint audio event IDs for starting and stopping ambiences.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ambiences
	{
		public static uint ambiences_start = 1596568133u;
		public static uint ambiences_stop = 1987049447u;
	}
}
