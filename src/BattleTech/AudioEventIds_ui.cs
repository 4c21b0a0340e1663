/*
 * Holds static uint audio event IDs for interface sounds: action buttons, callouts, menus, mech
 * selection and movement, mission and objective popups, multiplayer screens, overheat warnings,
 * phases, radar, sim screens, targeting and weapons. The fields are sorted alphabetically by name
 * and are public static but not readonly, so any code can reassign one and change it for every
 * caller.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_ui
	{
		/// <summary>
		/// There is one ID for each action button, plus ui_action_notavailable. These are separate
		/// from the hover and confirm IDs further down.
		/// </summary>
		public static uint ui_action_generic = 1906840602u;
		public static uint ui_action_gunnery = 1191555991u;
		public static uint ui_action_guts = 991696128u;
		public static uint ui_action_jump = 1891400627u;
		public static uint ui_action_notavailable = 1202227231u;
		public static uint ui_action_observation = 747158411u;
		public static uint ui_action_piloting = 4065118337u;
		public static uint ui_action_sprint = 1398548603u;
		public static uint ui_callout_inspired_buff = 1400305465u;
		public static uint ui_callout_toast = 3658236246u;
		/// <summary>
		/// The escape menu has its own hover, in, out and select IDs. They are distinct from the
		/// generic, multiplayer and sim menu IDs.
		/// </summary>
		public static uint ui_esc_menu_hover = 2866688670u;
		public static uint ui_esc_menu_in = 1920893261u;
		public static uint ui_esc_menu_out = 2402590420u;
		public static uint ui_esc_menu_select = 4034409072u;
		public static uint ui_generic_confirm = 390458608u;
		public static uint ui_generic_hover = 88994342u;
		/// <summary>
		/// Mech action, mech choose and mech move IDs are separate groups. Choosing has on, off and
		/// hover variants.
		/// </summary>
		public static uint ui_mech_action_choose_yes = 3970896206u;
		public static uint ui_mech_action_hover = 4247886413u;
		public static uint ui_mech_choose_hover = 1056171268u;
		public static uint ui_mech_choose_off = 3666879309u;
		public static uint ui_mech_choose_on = 4090541825u;
		public static uint ui_mech_move = 2538919975u;
		public static uint ui_mech_move_path = 2921029031u;
		public static uint ui_mech_move_path_confirm = 1156764138u;
		/// <summary>
		/// Rotate start and rotate stop are independent IDs, and nothing in this class ties a stop
		/// to its start.
		/// </summary>
		public static uint ui_mech_move_rotate_start = 3024088466u;
		public static uint ui_mech_move_rotate_stop = 3255711818u;
		public static uint ui_mech_restart = 2386294337u;
		/// <summary>
		/// Mission done, fail and withdraw stand apart from the popup on and off pair.
		/// </summary>
		public static uint ui_mission_done = 3192677011u;
		public static uint ui_mission_fail = 1911186247u;
		public static uint ui_mission_popup_off = 2686083129u;
		public static uint ui_mission_popup_on = 1450546573u;
		public static uint ui_mission_withdraw = 3881139189u;
		/// <summary>
		/// Multiplayer IDs include two mech-value results, ok and over, as separate fields.
		/// </summary>
		public static uint ui_mp_chat_alert = 879273697u;
		public static uint ui_mp_go_to_mech_select = 105996637u;
		public static uint ui_mp_menu_hover = 427470178u;
		public static uint ui_mp_select_go = 2015535309u;
		public static uint ui_mp_select_mech_value_ok = 2576795435u;
		public static uint ui_mp_select_mech_value_over = 3509850199u;
		public static uint ui_objective_add = 4069001851u;
		public static uint ui_objective_done = 1663464438u;
		public static uint ui_objective_fail = 2399597118u;
		/// <summary>
		/// Three numbered overheat alarm levels come first, followed by two separate imminent
		/// warnings.
		/// </summary>
		public static uint ui_overheat_alarm_1 = 3175092196u;
		public static uint ui_overheat_alarm_2 = 3175092199u;
		public static uint ui_overheat_alarm_3 = 3175092198u;
		public static uint ui_overheat_imminent = 2078777640u;
		public static uint ui_overheat_shutdown_imminent = 1337005591u;
		public static uint ui_panels_down = 2297788666u;
		public static uint ui_panels_up = 3780452249u;
		public static uint ui_phase_1 = 3039138271u;
		public static uint ui_phase_turn_me = 958989884u;
		public static uint ui_phase_turn_you = 835085243u;
		public static uint ui_radar_blip_detected = 4157967717u;
		public static uint ui_radar_blip_moving = 2331000673u;
		public static uint ui_salvage_received = 4267392257u;
		public static uint ui_settings_menu_check = 1088701156u;
		public static uint ui_settings_menu_uncheck = 2948342627u;
		/// <summary>
		/// Sim screen IDs include loop play and stop pairs for the platform and for travel,
		/// alongside the hover, select, appear and popup IDs.
		/// </summary>
		public static uint ui_sim_back = 1667154735u;
		public static uint ui_sim_event_popup = 2440455941u;
		public static uint ui_sim_menu_appear = 4029002589u;
		public static uint ui_sim_menu_hover = 116313428u;
		public static uint ui_sim_menu_select = 2274902470u;
		public static uint ui_sim_object_hover = 3103349592u;
		public static uint ui_sim_object_select = 4106159914u;
		public static uint ui_sim_pilot_pic_appear = 1878799779u;
		public static uint ui_sim_platform_start = 3223757106u;
		public static uint ui_sim_platform_stop = 1826771818u;
		public static uint ui_sim_popup_newChassis = 2997968017u;
		public static uint ui_sim_submenu_appear = 317544439u;
		public static uint ui_sim_submenu_hover = 3211003714u;
		public static uint ui_sim_travel_loop_play = 4185281064u;
		public static uint ui_sim_travel_loop_stop = 2267984026u;
		public static uint ui_sim_travel_ping_play = 2496623122u;
		public static uint ui_sim_whoosh_room_change = 961970741u;
		public static uint ui_sim_whoosh_zoom = 3648784138u;
		/// <summary>
		/// Targeting has hard and soft variants for both target lock and sensor lock. Only the
		/// sensor soft lock has an off ID.
		/// </summary>
		public static uint ui_target_cycling = 3846211843u;
		public static uint ui_target_lock_bracket = 2369329404u;
		public static uint ui_target_lock_bracket_last = 3689647655u;
		public static uint ui_target_lock_hard = 3520700967u;
		public static uint ui_target_lock_soft = 3537318368u;
		public static uint ui_target_rotate_start = 1279084164u;
		public static uint ui_target_rotate_stop = 1546761784u;
		public static uint ui_target_sensor_lock_hard = 796565048u;
		public static uint ui_target_sensor_lock_soft = 556931275u;
		public static uint ui_target_sensor_lock_soft_off = 3555642237u;
		public static uint ui_target_sensor_sweep_start = 884067730u;
		public static uint ui_target_sensor_sweep_stop = 1182849098u;
		/// <summary>
		/// Weapon IDs cover choosing and hovering, plus the disabled and destroyed states.
		/// </summary>
		public static uint ui_weapon_choose_yes = 378852106u;
		public static uint ui_weapon_destroyed = 4265165438u;
		public static uint ui_weapon_disabled = 3966917441u;
		public static uint ui_weapon_hover = 1761074433u;
	}
}
