/*
 * Holds a list of substitutions and looks them up by name, with JSON round-tripping of the whole
 * list.
 */
using System.Collections.Generic;
using System;
using ZENVORIA.Util;

namespace BattleTech
{
    public class SimGameSubstitutionListDef : IJsonTemplated
    {
        public List<SimGameSubstitution> simGameSubstitutionList = new List<SimGameSubstitution>();

        // Serializable functions
        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<SimGameSubstitutionListDef>(this);
        }
        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<SimGameSubstitutionListDef>(this, json);
        }
        
        public string GenerateJSONTemplate()
        {
            SimGameSubstitutionListDef dtoToSerialize = new SimGameSubstitutionListDef();
            return JSONSerializationUtility.ToJSON<SimGameSubstitutionListDef>(dtoToSerialize);
        }

        // Functions for using SimGameSubstitutions

        public bool HasConstant(string constant)
        {
            // Presence means only that GetConstant finds a match, so the same bracket stripping
            // and case-insensitive comparison apply here.
            if (GetConstant(constant) != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Strips at most one leading "[" and one trailing "]", each independently, so "[Rank]" and
        /// "Rank]" both become "Rank". List.Find then returns the first entry whose name matches
        /// ignoring case, or null when none does.
        /// </summary>
        public SimGameSubstitution GetConstant(string constant)
        {
            // incase the passed constant still wrapped in [] remove them
            if (constant.StartsWith("["))
            {
                constant = constant.Substring(1);
            }
            if (constant.EndsWith("]"))
            {
                constant = constant.Substring(0, constant.Length - 1);
            }

            SimGameSubstitution matchingSimGameSubstitution = this.simGameSubstitutionList.Find(x => x.name.Equals(constant, StringComparison.OrdinalIgnoreCase));
            return matchingSimGameSubstitution;
        }
    }
}
