/*
 * Holds static uint audio event IDs for mechanical movement and for a short variant of it.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_move
	{
		public static uint move_mechanical = 98366580u;
		public static uint move_mechanical_short = 325303723u;
	}
}
