/*
 * Holds one static uint audio event ID for engineering-room steam ambience.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_amb
	{
		public static uint amb_steam_engineeringRoom = 2012392099u;
	}
}
