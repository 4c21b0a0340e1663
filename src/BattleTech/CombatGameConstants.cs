/*
 * Holds the combat tuning groups read from JSON and derives hit tables from them. Instances come
 * from a running combat, from a file or from a JSON string, and FromJSON fills each one in place.
 * The hit-table methods pick a table by attack direction. The cluster methods copy that table and
 * scale each weight by whether the location is the first hit, next to it or elsewhere, using the
 * multipliers in the ToHit group.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// The tuning values of combat, read from the shipped constants JSON
    /// (StreamingAssets/data/constants/CombatGameConstants.json) through JSONSerializationUtility.
    /// Each group is one of the *ConstantsDef structs; a group missing from the file stays at its
    /// default.
    /// </summary>
    public class CombatGameConstants
    {
        public const string FileName = "CombatGameConstants.json";

        public PhaseConstantsDef Phase;
        public SkillConstantsDef Skills;
        public ToHitConstantsDef ToHit;
        public HitTableConstantsDef HitTables;
        public HeatConstantsDef Heat;
        public PilotingConstantsDef PilotingConstants;
        public VisibilityConstantsDef Visibility;
        public CombatResolutionConstantsDef ResolutionConstants;
        public CombatValueMultipliersDef CombatValueMultipliers;
        public CombatUIConstantsDef CombatUIConstants;
        public CombatCameraConstantsDef CameraConstants;
        public MovementConstants MoveConstants;
        public VFXNamesDef VFXNames;

        public static string DefaultPath
        {
            // Each Path.Combine call joins two parts, so the calls are nested; the result uses the
            // platform's path separator.
            get { return Path.Combine(Path.Combine(Path.Combine(Application.streamingAssetsPath, "data"), "constants"), CombatGameConstants.FileName); }
        }

        /// <summary>
        /// The constants a game runs with: those of its current combat when there is one, else
        /// freshly read from the shipped file.
        /// </summary>
        public static CombatGameConstants CreateFromSaved(GameInstance game)
        {
            if (game != null && game.Combat != null && game.Combat.Constants != null)
            {
                // Returns the combat's own instance, not a copy, so changes made through it reach
                // the running combat.
                return game.Combat.Constants;
            }
            return CombatGameConstants.LoadFromFile(CombatGameConstants.DefaultPath);
        }

        public static CombatGameConstants LoadFromFile(string path)
        {
            CombatGameConstants constants = new CombatGameConstants();
            // A missing file is logged rather than thrown, and the caller still gets an instance
            // whose groups were never filled from JSON.
            if (File.Exists(path))
            {
                constants.FromJSON(File.ReadAllText(path));
            }
            else
            {
                Debug.LogError("Combat constants not found at " + path);
            }
            return constants;
        }

        public static CombatGameConstants FromJSONString(string json)
        {
            CombatGameConstants constants = new CombatGameConstants();
            constants.FromJSON(json);
            return constants;
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<CombatGameConstants>(this, json);
        }

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<CombatGameConstants>(this);
        }

        public Dictionary<ArmorLocation, int> GetMechHitTable(AttackDirection from)
        {
            // Returns the stored dictionary itself, so a caller that edits it changes the
            // constants. Any direction without a case gives null.
            switch (from)
            {
                case AttackDirection.FromFront: return this.HitTables.HitMechLocationFromFront;
                case AttackDirection.FromLeft: return this.HitTables.HitMechLocationFromLeft;
                case AttackDirection.FromRight: return this.HitTables.HitMechLocationFromRight;
                case AttackDirection.FromBack: return this.HitTables.HitMechLocationFromBack;
                case AttackDirection.FromTop: return this.HitTables.HitMechLocationFromTop;
                case AttackDirection.ToProne: return this.HitTables.HitMechLocationProne;
                case AttackDirection.FromArtillery: return this.HitTables.HitMechLocationFromArtillery;
                default: return null;
            }
        }

        public Dictionary<VehicleChassisLocations, int> GetVehicleHitTable(AttackDirection from)
        {
            // Unlike the mech version, directions without a case, ToProne among them, fall back to
            // the front table instead of null.
            switch (from)
            {
                case AttackDirection.FromFront: return this.HitTables.HitVehicleLocationFromFront;
                case AttackDirection.FromLeft: return this.HitTables.HitVehicleLocationFromLeft;
                case AttackDirection.FromRight: return this.HitTables.HitVehicleLocationFromRight;
                case AttackDirection.FromBack: return this.HitTables.HitVehicleLocationFromBack;
                case AttackDirection.FromTop: return this.HitTables.HitVehicleLocationFromTop;
                case AttackDirection.FromArtillery: return this.HitTables.HitVehicleLocationFromArtillery;
                default: return this.HitTables.HitVehicleLocationFromFront;
            }
        }

        /// <summary>
        /// The direction's hit table reweighted around the first hit: the first location by
        /// ClusterChanceOriginalLocationMultiplier, its neighbours by the adjacent multiplier, the
        /// rest by the non-adjacent one; the head is left out or left unmultiplied as the
        /// ClusterChanceNever* options say. Null when the direction has no table.
        /// </summary>
        public Dictionary<ArmorLocation, int> GetMechClusterTable(ArmorLocation originalLocation, AttackDirection from)
        {
            Dictionary<ArmorLocation, int> hitTable = this.GetMechHitTable(from);
            if (hitTable == null)
            {
                return null;
            }
            // A flag mask of the first hit's neighbouring locations, as ArmorLocation bits.
            ArmorLocation adjacentLocations = MechStructureRules.GetAdjacentLocations(originalLocation);
            Dictionary<ArmorLocation, int> clusterTable = new Dictionary<ArmorLocation, int>();
            foreach (KeyValuePair<ArmorLocation, int> kvp in hitTable)
            {
                // With NeverClusterHead set, the head drops out of the table unless the first hit
                // was the head itself.
                if (kvp.Key == ArmorLocation.Head && this.ToHit.ClusterChanceNeverClusterHead && originalLocation != ArmorLocation.Head)
                {
                    continue;
                }
                // With NeverMultiplyHead set, a head still in the table keeps its base weight,
                // even when the head was the first hit.
                if (kvp.Key == ArmorLocation.Head && this.ToHit.ClusterChanceNeverMultiplyHead)
                {
                    clusterTable.Add(kvp.Key, kvp.Value);
                    continue;
                }
                // The original-location test comes first, so the first hit gets its own multiplier
                // even if the mask also lists it. A key counts as adjacent only when all of its
                // bits are in the mask.
                float multiplier = this.ClusterMultiplier(kvp.Key == originalLocation, (adjacentLocations & kvp.Key) == kvp.Key);
                // The cast truncates: weight 10 times 2.5 gives 25, but weight 3 times 0.5 gives
                // 1.5, which becomes 1, and small weights can drop to 0.
                clusterTable.Add(kvp.Key, (int)(kvp.Value * multiplier));
            }
            return clusterTable;
        }

        /// <summary>The vehicle version of GetMechClusterTable (vehicles have no head rules).</summary>
        public Dictionary<VehicleChassisLocations, int> GetVehicleClusterTable(VehicleChassisLocations originalLocation, AttackDirection from)
        {
            Dictionary<VehicleChassisLocations, int> hitTable = this.GetVehicleHitTable(from);
            // This is null only when the chosen table itself is null, since every direction maps
            // to some vehicle table.
            if (hitTable == null)
            {
                return null;
            }
            VehicleChassisLocations adjacentLocations = VehicleStructureRules.GetAdjacentLocations(originalLocation);
            Dictionary<VehicleChassisLocations, int> clusterTable = new Dictionary<VehicleChassisLocations, int>();
            foreach (KeyValuePair<VehicleChassisLocations, int> kvp in hitTable)
            {
                // Uses the same multiplier order and the same truncation as the mech table.
                float multiplier = this.ClusterMultiplier(kvp.Key == originalLocation, (adjacentLocations & kvp.Key) == kvp.Key);
                clusterTable.Add(kvp.Key, (int)(kvp.Value * multiplier));
            }
            return clusterTable;
        }

        /// <summary>The cluster weight multiplier of the first hit location, an adjacent one or any other.</summary>
        private float ClusterMultiplier(bool isOriginal, bool isAdjacent)
        {
            if (isOriginal)
            {
                return this.ToHit.ClusterChanceOriginalLocationMultiplier;
            }
            return isAdjacent ? this.ToHit.ClusterChanceAdjacentMultiplier : this.ToHit.ClusterChanceNonadjacentMultiplier;
        }
    }
}
