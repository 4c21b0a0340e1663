/*
 * Each stat bar method sums values from the mech's chassis, its inventory defs or its assigned
 * armor. It then scales the sum with Rate against a reference value, so currentValue falls in
 * 0..STAT_SCALE and maxValue is STAT_SCALE. CalculateTonnage instead reports raw tons against the
 * chassis' rated tonnage. The private iterators ComponentDefs and Weapons skip null entries, so an
 * empty or partly filled inventory simply adds nothing. The hardpoint counters only add to the
 * caller's counts, which lets a caller total several locations.
 */
namespace BattleTech
{
    /// <summary>
    /// The mech stat bars (firepower, heat efficiency, range, durability, melee, movement), each
    /// rated from 0 to the constants' STAT_SCALE, plus tonnage and hardpoint counts. The reference
    /// values come from the game's MechStatisticsConstants (their defaults when no game runs).
    /// </summary>
    public static class MechStatisticsRules
    {
        /// <summary>
        /// Each link of the chain is checked in turn. When any is missing, every access builds a
        /// new default instance, so edits to that copy are never kept. Each Calculate method reads
        /// this once into a local, so a single call uses one set of values.
        /// </summary>
        private static MechStatisticsConstantsDef Constants
        {
            get
            {
                if (UnityGameInstance.HasInstance && UnityGameInstance.BattleTechGame != null && UnityGameInstance.BattleTechGame.MechStatisticsConstants != null)
                {
                    return UnityGameInstance.BattleTechGame.MechStatisticsConstants;
                }
                return new MechStatisticsConstantsDef();
            }
        }

        /// <summary>Value over fullValue on the stat scale, clamped to 0..scale.</summary>
        private static float Rate(float value, float fullValue, MechStatisticsConstantsDef constants)
        {
            // A zero or negative reference value yields 0 instead of dividing by zero or flipping
            // the sign.
            if (fullValue <= 0f)
            {
                return 0f;
            }
            // With STAT_SCALE 10 and fullValue 300, a value of 150 rates 5, and 450 rates 15
            // before the clamp below cuts it to 10.
            float rating = value / fullValue * constants.STAT_SCALE;
            if (rating < 0f)
            {
                return 0f;
            }
            return rating > constants.STAT_SCALE ? constants.STAT_SCALE : rating;
        }

        /// <summary>Damage of every weapon fired once.</summary>
        public static void CalculateFirepowerStat(MechDef mechDef, ref float currentValue, ref float maxValue)
        {
            MechStatisticsConstantsDef constants = Constants;
            float damage = 0f;
            foreach (WeaponDef weapon in Weapons(mechDef))
            {
                // A weapon reporting zero or fewer shots still counts as one shot. For example,
                // Damage 5 with ShotsWhenFired 4 adds 20.
                damage += weapon.Damage * System.Math.Max(1, weapon.ShotsWhenFired);
            }
            currentValue = Rate(damage, constants.FULL_FIREPOWER_DAMAGE, constants);
            maxValue = constants.STAT_SCALE;
        }

        /// <summary>
        /// Heat dissipated (chassis heat sinks and mounted heat sinks) against heat made by firing
        /// every weapon; full when the mech sheds all of it, or has no weapon making heat.
        /// </summary>
        public static void CalculateHeatEfficiencyStat(MechDef mechDef, ref float currentValue, ref float maxValue)
        {
            MechStatisticsConstantsDef constants = Constants;
            // A missing chassis gives no base dissipation. With 10 chassis heat sinks at the
            // default 3 each, the base is 30.
            float dissipation = mechDef.Chassis != null ? mechDef.Chassis.Heatsinks * constants.CHASSIS_HEATSINK_DISSIPATION : 0f;
            float heat = 0f;
            foreach (MechComponentDef def in ComponentDefs(mechDef))
            {
                HeatSinkDef heatSink = def as HeatSinkDef;
                if (heatSink != null)
                {
                    dissipation += heatSink.DissipationCapacity;
                }
                WeaponDef weapon = def as WeaponDef;
                if (weapon != null)
                {
                    heat += weapon.HeatGenerated;
                }
            }
            // The heat check comes first because Rate returns 0 for a non-positive reference, and
            // a mech with no heat-making weapon must rate full instead. Dissipation 30 against
            // heat 60 rates 5 of 10, while dissipation at or above the heat clamps to 10.
            currentValue = heat <= 0f ? constants.STAT_SCALE : Rate(dissipation, heat, constants);
            maxValue = constants.STAT_SCALE;
        }

        /// <summary>The weapons' maximum ranges averaged, weighted by their damage.</summary>
        public static void CalculateRangeStat(MechDef mechDef, ref float currentValue, ref float maxValue)
        {
            MechStatisticsConstantsDef constants = Constants;
            float weightedRange = 0f;
            float totalWeight = 0f;
            foreach (WeaponDef weapon in Weapons(mechDef))
            {
                float weight = weapon.Damage * System.Math.Max(1, weapon.ShotsWhenFired);
                // A weapon with no damage still gets weight 1, so its range is counted. Ranges 600
                // at damage 40 and 200 at damage 0 average (24000 + 200) / 41, about 590.
                if (weight <= 0f)
                {
                    weight = 1f;
                }
                weightedRange += weapon.MaxRange * weight;
                totalWeight += weight;
            }
            // With no weapons the total weight is 0, so the average is 0 and the bar is empty.
            float averageRange = totalWeight > 0f ? weightedRange / totalWeight : 0f;
            currentValue = Rate(averageRange, constants.FULL_AVERAGE_RANGE, constants);
            maxValue = constants.STAT_SCALE;
        }

        /// <summary>Assigned armor (front and rear) plus the chassis' internal structure.</summary>
        public static void CalculateDurabilityStat(MechDef mechDef, ref float currentValue, ref float maxValue)
        {
            MechStatisticsConstantsDef constants = Constants;
            float points = ArmorPoints(mechDef);
            if (mechDef.Chassis != null)
            {
                foreach (ChassisLocations location in MechStructureRules.Locations)
                {
                    // Every location in MechStructureRules.Locations is read, so GetLocationDef
                    // has to return a def for each of them on any non-null chassis.
                    points += mechDef.Chassis.GetLocationDef(location).InternalStructure;
                }
            }
            currentValue = Rate(points, constants.FULL_DURABILITY_POINTS, constants);
            maxValue = constants.STAT_SCALE;
        }

        /// <summary>The chassis' melee and death-from-above damage.</summary>
        public static void CalculateMeleeStat(MechDef mechDef, ref float currentValue, ref float maxValue)
        {
            MechStatisticsConstantsDef constants = Constants;
            float damage = mechDef.Chassis != null ? mechDef.Chassis.MeleeDamage + mechDef.Chassis.DFADamage : 0f;
            currentValue = Rate(damage, constants.FULL_MELEE_DAMAGE, constants);
            maxValue = constants.STAT_SCALE;
        }

        /// <summary>The chassis' sprint distance.</summary>
        public static void CalculateMovementStat(MechDef mechDef, ref float currentValue, ref float maxValue)
        {
            MechStatisticsConstantsDef constants = Constants;
            // Both the chassis and its movement caps must exist, or the distance is 0.
            float distance = mechDef.Chassis != null && mechDef.Chassis.MovementCapDef != null ? mechDef.Chassis.MovementCapDef.MaxSprintDistance : 0f;
            currentValue = Rate(distance, constants.FULL_MOVEMENT_DISTANCE, constants);
            maxValue = constants.STAT_SCALE;
        }

        /// <summary>
        /// The mech's weight (the chassis' own, every component and the armor at
        /// ARMOR_PER_TENTH_TON points per tenth of a ton) and the chassis' rated tonnage.
        /// </summary>
        public static void CalculateTonnage(MechDef mechDef, ref float currentValue, ref float maxValue)
        {
            MechStatisticsConstantsDef constants = Constants;
            // InitialTonnage is the chassis' own weight, the base to which components and armor
            // are added.
            float tonnage = mechDef.Chassis != null ? mechDef.Chassis.InitialTonnage : 0f;
            foreach (MechComponentDef def in ComponentDefs(mechDef))
            {
                tonnage += def.Tonnage;
            }
            // A non-positive armor rate leaves armor weightless instead of dividing by zero.
            if (constants.ARMOR_PER_TENTH_TON > 0f)
            {
                // One ton holds ARMOR_PER_TENTH_TON × 10 points, so 400 points at the default 5
                // weigh 400 / 50 = 8 tons.
                tonnage += ArmorPoints(mechDef) / (constants.ARMOR_PER_TENTH_TON * 10f);
            }
            // The value is not clamped: an overloaded mech can report more than maxValue.
            currentValue = tonnage;
            maxValue = mechDef.Chassis != null ? mechDef.Chassis.Tonnage : 0f;
        }

        /// <summary>Adds the location's hardpoints of each kind to the counts.</summary>
        public static void GetHardpointCountForLocation(ChassisDef chassisDef, ChassisLocations location, ref int numBallistic, ref int numEnergy, ref int numMissile, ref int numSmall)
        {
            // A null chassis or a location without hardpoints leaves the counts untouched. The
            // counts are only incremented, so the caller has to start them at zero.
            if (chassisDef == null)
            {
                return;
            }
            HardpointDef[] hardpoints = chassisDef.GetLocationDef(location).Hardpoints;
            if (hardpoints == null)
            {
                return;
            }
            for (int i = 0; i < hardpoints.Length; i++)
            {
                // Mount categories other than these four are not counted in any bucket.
                switch (hardpoints[i].WeaponMount)
                {
                    case WeaponCategory.Ballistic:
                        numBallistic++;
                        break;
                    case WeaponCategory.Energy:
                        numEnergy++;
                        break;
                    case WeaponCategory.Missile:
                        numMissile++;
                        break;
                    case WeaponCategory.AntiPersonnel:
                        numSmall++;
                        break;
                }
            }
        }

        /// <summary>
        /// Forwards to the chassis overload; a null mechDef leaves the counts unchanged.
        /// </summary>
        public static void GetHardpointCountForLocation(MechDef mechDef, ChassisLocations location, ref int numBallistic, ref int numEnergy, ref int numMissile, ref int numSmall)
        {
            if (mechDef == null)
            {
                return;
            }
            GetHardpointCountForLocation(mechDef.Chassis, location, ref numBallistic, ref numEnergy, ref numMissile, ref numSmall);
        }

        private static float ArmorPoints(MechDef mechDef)
        {
            float points = 0f;
            foreach (ChassisLocations location in MechStructureRules.Locations)
            {
                LocationLoadoutDef loadout = mechDef.GetLocationLoadoutDef(location);
                if (loadout != null)
                {
                    // Front armor is taken as is, while a negative rear value adds nothing instead
                    // of lowering the total.
                    points += loadout.AssignedArmor + System.Math.Max(0f, loadout.AssignedRearArmor);
                }
            }
            return points;
        }

        /// <summary>
        /// Yields lazily. A null inventory yields nothing, and entries that are null or have no Def
        /// are skipped.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<MechComponentDef> ComponentDefs(MechDef mechDef)
        {
            if (mechDef.Inventory == null)
            {
                yield break;
            }
            for (int i = 0; i < mechDef.Inventory.Length; i++)
            {
                MechComponentRef componentRef = mechDef.Inventory[i];
                MechComponentDef def = componentRef != null ? componentRef.Def : null;
                if (def != null)
                {
                    yield return def;
                }
            }
        }

        /// <summary>
        /// Filters ComponentDefs down to weapons, so it inherits the same null skipping.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<WeaponDef> Weapons(MechDef mechDef)
        {
            foreach (MechComponentDef def in ComponentDefs(mechDef))
            {
                WeaponDef weapon = def as WeaponDef;
                if (weapon != null)
                {
                    yield return weapon;
                }
            }
        }
    }
}
