using BattleTech;
using ZENVORIA.Logging;
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech {
    /// <summary>
    /// Turns an attack's geometry and a random roll into the struck location on a mech or vehicle.
    /// Hit and cluster tables are read from the combat constants.
    /// </summary>
    public class HitLocation
    {
        private readonly CombatGameState combat;

        /// <summary>
        /// These loggers are static and excluded from serialization and JSON output.
        /// </summary>
        [System.NonSerialized]
        [fastJSON.JsonIgnore]
        public static readonly ILog hitLogger = ZENVORIA.Logging.Logger.GetLogger("CombatLog.Hit", LogLevel.Warning);
        [System.NonSerialized]
        [fastJSON.JsonIgnore]
        public static readonly ILog aiLogger = ZENVORIA.Logging.Logger.GetLogger("AI", LogLevel.Warning);

		public HitLocation(CombatGameState combat) {
			this.combat = combat;
		}

        // This function determines what part of an *enemy* or *friendly* mech was hit for melee
        // and direct-fire ranged weapons only, and ignores the value of combat.useIndirectIndirectFireTable.
        // Calculating hit locations on the target has nothing to do with the attacker's disposition.
        public ArmorLocation GetHitLocation(Vector3 attackPosition, Mech target, float randomRoll, ArmorLocation calledShotLocation, float bonusChanceMultiplier) {
            // A prone target always uses the prone table, wherever the attacker stands.
            AttackDirection attackDirection = target.IsProne ? AttackDirection.ToProne : GetAttackDirection(attackPosition, target);
            // No location, so this attack misses (not useful for melee or direct fire since the attacker doesn't
            // need to roll to hit things only ten feet away or hit things directly in front of it)
            Dictionary<ArmorLocation, int> hitTable = GetMechHitTable(attackDirection);
            // Head is removed for targets that cannot be head-shot, so its weight is left out of
            // the roll.
            if (!target.CanBeHeadShot && hitTable.ContainsKey(ArmorLocation.Head))
            {
                hitTable = new Dictionary<ArmorLocation, int>(hitTable);
                hitTable.Remove(ArmorLocation.Head);
            }

            if (hitTable != null)
            {
                // The called-shot location's weight is scaled by bonusChanceMultiplier before
                // rolling.
                ArmorLocation result = GetHitLocation<ArmorLocation>(hitTable, randomRoll, calledShotLocation, bonusChanceMultiplier);
                return result;
            }
            return ArmorLocation.None;
        }

        // Returns a list of all locations that can be shot at, to populate the hit table
        // This function ALWAYS returns array of integers that can be used to populate the game's UI for direct fire and melee locations.
        // This function NEVER returns a None hit location that ends the game's hit-location roll with a miss.
        public List<int> GetPossibleHitLocations(AbstractActor attacker, Mech target)
        {
            return GetPossibleHitLocations(attacker.CurrentPosition, target);
        }

        // Returns a list of all locations that can be shot at, to populate the hit table
        // This function ALWAYS returns array of integers that can be used to populate the game's UI for direct fire and melee locations.
        // This function NEVER returns a None hit location that ends the game's hit-location roll with a miss.
        public List<int> GetPossibleHitLocations(Vector3 attackerPosition, Mech target)
        {
            AttackDirection attackDirection = target.IsProne ? AttackDirection.ToProne : GetAttackDirection(attackerPosition, target);

            // Logging is off so that UI queries do not write to the hit log.
            Dictionary<ArmorLocation, int> hitTable = GetMechHitTable(attackDirection, false);

            if (hitTable != null)
            {
                List<int> locationIndices = new List<int>();
                // The enum values become ints for the UI. Their order follows the table's
                // enumeration order.
                foreach (ArmorLocation location in hitTable.Keys)
                {
                    locationIndices.Add((int)location);
                }
                return locationIndices;
            }
            return null;
        }

        // For cluster hits, when we need to find the hit location based on a previous location
        // V1.4: This function also handles location-based bonuses
        // This function can still return 'None' which ends the hitlocation-cluster-roll immediately (and which means no hit occurred)
        public ArmorLocation GetAdjacentHitLocation(Vector3 attackPosition
                            , Mech target
                            , float randomRoll
                            , ArmorLocation previousHitLocation
                            , float originalMultiplier
                            , float adjacentMultiplier
                            , ArmorLocation bonusLocation
                            , float bonusChanceMultiplier)
        {
            // A prone target still gets ToProne here, because GetAttackDirection checks IsProne.
            AttackDirection attackDirection = GetAttackDirection(attackPosition, target);
            Dictionary<ArmorLocation, int> hitTable = combat.Constants.GetMechClusterTable(previousHitLocation, attackDirection);
            if (hitTable != null)
            {
                // The table is only rebuilt when a multiplier exceeds 1.01, so multipliers below 1
                // never shrink any weight. Weights are truncated: 7 × 1.5 = 10.5 becomes 10.
                if (originalMultiplier > 1.01f || adjacentMultiplier > 1.01f)
                {
                    Dictionary<ArmorLocation, int> modHitTable = new Dictionary<ArmorLocation, int>();
                    // Adjacency is a flag set. A key counts as adjacent only when all of its bits
                    // are in the set.
                    ArmorLocation adjacentLocations = MechStructureRules.GetAdjacentLocations(previousHitLocation);
                    foreach (KeyValuePair<ArmorLocation, int> kvp in hitTable)
                    {
                        if (kvp.Key == previousHitLocation)
                        {
                            modHitTable.Add(kvp.Key, (int)(kvp.Value * originalMultiplier));
                        }
                        else if ((adjacentLocations & kvp.Key) == kvp.Key)
                        {
                            modHitTable.Add(kvp.Key, (int)(kvp.Value * adjacentMultiplier));
                        }
                        else
                        {
                            modHitTable.Add(kvp.Key, kvp.Value);
                        }
                    }
                    // The rebuilt copy replaces the local reference, so the constants table itself
                    // is not changed.
                    hitTable = modHitTable;
                }
                // The bonus location's multiplier is applied on top of the cluster-adjusted
                // weights.
                ArmorLocation result = GetHitLocation<ArmorLocation>(hitTable, randomRoll, bonusLocation, bonusChanceMultiplier);
                return result;
            }
            return ArmorLocation.None;
        }

        /// <summary>
        /// Maps a direction to its mech hit table. Any direction without a case, such as None,
        /// yields null, and callers treat null as a miss or an empty list.
        /// </summary>
        public Dictionary<ArmorLocation, int> GetMechHitTable(AttackDirection from, bool log = true)
        {
            switch (from)
            {
                case AttackDirection.FromFront:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Front // TABLE: HitMechLocationFromFront");
                    return combat.Constants.HitTables.HitMechLocationFromFront;
                case AttackDirection.FromLeft:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Left // TABLE: HitMechLocationFromLeft");
                    return combat.Constants.HitTables.HitMechLocationFromLeft;
                case AttackDirection.FromRight:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Right // TABLE: HitMechLocationFromRight");
                    return combat.Constants.HitTables.HitMechLocationFromRight;
                case AttackDirection.FromBack:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Back // TABLE: HitMechLocationFromBack");
                    return combat.Constants.HitTables.HitMechLocationFromBack;
                case AttackDirection.FromTop:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Top // TABLE: HitMechLocationFromTop");
                    return combat.Constants.HitTables.HitMechLocationFromTop;
                case AttackDirection.ToProne:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Prone // TABLE: HitMechLocationProne");
                    return combat.Constants.HitTables.HitMechLocationProne;
                case AttackDirection.FromArtillery:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Prone // TABLE: HitMechLocationProne");
                    return combat.Constants.HitTables.HitMechLocationFromArtillery;
                default:
                    return null;
            }
        }

        // This function determines what part of an *enemy* or *friendly* vehicle was hit for melee
        // and direct-fire ranged weapons only, and ignores the value of combat.useIndirectIndirectFireTable.
        // Calculating hit locations on the target has nothing to do with the attacker's disposition.
        // No location, so this attack misses (not useful for melee or direct fire since the attacker doesn't
        // need to roll to hit things only ten feet away or hit things directly in front of it)
        public VehicleChassisLocations GetHitLocation(Vector3 attackPosition, Vehicle target, float randomRoll, VehicleChassisLocations bonusLocation, float bonusChanceMultiplier) {
            AttackDirection attackDirection = GetAttackDirection(attackPosition, target);
            // GuaranteeNextBackHit is a one-shot flag. The first rear attack is forced to Rear and
            // clears it, so only one hit is guaranteed.
            if (attackDirection == AttackDirection.FromBack && target.StatCollection.GetValue<bool>("GuaranteeNextBackHit")) {
                target.StatCollection.Set<bool>("GuaranteeNextBackHit", false);
                return VehicleChassisLocations.Rear;
            }
            else {
                Dictionary<VehicleChassisLocations, int> hitTable = GetVehicleHitTable(attackDirection);
                if (hitTable != null) {
                    VehicleChassisLocations value = GetHitLocation<VehicleChassisLocations>(hitTable, randomRoll, bonusLocation, bonusChanceMultiplier);
                    return value;
                }
                return VehicleChassisLocations.None;
            }
        }

        // Returns a list of all locations that can be shot at, to populate the UI
        // Returns array of integers that can be used to populate the game UI
        // This function can still return 'None' which ends the hitLocation roll immediately (and which means no hit occurred)

        public List<int> GetPossibleHitLocations(AbstractActor attacker, Vehicle target)
        {
            return GetPossibleHitLocations(attacker.CurrentPosition, target);
        }

        // Returns a list of all locations that can be shot at, to populate the UI
        // Returns array of integers that can be used to populate the game's UI
        // This function can still return 'None' which ends the hitLocation roll immediately (and which means no hit occurred)
        public List<int> GetPossibleHitLocations(Vector3 attackerPosition, Vehicle target)
        {
            // A prone vehicle gets ToProne here. GetVehicleHitTable has no case for it, so this
            // returns null.
            AttackDirection attackDirection = GetAttackDirection(attackerPosition, target);
            
            Dictionary<VehicleChassisLocations, int> hitTable = GetVehicleHitTable(attackDirection, false);
            if (hitTable != null)
            {
                List<int> locationIndices = new List<int>();
                foreach (ArmorLocation location in hitTable.Keys)
                {
                    locationIndices.Add((int)location);
                }
                return locationIndices;
            }
            return null;
        }

        // For artillery cluster hits, when we need to find the hit location based on a previous
        // location
        public VehicleChassisLocations GetAdjacentHitLocation(Vector3 attackPosition
                        , Vehicle target
                        , float randomRoll
                        , VehicleChassisLocations previousHitLocation
                        , float originalMultiplier
                        , float adjacentMultiplier
                        , VehicleChassisLocations bonusLocation
                        , float bonusChanceMultiplier)
        {
            AttackDirection attackDirection = GetAttackDirection(attackPosition, target);
            Dictionary<VehicleChassisLocations, int> hitTable = combat.Constants.GetVehicleClusterTable(previousHitLocation, attackDirection);
            if (hitTable != null)
            {
                // Uses the same 1.01 threshold and truncation as the mech version.
                if (originalMultiplier > 1.01f || adjacentMultiplier > 1.01f)
                {
                    Dictionary<VehicleChassisLocations, int> modHitTable = new Dictionary<VehicleChassisLocations, int>();
                    VehicleChassisLocations adjacentLocations = VehicleStructureRules.GetAdjacentLocations(previousHitLocation);
                    foreach (KeyValuePair<VehicleChassisLocations, int> kvp in hitTable)
                    {
                        if (kvp.Key == previousHitLocation)
                        {
                            modHitTable.Add(kvp.Key, (int)(kvp.Value * originalMultiplier));
                        }
                        else if ((adjacentLocations & kvp.Key) == kvp.Key)
                        {
                            modHitTable.Add(kvp.Key, (int)(kvp.Value * adjacentMultiplier));
                        }
                        else
                        {
                            modHitTable.Add(kvp.Key, kvp.Value);
                        }
                    }
                    hitTable = modHitTable;
                }
                VehicleChassisLocations value = GetHitLocation<VehicleChassisLocations>(hitTable, randomRoll, bonusLocation, bonusChanceMultiplier);
                return value;
            }
            return VehicleChassisLocations.None;
        }

        /// <summary>
        /// Unlike the mech table, there is no ToProne case. Prone and None both fall to default and
        /// return null.
        /// </summary>
        public Dictionary<VehicleChassisLocations, int> GetVehicleHitTable(AttackDirection from, bool log = true)
        {
            switch (from)
            {
                case AttackDirection.FromFront:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Front // TABLE: HitVehicleLocationFromFront");
                    return combat.Constants.HitTables.HitVehicleLocationFromFront;
                case AttackDirection.FromLeft:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Left // TABLE: HitVehicleLocationFromLeft");
                    return combat.Constants.HitTables.HitVehicleLocationFromLeft;
                case AttackDirection.FromRight:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Right // TABLE: HitVehicleLocationFromRight");
                    return combat.Constants.HitTables.HitVehicleLocationFromRight;
                case AttackDirection.FromBack:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Back // TABLE: HitVehicleLocationFromBack");
                    return combat.Constants.HitTables.HitVehicleLocationFromBack;
                case AttackDirection.FromTop:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: Top // TABLE: HitVehicleLocationFromTop");
                    return combat.Constants.HitTables.HitVehicleLocationFromTop;
                case AttackDirection.FromArtillery:
                    if (log && hitLogger.IsLogEnabled)
                        hitLogger.Log($"???????? DIRECTION: FromArtillery // TABLE: HitVehicleLocationFromArtillery");
                    return combat.Constants.HitTables.HitVehicleLocationFromArtillery;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Weighted pick over the table, with randomRoll expected in [0, 1). Example: A 10, B 20, C
        /// 10, with bonus B ×2, gives a total of 60. A roll of 0.5 makes val 30; A reaches 10, then
        /// B reaches 50, which is above 30, so B is chosen.
        /// </summary>
        public static T GetHitLocation<T>(Dictionary<T, int> hitTable, float randomRoll, T bonusLocation, float bonusLocationMultiplier) {
            int total = 0;
            foreach (KeyValuePair<T, int> currentLocation in hitTable) {
                if (currentLocation.Key.Equals(bonusLocation)) {
                    // The bonus weight is truncated the same way in both passes, so the running
                    // sum can reach the total.
                    total += (int)(currentLocation.Value * bonusLocationMultiplier);
                }
                else {
                    total += currentLocation.Value;
                }
            }

            // Truncation keeps val between 0 and total − 1 for rolls below 1.
            int val = (int)(randomRoll * total);
            int aggregatedweight = 0;
            foreach (KeyValuePair<T, int> currentLocation in hitTable) {
                // Entries with zero weight can never be picked.
                if (currentLocation.Value > 0) {
                    if (currentLocation.Key.Equals(bonusLocation)) {
                        aggregatedweight += (int)(currentLocation.Value * bonusLocationMultiplier);
                    }
                    else {
                        aggregatedweight += currentLocation.Value;
                    }
                    // The comparison is strict, so an entry of weight w covers exactly w values of
                    // val.
                    if (aggregatedweight > val)
                        return currentLocation.Key;
                }
            }

            // Reached when nothing is picked, for example with an empty table or a roll of 1 or
            // more. It logs and returns the enum's zero value.
            hitLogger.LogError($"Error in GetHitLocation - didn't find a valid entry! {randomRoll} : {bonusLocation.ToString()} : {bonusLocationMultiplier}");
            return default(T);
        }

        public AttackDirection GetAttackDirection(AbstractActor attacker, ICombatant target) {
            // This overload measures from the attacker's TargetPosition, not its CurrentPosition.
            return GetAttackDirection(attacker.TargetPosition, target);
        }

        public AttackDirection GetAttackDirection(Vector3 attackPosition, ICombatant target) {
            if (target.IsProne)
                return AttackDirection.ToProne;


            return GetAttackDirection(attackPosition, target.CurrentPosition, target.CurrentRotation);
        }

        public AttackDirection GetAttackDirection(Vector3 attackPosition, Vector3 targetPosition, Quaternion targetRotation)
        {
            // This vector points from the target toward the attacker. If the two positions
            // coincide, Normalize leaves it at zero, every dot product is 0, and the result is
            // FromFront.
            Vector3 directionVector = attackPosition - targetPosition;
            directionVector.Normalize();
            // Array order must match the switch below: forward, left, right, back. The target's
            // axis that points most toward the attacker names the side that was hit.
            float[] dirValues = new float[] {
                Vector3.Dot(directionVector, targetRotation * Vector3.forward),
                Vector3.Dot(directionVector, targetRotation * Vector3.right * -1),
                Vector3.Dot(directionVector, targetRotation * Vector3.right),
                Vector3.Dot(directionVector, targetRotation * Vector3.forward * -1)
            };
            int index = -1;
            // Starting below every possible dot product guarantees that a case is picked. Because
            // the comparison is strict, a tie keeps the earlier index. An attacker exactly between
            // front and right gives FromFront.
            float val = -1;
            for (int i=0;i<dirValues.Length;i++)
            {
                if (dirValues[i] > val)
                {
                    index = i;
                    val = dirValues[i];
                }
            }
            switch (index)
            {
                case 0:
                    return AttackDirection.FromFront;
                case 1:
                    return AttackDirection.FromLeft;
                case 2:
                    return AttackDirection.FromRight;
                case 3:
                    return AttackDirection.FromBack;
            }

            return AttackDirection.None;
        }

        /// <summary>
        /// Maps a direction to a 2D unit vector: back (0,1), front (0,−1), left (1,0), right
        /// (−1,0). Top, prone, artillery and None all use the front vector.
        /// </summary>
        public Vector2 ConvertAttackDirectionToCardinalVector(AttackDirection attackDirection)
        {
            Vector2 convertedVector = Vector2.zero;
            switch (attackDirection)
            {
                case AttackDirection.FromBack:
                    convertedVector.x = 0f;
                    convertedVector.y = 1f;
                    break;
                case AttackDirection.FromFront:
                    convertedVector.x = 0f;
                    convertedVector.y = -1f;
                    break;
                case AttackDirection.FromLeft:
                    convertedVector.x = 1f;
                    convertedVector.y = 0f;
                    break;
                case AttackDirection.FromRight:
                    convertedVector.x = -1f;
                    convertedVector.y = 0f;
                    break;
                default:
                    convertedVector.x = 0f;
                    convertedVector.y = -1f;
                    break;
            }
            return convertedVector;
        }

        public Vector2 GetAttackDirectionVector(AbstractActor attacker, ICombatant target) {
            return GetAttackDirectionVector(attacker.CurrentPosition, target);
        }

        public Vector2 GetAttackDirectionVector(Vector3 attackPosition, ICombatant target) {
            // This vector runs from the attacker to the target, the opposite sense to
            // GetAttackDirection.
            Vector3 vector = target.CurrentPosition - attackPosition;
            return GetAttackDirectionVector(target, vector);
        }

        public Vector2 GetAttackDirectionVector(ICombatant target, Vector3 direction) {
            // The inverse of a rotation-only matrix moves the world direction into the target's
            // local frame. Only x and z are kept, so height is ignored. A zero vector stays zero
            // after normalizing.
            Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, target.CurrentRotation, Vector3.one);
            Vector3 lineVector = matrix.inverse.MultiplyVector(direction);
            Vector2 vector = new Vector2(lineVector.x, lineVector.z);
            vector = vector.normalized;
            return vector;
        }

        /// <summary>
        /// Builds cluster weights around the first hit location. The exclusion test runs first, so
        /// when both head options are set and the first hit was not the head, the head is dropped
        /// rather than kept. Example: weight 12 with a non-adjacent multiplier of 0.5 becomes 6.
        /// </summary>
        public Dictionary<ArmorLocation, int> GetClusterTable(ArmorLocation originalLocation, Dictionary<ArmorLocation, int> hitTable) {
            ArmorLocation adjacentLocations = MechStructureRules.GetAdjacentLocations(originalLocation);
            Dictionary<ArmorLocation, int> modHitTable = new Dictionary<ArmorLocation, int>();
            foreach (KeyValuePair<ArmorLocation, int> kvp in hitTable) {
                if ((kvp.Key == ArmorLocation.Head) && combat.Constants.ToHit.ClusterChanceNeverClusterHead && originalLocation != ArmorLocation.Head) {
                    continue;
                }
                if ((kvp.Key == ArmorLocation.Head) && combat.Constants.ToHit.ClusterChanceNeverMultiplyHead) {
                    modHitTable.Add(kvp.Key, kvp.Value);
                    continue;
                }
                
                if (originalLocation == kvp.Key) {
                    modHitTable.Add(kvp.Key, (int)(kvp.Value * combat.Constants.ToHit.ClusterChanceOriginalLocationMultiplier));
                } else if ((adjacentLocations & kvp.Key) == kvp.Key) {
                    modHitTable.Add(kvp.Key, (int)(kvp.Value * combat.Constants.ToHit.ClusterChanceAdjacentMultiplier));
                } else {
                    modHitTable.Add(kvp.Key, (int)(kvp.Value * combat.Constants.ToHit.ClusterChanceNonadjacentMultiplier));
                }
            }
            return modHitTable;
        }

        /// <summary>
        /// Keeps only the locations inside the adjacency set, at their unmodified weights. The
        /// first location stays only if that set includes it, and an empty set produces an empty
        /// table.
        /// </summary>
        public Dictionary<VehicleChassisLocations, int> GetClusterTable(VehicleChassisLocations originalLocation, Dictionary<VehicleChassisLocations, int> hitTable) {
            VehicleChassisLocations adjacentLocations = VehicleStructureRules.GetAdjacentLocations(originalLocation);
            Dictionary<VehicleChassisLocations, int> modHitTable = new Dictionary<VehicleChassisLocations, int>();
            foreach (KeyValuePair<VehicleChassisLocations, int> kvp in hitTable) {
                if ((adjacentLocations & kvp.Key) == kvp.Key) {
                    modHitTable.Add(kvp.Key, kvp.Value);
                }
            }
            return modHitTable;
        }

    }
}
