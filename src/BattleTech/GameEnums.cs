/*
 * Game-wide enums for build inclusion, profile sections, ranges, regions, roads, ship upgrades,
 * shop items, crew, logging, reputation, ship animation, unit roles and types, voice-over events
 * and odds, vehicle locations and movement, weather and work orders. Many take implicit,
 * declaration-order values, so inserting a member shifts the later ones. The rest set values
 * explicitly, sometimes with gaps.
 */
using BattleTech.Serialization;
using System;

namespace BattleTech
{
    public enum PlayableState
    {
        IncludeInBuild,
        IncludeForTest,
        Exclude
    }

    /// <summary>
    /// The values are hex but are not single bits, and there is no Flags attribute:
    /// PositionalFactors (0x3) equals AllInfluenceMaps | Locations, so compare with == rather than
    /// a bit mask.
    /// </summary>
    public enum ProfileSection
    {
        AllInfluenceMaps = 0x1,
        Locations = 0x2,
        PositionalFactors = 0x3,
        HostileFactors = 0x4,
        AllyFactors = 0x5
    }

    [SerializableEnum("RangeCategory")]
    public enum RangeCategory
    {
        Short,
        Medium,
        Long
    }

    [SerializableEnum("RegionDisplayType")]
    public enum RegionDisplayType
    {
        Hidden,
        Positive,
        Negative
    }

    [SerializableEnum("RegionVersion")]
    public enum RegionVersion
    {
        VersionZero,
        VersionOne
    }

    /// <summary>
    /// DONE is 1 and DEFER is 2, so 0 has no name yet is what an unassigned field holds; the
    /// SerializableEnum name also differs from the type name.
    /// </summary>
    [SerializableEnum("ReserveActionType")]
    public enum ReserveActorAction
    {
        DONE = 1,
        DEFER
    }

    public enum RoadAppliedState
    {
        Unapplied,
        Applied,
        Complete
    }

    public enum RoadModel
    {
        None,
        OneLaneRoad,
        TwoLaneRoad
    }

    /// <summary>
    /// Custom is 0, and the explicit values skip 3. OneLaneRoad and TwoLaneRoad are 5 and 6 here
    /// but 1 and 2 in RoadModel, so converting between the two enums by value mismatches.
    /// </summary>
    public enum RoadPreset
    {
        Custom,
        RampedTerrain = 1,
        RiverWalkable = 2,
        RoadDirt = 4,
        OneLaneRoad = 5,
        TwoLaneRoad = 6
    }

    public enum RoadSplineMask
    {
        None,
        Road,
        River
    }

    [SerializableEnum("ShipUpgradeCategory")]
    public enum ShipUpgradeCategory
    {
        POWER_SYSTEM,
        STRUCTURE,
        DRIVE_SYSTEM,
        HABITAT_POD,
        MED_BAY,
        RECREATION,
        MECH_BAY,
        REPAIR_REFIT,
        TRAINING
    }

    /// <summary>
    /// Chassis_DEPRECATED holds 0 and is the default; removing it would shift every other value
    /// down by one.
    /// </summary>
    [SerializableEnum("ShopItemType")]
    public enum ShopItemType
    {
        Chassis_DEPRECATED,
        Weapon,
        AmmunitionBox,
        HeatSink,
        JumpJet,
        MechPart,
        Upgrade,
        Mech
    }

    public enum SimGameCrew
    {
        Crew_Darius,
        Crew_Sumire,
        Crew_Yang,
        Crew_Farah
    }

    public enum SimGameLogLevel
    {
        VERBOSE,
        MAJOR,
        CRITICAL
    }

    /// <summary>
    /// A symmetric scale from -3 to 3 with INDIFFERENT at 0, the default. One step up is adding 1:
    /// DISLIKED (-1) + 1 is INDIFFERENT.
    /// </summary>
    public enum SimGameReputation
    {
        LOATHED = -3,
        HATED = -2,
        DISLIKED = -1,
        INDIFFERENT = 0,
        LIKED = 1,
        FRIENDLY = 2,
        ALLIED = 3
    }

    /// <summary>
    /// INVALID is -1 and NONE is 0, so the default is NONE; the rest count up implicitly from
    /// ORBIT_PLANET 1 to LEAVE_PLANET 8.
    /// </summary>
    public enum SimGameShipAnimation
    {
        INVALID = -1,
        NONE = 0,
        ORBIT_PLANET,
        DOCK_AT_JUMPSHIP,
        LEAVE_JUMPSHIP,
        JUMPSHIP_CHARGE_AND_JUMP,
        JUMPSHIP_CHARGE_AND_JUMP_THEN_LEAVE,
        TRAVEL_IN_SPACE,
        ARRIVE_AT_PLANET,
        LEAVE_PLANET
    }

    [SerializableEnum("UnitRole")]
    public enum UnitRole
    {
        Undefined,
        Brawler,
        Sniper,
        Suppression,
        Flanker,
        Turret,
        Vehicle,
        Spotter,
        Scout,
        LastManStanding,
        NonCombatant,
        MeleeOnly
    }

    /// <summary>
    /// Flags in which each unit kind is one bit, so kinds combine: Mech | Vehicle is 3. UNDEFINED
    /// (0) matches no bit test.
    /// </summary>
    [Flags]
    [SerializableEnum("UnitType")]
    public enum UnitType
    {
        UNDEFINED = 0,
        Mech = 1,
        Vehicle = 2,
        Turret = 4,
        Building = 8
    }

    public enum VOEventType
    {
        Pilot,
        Computer,
        NPC,
        Story
    }

    /// <summary>
    /// Every value is explicit, written in a mix of hex and decimal (43, 44, 50, 30, 100, 70, 80),
    /// so declaration order says nothing about value. The members span 30 to 113 with no repeats,
    /// while 31 to 40, 69 and 110 have no member; check both notations before adding a value.
    /// </summary>
    public enum VOEvents
    {
        Generic = 0x49,
        Objective_Acquired_Object = 0x29,
        Objective_Acquired_VIP = 0x2A,
        AirstrikeLaunched_Enemy = 43,
        AirstrikeLaunched_Ally = 44,
        ArtilleryLaunched_Enemy = 0x36,
        ArtilleryLaunched_Ally = 0x37,
        SensorLock_Ally = 0x70,
        SensorLock_Enemy = 0x71,
        Ability_Drone_Deployed = 0x42,
        Commander_Retreat = 0x5C,
        Resupply_Support_Used = 0x5E,
        AmmoDepleted_AC10 = 0x2D,
        AmmoDepleted_AC2 = 0x2E,
        AmmoDepleted_AC20 = 0x2F,
        AmmoDepleted_AC5 = 0x30,
        AmmoDepleted_Gauss = 0x31,
        AmmoDepleted_LRM = 50,
        AmmoDepleted_MG = 0x33,
        AmmoDepleted_Multiple = 0x34,
        AmmoDepleted_SRM = 0x35,
        AmmoDepleted_Flamer = 0x6D,
        Chatter_Generic = 0x39,
        Chatter_Arid = 0x3A,
        Chatter_Frozen = 0x3B,
        Chatter_Jungle = 0x3C,
        Chatter_Martian = 0x3D,
        Chatter_Urban = 0x3E,
        Chatter_Verdant = 0x3F,
        Chatter_PVP = 0x5A,
        EnemySpotted_Blip = 0x68,
        EnemySpotted_Blip_Additional = 0x69,
        EnemySpotted_Flank = 0x65,
        Mech_Chosen = 0x40,
        Mech_Done = 0x41,
        Mech_Reserve = 0x5B,
        Mech_Overheat_Warning = 0x54,
        Mech_Overheat_Shutdown = 0x53,
        Mech_Instability_Fall = 0x4F,
        Mech_Stand_Restart = 0x51,
        Mech_Power_Restart = 0x6A,
        MechMove_Move = 0x52,
        MechMove_Jump = 0x4E,
        MechMove_Sprint = 0x5D,
        AttackTarget_Alpha = 30,
        AttackTarget_DFA = 0x5F,
        AttackTarget_Fire = 0x60,
        AttackTarget_Melee = 0x61,
        AttackTarget_Miss = 0x62,
        AttackTarget_MultiTarget = 0x63,
        AttackTarget_Rear = 100,
        AttackTarget_Critical = 0x43,
        AttackTarget_Kill = 0x44,
        AttackTarget_Kill_Vehicle = 70,
        AttackTarget_Kill_Turret = 0x6B,
        AttackTarget_Kill_Building = 0x38,
        AttackTarget_Structure = 0x6C,
        TakeDamage_Light = 0x4A,
        TakeDamage_Critical = 0x4B,
        TakeDamage_Heavy = 0x4C,
        TakeDamage_Internal = 0x4D,
        TakeDamage_Limping = 80,
        TakeDamage_WeaponLost = 0x66,
        TakeDamage_WeaponLost_All = 0x67,
        TakeDamage_AllyDestroyed = 0x47,
        TakeDamage_PilotKilled = 0x48,
        Pilot_Death = 0x55,
        Pilot_Demoralized = 0x56,
        Pilot_TakeDamage = 0x57,
        Pilot_Inspired = 0x58,
        Pilot_Wakeup = 0x59,
        Pilot_Ejecting = 0x6F
    }

    public enum VOPlayChance
    {
        Always,
        Common,
        Uncommon,
        Rare,
        Special
    }

    /// <summary>
    /// Flags in which Turret to Rear are bits 0x1 to 0x10. All (0x1F) is all five bits, and
    /// MainBody (0x1E) is All without Turret. Invalid (0x10000) lies outside All, so value &amp;
    /// All drops it.
    /// </summary>
    [Flags]
    [SerializableEnum("Types_VehicleChassisLocations")]
    public enum VehicleChassisLocations
    {
        None = 0x0,
        Turret = 0x1,
        Front = 0x2,
        Left = 0x4,
        Right = 0x8,
        Rear = 0x10,
        All = 0x1F,
        MainBody = 0x1E,
        Invalid = 0x10000
    }

    public enum VehicleMovementType
    {
        Wheeled,
        Tracked,
        Hovered,
        Aerospace
    }

    public enum Weather
    {
        NotSet,
        Clear,
        Fog,
        Rain,
        Snow
    }

    /// <summary>
    /// Explicit starts at 0, 20, 30, 50 and 100 begin each group, and values count up implicitly
    /// after them. NotificationGeneric to MedLabHeal are 0 to 11, the travel members are 30 to 33,
    /// and MechLabGeneric to MechLabReadyMech are 100 to 105. Inserting a member shifts the rest of
    /// its group and can reach the next group's start.
    /// </summary>
    [SerializableEnum("WorkOrderType")]
    public enum WorkOrderType
    {
        NotificationGeneric,
        NotificationEvent,
        NotificationResoration,
        NotificationArgo,
        NotificationCmdCenter,
        NotificationBarracks,
        NotificationEngineering,
        NotificationNavigation,
        NotificationMechBay,
        NotificationCptQuarters,
        MedLabGeneric,
        MedLabHeal,
        ArgoUpgradeGeneric = 20,
        TravelGeneric = 30,
        TravelToJumpPoint,
        TravelJumping,
        TravelToSystem,
        FinancialReport = 50,
        MechLabGeneric = 100,
        MechLabComponentRepair,
        MechLabMechRepair,
        MechLabComponentInstall,
        MechLabModifyArmor,
        MechLabReadyMech
    }
}
