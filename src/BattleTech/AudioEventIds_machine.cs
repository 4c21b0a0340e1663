/*
 * Holds static uint audio event IDs for starting and stopping the machine gun.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_machine
	{
		public static uint machine_gun_start = 3916112878u;
		public static uint machine_gun_stop = 1663795150u;
	}
}
