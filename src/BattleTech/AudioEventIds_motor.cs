/*
 * Holds static uint audio event IDs for buzzy, clicky and sawserver motors. Each motor has a start
 * ID and a stop ID.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_motor
	{
		public static uint motor_buzzy_start = 2339019304u;
		public static uint motor_buzzy_stop = 3768317428u;
		public static uint motor_clicky_start = 803403707u;
		public static uint motor_clicky_stop = 459470361u;
		public static uint motor_sawserver_start = 1069869742u;
		public static uint motor_sawserver_stop = 796140174u;
	}
}
