/*
 * Holds one player's custom mech and lance definitions, together with filter lists of unit ids and
 * tags. The filter lists are static, so they are shared by every instance. Ids are set with a
 * replacing call and tags with an appending one, and both are emptied by ClearDisallowedUnitData.
 * IsUnitAllowed checks a mech against both lists. Lances are checked against the ids only.
 * Add-or-update and remove calls match definitions by their description id.
 */
using System.Collections.Generic;

namespace BattleTech.UI
{
    /// <summary>
    /// The player's custom skirmish units and lances (kept in the cloud settings), and which
    /// units skirmish lists leave out: ids and tags set as disallowed.
    /// </summary>
    public class SkirmishUnitsAndLances
    {
        /// <summary>
        /// Static, so every instance and every call sees the same filters until they are cleared.
        /// </summary>
        private static readonly List<string> disallowedUnitIds = new List<string>();
        private static readonly List<string> disallowedUnitTags = new List<string>();

        public List<MechDef> mechDefs = new List<MechDef>();
        public List<LanceDef> lanceDefs = new List<LanceDef>();

        public static void LEGACY_SetDisallowedUnitIds(List<string> ids)
        {
            // The id list is replaced, not merged. A null list leaves it empty.
            disallowedUnitIds.Clear();
            if (ids != null)
            {
                disallowedUnitIds.AddRange(ids);
            }
        }

        /// <summary>Adds a tag to leave out (comma-separated for several).</summary>
        public static void SetDisallowedUnitTags(string tags)
        {
            if (string.IsNullOrEmpty(tags))
            {
                return;
            }
            // Tags are appended to the existing list. For example, " a, b,,a" adds "a" and "b":
            // blanks are skipped, spaces are trimmed and repeats are ignored.
            string[] parts = tags.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                string tag = parts[i].Trim();
                if (tag.Length > 0 && !disallowedUnitTags.Contains(tag))
                {
                    disallowedUnitTags.Add(tag);
                }
            }
        }

        public static void ClearDisallowedUnitData()
        {
            disallowedUnitIds.Clear();
            disallowedUnitTags.Clear();
        }

        public static bool IsUnitAllowed(MechDef def)
        {
            // A mech with no description cannot be checked by id, so it counts as not allowed.
            if (def == null || def.Description == null)
            {
                return false;
            }
            if (disallowedUnitIds.Contains(def.Description.Id))
            {
                return false;
            }
            // Tags are checked only when the mech has a tag set; otherwise the id check alone
            // decides.
            if (def.MechTags != null)
            {
                for (int i = 0; i < disallowedUnitTags.Count; i++)
                {
                    if (def.MechTags.Contains(disallowedUnitTags[i]))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>The custom mechs skirmish lists may show (not disallowed by id or tag).</summary>
        public List<MechDef> GetValidMechs()
        {
            return this.mechDefs.FindAll(m => IsUnitAllowed(m));
        }

        /// <summary>The custom lances none of whose units is disallowed by id.</summary>
        public List<LanceDef> GetValidLances()
        {
            // Only unit ids are checked here, so a lance whose mech is barred only by tag still
            // passes. A lance with no unit array counts as valid.
            return this.lanceDefs.FindAll(l =>
            {
                if (l.LanceUnits == null)
                {
                    return true;
                }
                for (int i = 0; i < l.LanceUnits.Length; i++)
                {
                    if (l.LanceUnits[i] != null && disallowedUnitIds.Contains(l.LanceUnits[i].unitId))
                    {
                        return false;
                    }
                }
                return true;
            });
        }

        /// <summary>Replaces the custom mech with the same id, or adds it.</summary>
        public void AddOrUpdateMechDef(MechDef def)
        {
            if (def == null || def.Description == null)
            {
                return;
            }
            // Entries without a description never match, so they are neither replaced nor removed
            // by id.
            int index = this.mechDefs.FindIndex(m => m.Description != null && m.Description.Id == def.Description.Id);
            if (index >= 0)
            {
                this.mechDefs[index] = def;
            }
            else
            {
                this.mechDefs.Add(def);
            }
        }

        public bool RemoveMechDef(string id)
        {
            // Every entry with the id is removed. True means at least one was removed.
            return this.mechDefs.RemoveAll(m => m.Description != null && m.Description.Id == id) > 0;
        }

        public void AddOrUpdateLanceDef(LanceDef def)
        {
            if (def == null || def.Description == null)
            {
                return;
            }
            int index = this.lanceDefs.FindIndex(l => l.Description != null && l.Description.Id == def.Description.Id);
            if (index >= 0)
            {
                this.lanceDefs[index] = def;
            }
            else
            {
                this.lanceDefs.Add(def);
            }
        }

        public bool RemoveLanceDef(string id)
        {
            return this.lanceDefs.RemoveAll(l => l.Description != null && l.Description.Id == id) > 0;
        }
    }
}
