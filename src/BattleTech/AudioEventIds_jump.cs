/*
 * Holds static uint audio event IDs for the start and the end of a jump.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_jump
	{
		public static uint jump_end = 2752223339u;
		public static uint jump_start = 3244792144u;
	}
}
