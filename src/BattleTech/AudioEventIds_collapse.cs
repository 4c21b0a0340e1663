/*
 * Holds static uint audio event IDs for collapses in four sizes, tiny to large, each with a plain
 * variant and a fiery variant.
 */
using UnityEngine;

namespace BattleTech
{
	public static class AudioEventIds_collapse
	{
		public static uint collapse_large = 3593681920u;
		public static uint collapse_large_fiery = 1217697990u;
		public static uint collapse_medium = 510637070u;
		public static uint collapse_medium_fiery = 1049034760u;
		public static uint collapse_short = 740736451u;
		public static uint collapse_short_fiery = 1962510813u;
		public static uint collapse_tiny = 3377052157u;
		public static uint collapse_tiny_fiery = 1350155819u;
	}
}
