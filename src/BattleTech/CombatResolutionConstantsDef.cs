/*
 * Groups tuning values for combat resolution (melee and DFA damage, instability, miss offsets,
 * impact multipliers, guarded and evasive counters, stability dumps and crit chance) as public
 * fields of a value-type struct. Nothing here checks ranges or relations between fields; unset
 * floats and ints read 0 and unset bools read false.
 */
namespace BattleTech
{
    public struct CombatResolutionConstantsDef
    {
        /// <summary>
        /// Separate weightings for punch, kick and tackle; this struct does not require them to sum
        /// to any total.
        /// </summary>
        public float MeleePunchWeighting;
        public float MeleeKickWeighting;
        public float MeleeTackleWeighting;
        public float MeleeDamageTonnageMultiplier;
        public float MeleeDamageDFAMultiplier;
        public float DFASelfDamageMultiplier;
        public float DFASelfDamagePilotingDivisor;
        public float DFAMissedPilotingModifier;
        public float MeleeDamageMultiplierTurret;
        public float MeleeDamageMultiplierVehicle;
        public float DefaultUnsteadyThreshold;
        public float MeleeInstabilityNormalMultiplier;
        public float MeleeInstabilityChargeMultiplier;
        public float MeleeInstabilityDFAMultiplier;
        public float ChargeDistanceThreshold;
        /// <summary>
        /// An int, unlike the float multipliers around it, so a fractional threshold cannot be
        /// stored.
        /// </summary>
        public int HeavyHitReactDamageThreshold;
        // Force Multipliers
        public float ComponentDestructionForceMultiplier;
        public float BuildingDestructionForceMultiplier;
        public float FlimsyDestructionForceMultiplier;
        // Miss Offsets - what it says on the tin
        public float MissOffsetHorizontalMin;
        public float MissOffsetHorizontalMax;
        public float MissOffsetVerticalMin;
        public float MissOffsetVerticalMax;
        // Damage impact stuff
        public float HeavyDamageThreshold;
        public float LowArmorThreshold;
        /// <summary>
        /// One multiplier per AttackImpactQuality value: Glancing, Normal and Solid.
        /// </summary>
        public float GlancingBlowDamageMultiplier;
        public float NormalBlowDamageMultiplier;
        public float SolidBlowDamageMultiplier;
        public float AICritChanceBaseMultiplier;
        // Bonuses
        public bool UnsteadyCountersGuarded;
        public bool MeleeCountersGuarded;
        public bool SolidDamageCountersGuarded;
        public bool SensorLockCountersGuarded;
        // Evasive 
        public bool UnsteadyCountersEvasive;
        public bool MeleeCountersEvasive;
        public bool SolidDamageCountersEvasive;
        public bool SensorLockCountersEvasive;
        public bool VehiclesGetEvasive;
        public float VehicleEvasiveResultMultiplier;
        public bool VehiclesGetGuarded;
        public float EvasiveDodgeChance;
        // Entrenched Bonus
        public float EntrenchedMultiplier;
        // Instability/Stability
        public int StabilityLevels;
        public int StabilityDumpStationary;
        public int StabilityDumpStoodUp;
        public int StabilityDumpMoving;
        public int StabilityDumpJumping;
        public int StabilityDumpBracing;
        public int StabilityDumpAbilityDefer;
        public int StabilityDumpDFA;
        // Critical Hit Chance
        public bool SearchForValidCritSlot;
        
        public float MinCritChance;

        // Allow Total Negative Modifiers
        public bool AllowTotalNegativeModifier;

    }
}
