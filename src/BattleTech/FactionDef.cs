using System;
using System.Collections.Generic;
using BattleTech.Data;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// A faction: which Faction value it describes, its names, its logo sprite and the cast def of
    /// its combat leader.
    /// </summary>
    public class FactionDef : IJsonTemplated
    {
        public FactionDef()
        {
        }

        public string ID { get; private set; }
        public Faction Faction { get; private set; }
        public string Name { get; private set; }
        public string ShortName { get; private set; }
        public string Demonym { get; private set; }
        public string Description { get; private set; }
        public string factionLogoID { get; private set; }
        public string DefaultCombatLeaderCastDefId { get; private set; }
        public string heraldryDefId { get; private set; }

        /// <summary>
        /// The sprite id of the faction's logo.
        /// </summary>
        public string GetSpriteName()
        {
            return this.factionLogoID;
        }

        /// <summary>
        /// The loaded faction defs by their Faction value; when two defs name the same value the
        /// first one found is kept.
        /// </summary>
        public static Dictionary<Faction, FactionDef> HACK_GetFactionDefsByEnum(DataManager dataManager)
        {
            Dictionary<Faction, FactionDef> result = new Dictionary<Faction, FactionDef>();
            foreach (KeyValuePair<string, FactionDef> pair in dataManager.Factions)
            {
                if (!result.ContainsKey(pair.Value.Faction)) result.Add(pair.Value.Faction, pair.Value);
            }
            return result;
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<FactionDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<FactionDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            return JSONSerializationUtility.ToJSON<FactionDef>(new FactionDef());
        }
    }
}
