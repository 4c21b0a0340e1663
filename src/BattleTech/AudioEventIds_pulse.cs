/*
 * Holds static uint audio event IDs for pulse weapons in large, medium and small sizes. Each size
 * has a charge-up ID and a shoot ID.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_pulse
	{
		public static uint pulse_lrg_chargeup = 383447416u;
		public static uint pulse_lrg_shoot = 971720980u;
		public static uint pulse_med_chargeup = 736367701u;
		public static uint pulse_med_shoot = 3438267387u;
		public static uint pulse_sml_chargeup = 4041000047u;
		public static uint pulse_sml_shoot = 745217u;
	}
}
