/*
 * Groups path strings, each under a shared "Tags/" prefix, naming the tag sets for encounters,
 * lances, pilots, planets, units, moods and others, as static read-only fields.
 */
namespace BattleTech.Data
{
	public static class BattletechConstants
	{
		public static readonly string EncounterTags = "Tags/EncounterTags";
		public static readonly string LanceTags = "Tags/LanceTags";
		public static readonly string PilotTags = "Tags/PilotTags";
		public static readonly string PlanetTags = "Tags/PlanetTags";
		public static readonly string SpawnEffectTags = "Tags/SpawnEffectTags";
		public static readonly string UnitTags = "Tags/UnitTags";
		public static readonly string VerdantCanyonsTags = "Tags/VerdantCanyonsTags";
		public static readonly string MoodTags = "Tags/MoodTags";
		public static readonly string SwatchTags = "Tags/SwatchTags";
	}
}
