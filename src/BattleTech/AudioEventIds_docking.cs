/*
 * Holds static uint audio event IDs for docking and for release.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_docking
	{
		public static uint docking_dock = 1127131822u;
		public static uint docking_release = 111588762u;
	}
}
