/*
 * Finds database rows such as encounter layers, pilots, units, lances and moods by the tags
 * attached to them. The lookup runs in two steps: first it finds the tag sets of one type that
 * pass the required and excluded tag filters, then it selects rows of the named table whose
 * TagSetID is among them. Two small classes hold one tag-set-to-tag pairing and one tag's display
 * metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZENVORIA;
using ZENVORIA.Collections;

namespace BattleTech.Data
{
    public static class TagSetQueryExtensions
    {
        #region Query

        /// <summary>
        /// The generic type must match the columns of the named table, because each row is read
        /// into it. When no tag set passes the filters, the ID array is empty and the query is
        /// given no IDs to match.
        /// </summary>
        public static List<DataBaseType> GetMatchingDataByTagSet<DataBaseType>(this MetadataDatabase mdd,
            TagSetType tagSetType, TagSet requiredTags,
            TagSet excludedTags, string tableName,
            string orderByText = "")
        {
            List<TagSet_MDD> tagSets = mdd.GetTagSetWithRequiredTags(tagSetType, requiredTags, excludedTags);

            // tableName and orderByText are placed into the SQL text as they are, while only the
            // tag set IDs are passed as a parameter. With "Mood" and "ORDER BY FriendlyName" the
            // text becomes "SELECT r.* FROM Mood as r WHERE r.TagSetID in @TagSetId ORDER BY
            // FriendlyName".
            string query = string.Format("SELECT r.* FROM {0} as r WHERE r.TagSetID in @TagSetId {1}", tableName, orderByText);
            var results = mdd.Query<DataBaseType>(query, new { TagSetId = tagSets.Select(x => x.TagSetID).ToArray() }).ToList();

            return results;
        }

        public static List<EncounterLayer_MDD> GetMatchingEncounterLayers(this MetadataDatabase mdd, TagSet requiredTags,
            TagSet excludedTags)
        {
            List<EncounterLayer_MDD> encounterLayers = mdd.GetMatchingDataByTagSet<EncounterLayer_MDD>(TagSetType.Encounter, requiredTags, excludedTags, "EncounterLayer");

            return encounterLayers;
        }

        public static List<PilotDef_MDD> GetMatchingPilotDefs(this MetadataDatabase mdd, TagSet requiredTags,
            TagSet excludedTags)
        {
            List<PilotDef_MDD> pilotDefs = mdd.GetMatchingDataByTagSet<PilotDef_MDD>(TagSetType.PilotDef, requiredTags, excludedTags, "PilotDef");

            return pilotDefs;
        }

        public static List<UnitDef_MDD> GetMatchingUnitDefs(this MetadataDatabase mdd, TagSet requiredTags,
            TagSet excludedTags)
        {
            List<UnitDef_MDD> unitDefs = mdd.GetMatchingDataByTagSet<UnitDef_MDD>(TagSetType.UnitDef, requiredTags, excludedTags, "UnitDef");

            return unitDefs;
        }

        public static List<LanceDef_MDD> GetMatchingLanceDefs(this MetadataDatabase mdd, TagSet requiredTags,
            TagSet excludedTags)
        {
            List<LanceDef_MDD> lanceDefs = mdd.GetMatchingDataByTagSet<LanceDef_MDD>(TagSetType.LanceDef, requiredTags, excludedTags, "LanceDef");

            return lanceDefs;
        }

        public static List<Mood_MDD> GetMatchingMoods(this MetadataDatabase mdd, TagSet requiredTags,
            TagSet excludedTags)
        {
            // Moods are the only results here that are sorted, ordered by FriendlyName.
            List<Mood_MDD> moods = mdd.GetMatchingDataByTagSet<Mood_MDD>(TagSetType.Mood, requiredTags, excludedTags, "Mood", "ORDER BY FriendlyName");

            return moods;
        }

        #endregion
    }


    /// <summary>
    /// Links one tag name to one tag set ID; in code its values are set only through the
    /// constructors.
    /// </summary>
    public class TagSetTag_MDD
    {
        public TagSetTag_MDD()
        {
        }

        public TagSetTag_MDD(string tagSetID, string tagName)
        {
            this.TagSetID = tagSetID;
            this.TagName = tagName;
        }

        public string TagSetID { get; private set; }

        public string TagName { get; private set; }
    }

    public class Tag_MDD
    {
        public Tag_MDD()
        {
        }

        /// <summary>
        /// The name-only constructor sets both flags to false and both text fields to empty strings
        /// instead of null.
        /// </summary>
        public Tag_MDD(string name)
        {
            this.Name = name;
            this.Important = false;
            this.PlayerVisible = false;
            this.FriendlyName = String.Empty;
            this.Description = String.Empty;
        }

        public Tag_MDD(string name, bool important, bool playerVisible, string friendlyName, string description)
        {
            this.Name = name;
            this.Important = important;
            this.PlayerVisible = playerVisible;
            this.FriendlyName = friendlyName;
            this.Description = description;
        }

        public string Name { get; private set; }

        public bool Important { get; private set; }

        public bool PlayerVisible { get; private set; }

        public string FriendlyName { get; private set; }

        public string Description { get; private set; }
    }
}
