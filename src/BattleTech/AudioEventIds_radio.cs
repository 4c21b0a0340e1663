/*
 * Holds static uint audio event IDs for the radio end and for three numbered radio test events.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_radio
	{
		public static uint radio_end = 4172435892u;
		public static uint radio_test01 = 3051689856u;
		public static uint radio_test02 = 3051689859u;
		public static uint radio_test03 = 3051689858u;
	}
}
