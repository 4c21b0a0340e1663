/*
 * Holds static uint audio event IDs for mech body falls, damage, destruction, engine, fire,
 * footsteps, impacts, jump jets, landing, and water entry and exit. The fields are sorted by name
 * and are public static but not readonly, so any code can reassign one for every caller.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_mech
	{
		/// <summary>
		/// A generic body-fall ID is followed by separate heavy, light and medium variants, and
		/// each variant is its own independent number.
		/// </summary>
		public static uint mech_bodyfall = 3638155978u;
		public static uint mech_bodyfall_heavy = 593568874u;
		public static uint mech_bodyfall_light = 2434904079u;
		public static uint mech_bodyfall_medium = 4235120740u;
		public static uint mech_cockpit_explosion = 1589129056u;
		/// <summary>
		/// Electrical and spark burning each have a start ID and a stop ID, and nothing in this
		/// class links one to the other. Spark bursts have a single ID.
		/// </summary>
		public static uint mech_damage_burning_electrical_start = 28447346u;
		public static uint mech_damage_burning_electrical_stop = 2604832682u;
		public static uint mech_damage_burning_sparks_start = 3786872438u;
		public static uint mech_damage_burning_sparks_stop = 350931958u;
		public static uint mech_damage_bursts_sparks = 4201573853u;
		/// <summary>
		/// Destruction has three lettered variants, a to c, as separate fields, and part breaks
		/// below follow the same pattern.
		/// </summary>
		public static uint mech_destruction_a = 3290458103u;
		public static uint mech_destruction_b = 3290458100u;
		public static uint mech_destruction_c = 3290458101u;
		public static uint mech_engine_damaged_badly = 1285733082u;
		public static uint mech_engine_damaged_mildly = 3177945601u;
		/// <summary>
		/// Powerdown has a separate death variant, and powerup, start and stop are separate IDs as
		/// well.
		/// </summary>
		public static uint mech_engine_powerdown = 3882980581u;
		public static uint mech_engine_powerdown_death = 3583119990u;
		public static uint mech_engine_powerup = 2497018962u;
		public static uint mech_engine_start = 2535540750u;
		public static uint mech_engine_stop = 3401536366u;
		/// <summary>
		/// Fire has three sizes, plus an internal small variant and one shared stop ID.
		/// </summary>
		public static uint mech_fire_large = 792342065u;
		public static uint mech_fire_medium = 3793694553u;
		public static uint mech_fire_small = 855540089u;
		public static uint mech_fire_small_internal = 3769906135u;
		public static uint mech_fire_stop = 1514463188u;
		public static uint mech_footstep = 2435876175u;
		public static uint mech_footstep_idle = 4099323152u;
		/// <summary>
		/// Impacts are four numbered fields, 01 to 04, which are independent IDs rather than an
		/// indexed array.
		/// </summary>
		public static uint mech_impact01 = 1474674966u;
		public static uint mech_impact02 = 1474674965u;
		public static uint mech_impact03 = 1474674964u;
		public static uint mech_impact04 = 1474674963u;
		/// <summary>
		/// Jump jets have heavy and light variants, and each variant has its own start ID and stop
		/// ID.
		/// </summary>
		public static uint mech_jumpjets_heavy_start = 3438577016u;
		public static uint mech_jumpjets_heavy_stop = 2763246980u;
		public static uint mech_jumpjets_light_start = 2671627645u;
		public static uint mech_jumpjets_light_stop = 2640150271u;
		public static uint mech_jumpland = 740494746u;
		public static uint mech_metal_squeal = 940202708u;
		public static uint mech_part_break_a = 2526891318u;
		public static uint mech_part_break_b = 2526891317u;
		public static uint mech_part_break_c = 2526891316u;
		public static uint mech_surface_strike = 1794745359u;
		public static uint mech_water_enter = 1431069237u;
		public static uint mech_water_exit = 1987229737u;
	}
}
