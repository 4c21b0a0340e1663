/*
 * Holds static uint audio event IDs for playing a distant battle, a fan, a generator, a laser
 * mining machine, a klaxon and an orbital gun. The matching stop IDs live in AudioEventIds_stop,
 * and the klaxon and the orbital gun have no stop ID there.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_play
	{
		public static uint play_distant_battle_m010 = 2813920021u;
		public static uint play_fan = 2757069037u;
		public static uint play_generator = 3104499145u;
		public static uint play_laser_mining_machine = 2853477536u;
		public static uint play_mission060_klaxon = 3159316920u;
		public static uint play_orbital_gun = 3135092258u;
	}
}
