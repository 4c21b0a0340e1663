/*
 * Holds static uint RTPC IDs named for rotation, distance, elevation, volume, ducking, health,
 * time and fuel values. Unlike the AudioEventIds classes, these are not sorted by name. The IDs
 * with the bt_ prefix come first, then the unprefixed ones.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioRTPCIds
	{
		/// <summary>
		/// Move and target rotation have separate IDs, which are independent of the torso and
		/// target rotate event IDs.
		/// </summary>
		public static uint bt_move_rotate = 4269261093u;
		public static uint bt_target_rotate = 2121524353u;
		public static uint bt_heeltoe_delay = 2251753084u;
		public static uint bt_rockets_doppler = 1757183560u;
		public static uint bt_elevation = 1135887131u;
		public static uint bt_radio_static_pilot_vo = 4133217995u;
		public static uint bt_vo_pilots_volume = 3136964044u;
		public static uint bt_vehicle_speed = 2722787642u;
		/// <summary>
		/// Volume IDs are separate fields per group. Both bt_vo_pilots_volume and
		/// bt_volume_vo_pilots exist, each with its own value, so pick the one by name.
		/// </summary>
		public static uint bt_volume_sfx_ui = 1354546489u;
		public static uint bt_volume_vo_pilots = 87901260u;
		public static uint bt_volume_music = 2137244152u;
		public static uint bt_volume_master = 468377021u;
		/// <summary>
		/// Each ducks ID names one sound group followed by another, as in bt_dialog_ducks_music and
		/// bt_pilotVo_ducks_combat.
		/// </summary>
		public static uint bt_computervo_ducks_music = 2457968783u;
		public static uint bt_volume_vo = 272570426u;
		public static uint bt_volume_ambience = 699353475u;
		public static uint bt_radio_static_mission_vo = 4230543331u;
		public static uint bt_combat_ducks_mech_engines = 2213323055u;
		public static uint bt_distance = 3292657971u;
		public static uint bt_dialog_ducks_music = 2414132077u;
		public static uint bt_dialogSim_ducks_music = 3171355196u;
		public static uint bt_dialog_ducks_combat = 287906684u;
		public static uint bt_pilotVo_ducks_combat = 1920138617u;
		public static uint bt_atmosphere_low_adjust_effects = 2811094214u;
		/// <summary>
		/// From here on the names drop the bt_ prefix. They cover health, distance and time values
		/// for lances, escorts, bases, bosses and the Argo, plus cover and crew morale.
		/// </summary>
		public static uint friendly_lance_health = 305966101u;
		public static uint enemy_lance_health = 323156640u;
		public static uint distance_from_waypoint = 2712257067u;
		public static uint time_remaining = 1094985903u;
		public static uint in_cover = 1836194804u;
		public static uint argo_fuel_level = 1594070306u;
		public static uint crew_morale = 4027796455u;
		public static uint lance_health_difference = 707177051u;
		public static uint time_elapsed = 1993744747u;
		public static uint argo_distance_from_destination = 1900208834u;
		public static uint distance_from_escort = 105069186u;
		public static uint escort_health = 694217090u;
		public static uint friendly_base_health = 3001849297u;
		public static uint enemy_base_health = 565420478u;
		public static uint boss_health = 1523918159u;
	}
}
