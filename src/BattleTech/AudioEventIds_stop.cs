/*
 * Holds static uint audio event IDs that stop the distant battle, fan, generator and laser mining
 * machine sounds. Each one matches a play ID in AudioEventIds_play.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_stop
	{
		public static uint stop_distant_battle_m010 = 319214499u;
		public static uint stop_fan = 503719263u;
		public static uint stop_generator = 3985384471u;
		public static uint stop_laser_mining_machine = 1898163914u;
	}
}
