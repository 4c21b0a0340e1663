/*
 * Value types shared across the game: structs of public tuning fields for phases, piloting,
 * skills, to-hit and visibility, and enums for routes, travel, teams, terrain, stats, visibility
 * and weapons. The structs have no constructors or methods, so each field holds its type's default
 * until something assigns it. Copying a struct copies its fields, but any array field stays shared
 * between the copies. Several enums put an unset or invalid member at 0 so that a field never
 * assigned can be told apart; where 0 names a real choice, the default picks that choice.
 */
using BattleTech.Serialization;
using System;

namespace BattleTech
{
    /// <summary>
    /// One int for a special slot and one per weight, repeated for the plain, Vehicle and Turret
    /// names; an entry that is never set reads 0.
    /// </summary>
    public struct PhaseConstantsDef
    {
        public int PhaseSpecial;

        public int PhaseLight;

        public int PhaseMedium;

        public int PhaseHeavy;

        public int PhaseAssault;

        public int PhaseLightVehicle;

        public int PhaseMediumVehicle;

        public int PhaseHeavyVehicle;

        public int PhaseAssaultVehicle;

        public int PhaseLightTurret;

        public int PhaseMediumTurret;

        public int PhaseHeavyTurret;

        public int PhaseAssaultTurret;
    }

    /// <summary>
    /// NotSet is 0, so a value created without a context reads NotSet.
    /// </summary>
    public enum PilotingCheckContext
    {
        NotSet,
        DFAFailure
    }

    /// <summary>
    /// Mostly float tuning values, with bools as switches, two ints (InstabilityModifierDivisor and
    /// DefaultMaxInjuries) and one string array.
    /// </summary>
    public struct PilotingConstantsDef
    {
        public float PilotingBaseFloor;

        public float PilotingDivisor;

        public float PilotingModifierDivisor;

        public float PilotingDamageCTPenalizedModifier;

        public float PilotingDamageLegPenalizedModifier;

        public float PilotingDamageLegNonfunctionalModifier;

        public float PilotingDFAModifier;

        public float LocationDestroyedPermanentStabilityLoss;

        public bool OnlyPermanentLossFromLegs;

        public float SideTorsoBlackRelativeInstability;

        public float CenterTorsoYellowRelativeInstability;

        public float ArmBlackRelativeInstability;

        public float LegDamageRelativeInstability;

        public float InstabilityReductionLight;

        public float InstabilityReductionMedium;

        public float InstabilityReductionHeavy;

        public float InstabilityReductionAssault;

        public float InstabilityModifierFloor;

        public int InstabilityModifierDivisor;

        public float GutsBaseFloor;

        public float GutsDivisor;

        public float GutsModifierDivisor;

        public float GutsPenaltyFromHeadDamageMinor;

        public float GutsPenaltyFromHeadDamageMajor;

        public int DefaultMaxInjuries;

        public bool InjuryPenaltyOnlyPastGuts;

        public bool UseFixedInjuryPenalty;

        public float FixedInjuryPenalty;

        public bool InjuryFromSideTorsoDestruction;

        public bool InjuryFromAmmoExplosion;

        /// <summary>
        /// An array is a reference, so every copy of this struct shares one TurretAbilities array,
        /// and a change to its elements shows in all copies.
        /// </summary>
        public string[] TurretAbilities;
    }

    /// <summary>
    /// INVALID_UNSET is 0, the default, so a mode field that is never assigned reads as invalid
    /// rather than Drawing.
    /// </summary>
    [SerializableEnum("RouteEditorMode")]
    public enum RouteEditorMode
    {
        Drawing = 1,
        Complete = 2,
        INVALID_UNSET = 0
    }

    /// <summary>
    /// Real transit types start at 1; 0 is kept for INVALID_UNSET.
    /// </summary>
    [SerializableEnum("RouteTransitType")]
    public enum RouteTransitType
    {
        OneWay = 1,
        Circuit = 2,
        PingPong = 3,
        INVALID_UNSET = 0
    }

    /// <summary>
    /// A parameterless void callback for the end of a sequence; invoking it while it is null
    /// throws, so callers check it first.
    /// </summary>
    public delegate void SequenceFinished();

    [SerializableEnum("SimGameTravelStatus")]
    public enum SimGameTravelStatus
    {
        IN_SYSTEM = 0,
        AT_JUMP_POINT = 1,
        WARMING_ENGINES = 2,
        TRANSIT_TO_JUMP = 3,
        TRANSIT_FROM_JUMP = 4,
        TRANSITION_ANIMATING = 5,
        UNKNOWN = 6,
        /// <summary>
        /// Because IN_ORBIT shares 0 with IN_SYSTEM, the two compare equal, and a switch cannot
        /// list both as case labels.
        /// </summary>
        IN_ORBIT = IN_SYSTEM // the transit display's name for being in a system
    }

    /// <summary>
    /// Twelve default skill ints: gunnery, guts, piloting and tactics for each of the plain,
    /// Vehicle and Turret groups.
    /// </summary>
    public struct SkillConstantsDef
    {
        public int MechDefaultGunnery;

        public int MechDefaultGuts;

        public int MechDefaultPiloting;

        public int MechDefaultTactics;

        public int VehicleDefaultGunnery;

        public int VehicleDefaultGuts;

        public int VehicleDefaultPiloting;

        public int VehicleDefaultTactics;

        public int TurretDefaultGunnery;

        public int TurretDefaultGuts;

        public int TurretDefaultPiloting;

        public int TurretDefaultTactics;
    }

    /// <summary>
    /// NotSet (0) comes before the five skill kinds, so an unassigned SkillType reads NotSet.
    /// </summary>
    public enum SkillType
    {
        NotSet,
        Generalist,
        Piloting,
        Gunnery,
        Guts,
        Tactics
    }

    /// <summary>
    /// InstantlyAtSpawnPoint is 0, so an unassigned method reads as it, not as ViaLeopardDropship.
    /// </summary>
    [SerializableEnum("SpawnUnitMethodType")]
    public enum SpawnUnitMethodType
    {
        InstantlyAtSpawnPoint = 0,
        ViaLeopardDropship = 1
    }

    /// <summary>
    /// Implicit values run from NotSet 0 to Debug 13; inserting a member shifts every later value.
    /// </summary>
    public enum StabilityChangeSource
    {
        NotSet,
        Attack,
        BodyPartDamaged,
        BodyPartDestroyed,
        LegDestroyed,
        Effect,
        Moving,
        RemainingStationary,
        Bracing,
        StandingUp,
        DeferWithAbility,
        Jumping,
        DFA,
        Debug
    }

    /// <summary>
    /// INVALID_UNSET is -1, so the default value 0 is Landed: an unassigned state reads Landed, not
    /// invalid.
    /// </summary>
    [SerializableEnum("StartingDropshipAnimationState")]
    public enum StartingDropshipAnimationState
    {
        INVALID_UNSET = -1,
        Landed = 0,
        OffScreen = 1
    }

    public enum StatType
    {
        Invalid = 0,
        Movement = 1,
        HeatEffeciency = 2,
        Durability = 3,
        AvgRange = 4,
        Melee = 5,
        Firepower = 6
    }

    /// <summary>
    /// The SerializableEnum name differs from the type name; MECHS is 0 and so is the default.
    /// </summary>
    [SerializableEnum("StatsCompareType_ENUM")]
    public enum StatsType
    {
        MECHS,
        TURN_DIRECTOR,
        RANDOM_VALUES,
        ATTACK_DIRECTOR,
        INVOCATION_HANDLER,
        COMBAT_GAME_CONSTANTS
    }

    /// <summary>
    /// Computer is 0, so an unassigned controller reads Computer.
    /// </summary>
    [SerializableEnum("TeamController")]
    public enum TeamController
    {
        Computer = 0,
        Player1 = 1,
        Player2 = 2
    }

    /// <summary>
    /// Ten team slots numbered 1 to 10 sit above INVALID_UNSET at 0.
    /// </summary>
    [SerializableEnum("TeamEnum")]
    public enum TeamEnum
    {
        INVALID_UNSET = 0,
        PlayerOne = 1,
        PlayerOneSupport = 2,
        PlayerTwo = 3,
        PlayerTwoSupport = 4,
        Employer = 5,
        Target = 6,
        TargetsAlly = 7,
        NeutralToAll = 8,
        HostileToAll = 9,
        World = 10
    }

    /// <summary>
    /// A Flags enum in which each named value is one bit, from 0x8 to 0x2000, so values combine
    /// with | and are tested with &amp;. For example, Water | Forest is 0x18, and 0x18 &amp; Road
    /// is 0. Bits 0x1, 0x2 and 0x4 have no name here.
    /// </summary>
    [Flags]
    public enum TerrainMaskFlags
    {
        None = 0x0,
        Water = 0x8,
        Forest = 0x10,
        Rough = 0x20,
        Custom = 0x40,
        Road = 0x80,
        DeepWater = 0x100,
        Impassable = 0x200,
        DestroyedBuilding = 0x400,
        MapBoundary = 0x800,
        DropshipLandingZone = 0x1000,
        DangerousLocation = 0x2000
    }

    /// <summary>
    /// Marked System.Serializable; terrainMaskFlags can hold several TerrainMaskFlags bits at once.
    /// </summary>
    [Serializable]
    public struct TerrainValues
    {
        public float averageHeight;
        public float averageSteepness;
        public TerrainMaskFlags terrainMaskFlags;
    }

    public enum TimeOfDay
    {
        NotSet,
        Noon,
        GoldenHour,
        Midnight
    }

    /// <summary>
    /// Floats for most modifiers, bools as switches, and int, float and string arrays whose lengths
    /// are whatever the assigned data supplies. The arrays are shared, not duplicated, when the
    /// struct is copied.
    /// </summary>
    public struct ToHitConstantsDef
    {
        public float FiringArcDegrees;

        public float ToHitBaseFloor;

        public float ToHitGunneryDivisor;

        public bool ToHitUseSteppedAlgorithm;

        public int[] ToHitStepThresholds;

        public float[] ToHitStepValues;

        public float ToHitModifierDivisor;

        public float ToHitAssault;

        public float ToHitHeavy;

        public float ToHitMedium;

        public float ToHitLight;

        public float ToHitVehicleAssault;

        public float ToHitVehicleHeavy;

        public float ToHitVehicleMedium;

        public float ToHitVehicleLight;

        public float ToHitTurretAssault;

        public float ToHitTurretHeavy;

        public float ToHitTurretMedium;

        public float ToHitTurretLight;

        public float ToHitElevationLevelHeight;

        public float ToHitElevationModifierPerLevel;

        public bool ToHitElevationUseMultipleLevels;

        public bool ToHitElevationApplyPenalties;

        public float ToHitMinimumRange;

        public float ToHitShortRange;

        public float ToHitMediumRange;

        public float ToHitLongRange;

        public float ToHitMaximumRange;

        public float ToHitCoverObstructed;

        public float DamageResistanceObstructed;

        public float DamageResistanceIndirectFire;

        public float ClusterChanceOriginalLocationMultiplier;

        public float ClusterChanceAdjacentMultiplier;

        public float ClusterChanceNonadjacentMultiplier;

        public bool ClusterChanceNeverMultiplyHead;

        public bool ClusterChanceNeverClusterHead;

        public int GunnerySkillMultiTarget2;

        public float ToHitMultiTarget2Targets2;

        public int GunnerySkillMultiTarget3;

        public float ToHitMultiTarget3Targets2;

        public float ToHitMultiTarget3Targets3;

        public float ToHitIndirect;

        public float ToHitShutdownTargetBonus;

        public float ToHitShutdownTargetBonusMelee;

        public float ToHitProneTargetBonus;

        public float ToHitProneTargetBonusMelee;

        public float ToHitSelfOverheated;

        public float ToHitSelfSprinted;

        public float ToHitSelfWalkLight;

        public float ToHitSelfWalkMedium;

        public float ToHitSelfWalkHeavy;

        public float ToHitSelfWalkAssault;

        public float ToHitSelfWalkVehicle;

        public float ToHitSelfStoodUp;

        public float ToHitSelfArmMountedWeapon;

        public bool SensorLockStripsEvasivePips;

        public int SensorLockPipsStripped;

        public float[] ToHitMovingTargetDistances;

        public float[] ToHitMovingPipUMs;

        public int[] EvasivePipsMovingTarget;

        public string[] ToHitMovingTargetStrings;

        public float ToHitSelfWeaponDamaged;

        public float ToHitSelfWeaponLocationDamagedMinor;

        public float ToHitSelfWeaponLocationDamagedMajor;

        public bool UseMultipleGuardLevels;

        public int[] WeaponsAffectedByEvasive;

        public int[] WeaponCategoriesAffectedByEvasive;

        public int[] WeaponTypesGuaranteedEvasiveStrip;

        public float TacticsBaseFloor;

        public float TacticsDivisor;

        public float TacticsModifierDivisor;

        public float ToHitOffensivePush;
    }

    /// <summary>
    /// Spotting and sensor tuning; NumSensorLockSteps and NumShadowingSteps are the only ints, and
    /// the two effect fields are EffectData values.
    /// </summary>
    public struct VisibilityConstantsDef
    {
        public float BaseSpotterDistance;

        public float SpotterTacticsMultiplier;

        public float RatioFullVis;

        public float RatioObstructedVis;

        public float MinRatioFromActors;

        public float ShutDownVisibilityModifier;

        public float ShutDownSignatureModifier;

        public float BaseSensorDistance;

        public bool UseAsymmetricalSensors;

        public bool ShowExtendedBlipsBeforeContact;

        public float ExtendedSensorDistanceMultiplier;

        public float SensorHysteresisAdditive;

        public float ShutdownSpottingDistanceMultiplier;

        public float ProneSpottingDistanceMultiplier;

        public bool AllowRearArcSpotting;

        public int NumSensorLockSteps;

        public EffectData SensorLockSingleStepEffect;

        public EffectData FiredWeaponsEffect;

        public float MaxShadowingDistance;

        public int NumShadowingSteps;
    }

    /// <summary>
    /// Values rise from None 0 to LOSFull 9, but no member has 7, so casting 7 gives an unnamed
    /// VisibilityLevel.
    /// </summary>
    [SerializableEnum("VisibilityLevel")]
    public enum VisibilityLevel
    {
        None = 0,
        BlobLarge = 1,
        BlobMedium = 2,
        BlobSmall = 3,
        Blip0Minimum = 4,
        Blip1Type = 5,
        BlipDamaged = 6,
        Blip4Maximum = 8,
        LOSFull = 9
    }

    /// <summary>
    /// Explicit values 0 to 6, with NotSet at 0.
    /// </summary>
    [SerializableEnum("WeaponCategory")]
    public enum WeaponCategory
    {
        NotSet = 0,
        Ballistic = 1,
        Energy = 2,
        Missile = 3,
        AntiPersonnel = 4,
        AMS = 5,
        Melee = 6
    }
}
