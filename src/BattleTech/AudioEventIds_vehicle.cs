/*
 * Holds static uint audio event IDs for two vehicle explosion variants and for the striker and the
 * tank. The fields are public static but not readonly, so an assignment anywhere changes them for
 * every caller.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_vehicle
	{
		public static uint vehicle_explosion_a = 3264067355u;
		public static uint vehicle_explosion_b = 3264067352u;
		/// <summary>
		/// The striker and the tank each have an engine start and stop pair, plus a second start
		/// and stop pair that is independent of the engine pair.
		/// </summary>
		public static uint vehicle_striker_engine_start = 1747122798u;
		public static uint vehicle_striker_engine_stop = 661937998u;
		public static uint vehicle_striker_start = 2272730975u;
		public static uint vehicle_striker_stop = 2358986789u;
		public static uint vehicle_tank_engine_start = 335805546u;
		public static uint vehicle_tank_engine_stop = 61446978u;
		public static uint vehicle_tank_start = 1585469955u;
		public static uint vehicle_tank_stop = 423783297u;
	}
}
