using System;
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// Picks which of a chassis model's hardpoint prefabs shows a mounted component.
    /// </summary>
    public static class MechHardpointRules
    {
        /// <summary>
        /// The first prefab of the location's hardpoints whose name holds the component's
        /// PrefabIdentifier (any case) and whose hardpoint is not taken yet (a hardpoint is one
        /// group of alternative prefabs; usedPrefabNames holds the names handed out so far and
        /// gets the chosen one). With no free match, the name is built from the chassis prefab
        /// base, the location and the identifier, as the hardpoint prefabs are named.
        /// </summary>
        public static string GetComponentPrefabName(HardpointDataDef hardpointDataDef, BaseComponentRef componentRef, string prefabBase, string location, ref List<string> usedPrefabNames)
        {
            if (usedPrefabNames == null)
            {
                usedPrefabNames = new List<string>();
            }
            string identifier = componentRef != null && componentRef.Def != null ? componentRef.Def.PrefabIdentifier : null;
            if (string.IsNullOrEmpty(identifier))
            {
                return string.Empty;
            }
            string match = FindFreePrefab(hardpointDataDef, location, identifier, usedPrefabNames);
            if (match == null)
            {
                match = string.Format("chrPrfWeap_{0}_{1}_{2}", prefabBase, location, identifier).ToLowerInvariant();
            }
            usedPrefabNames.Add(match);
            return match;
        }

        private static string FindFreePrefab(HardpointDataDef hardpointDataDef, string location, string identifier, List<string> usedPrefabNames)
        {
            if (hardpointDataDef == null || hardpointDataDef.HardpointData == null)
            {
                return null;
            }
            for (int i = 0; i < hardpointDataDef.HardpointData.Length; i++)
            {
                HardpointDataDef._WeaponHardpointData data = hardpointDataDef.HardpointData[i];
                if (data == null || data.weapons == null || !string.Equals(data.location, location, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                for (int j = 0; j < data.weapons.Length; j++)
                {
                    string[] hardpoint = data.weapons[j];
                    if (hardpoint == null || IsTaken(hardpoint, usedPrefabNames))
                    {
                        continue;
                    }
                    for (int k = 0; k < hardpoint.Length; k++)
                    {
                        if (!string.IsNullOrEmpty(hardpoint[k]) && hardpoint[k].IndexOf(identifier, StringComparison.OrdinalIgnoreCase) >= 0)
                        {
                            return hardpoint[k];
                        }
                    }
                }
            }
            return null;
        }

        private static bool IsTaken(string[] hardpoint, List<string> usedPrefabNames)
        {
            for (int i = 0; i < hardpoint.Length; i++)
            {
                if (usedPrefabNames.Contains(hardpoint[i]))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
