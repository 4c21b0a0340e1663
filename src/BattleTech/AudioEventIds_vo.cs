/*
 * Holds static uint audio event IDs for voice-over playback and radio static, grouped into play,
 * static and stop fields. Nothing in this class links a play ID to its stop ID.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_vo
	{
		public static uint vo_play_argo_ambient = 1697983434u;
		public static uint vo_play_argo_group = 2419063319u;
		public static uint vo_play_argo_simgame = 1791954385u;
		public static uint vo_play_computer_ai = 3491070856u;
		public static uint vo_play_missions = 3519092509u;
		public static uint vo_play_pilot_player_character = 2045319018u;
		public static uint vo_play_pilots = 3651348061u;
		public static uint vo_play_procedural_mission = 1810496138u;
		public static uint vo_play_restoration_mission = 662635667u;
		/// <summary>
		/// Static start and stop IDs exist only for the mission and pilot groups. Play and stop
		/// pairs cover the argo, mission, pilot, procedural and restoration groups, while
		/// vo_play_computer_ai and vo_play_pilot_player_character have no stop field here.
		/// </summary>
		public static uint vo_static_start_mission = 650213631u;
		public static uint vo_static_start_pilot = 780605847u;
		public static uint vo_static_stop_mission = 498061635u;
		public static uint vo_static_stop_pilot = 236982011u;
		public static uint vo_stop_argo_ambient = 2960428520u;
		public static uint vo_stop_argo_group = 1872226985u;
		public static uint vo_stop_argo_simgame = 2543473511u;
		public static uint vo_stop_missions = 1531591975u;
		public static uint vo_stop_pilots = 1280583203u;
		public static uint vo_stop_procedural_mission = 4139172876u;
		public static uint vo_stop_restoration_mission = 2757205817u;
	}
}
