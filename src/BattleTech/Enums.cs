/*
 * Declares shared enumerations, plain data structs of tuning constants, and the interfaces that
 * combat actors, stack sequences, encounter objects, validators and tooltip sources implement.
 * Many enums carry SerializableEnum, and several struct and interface members carry
 * SerializableMember, whose SerializationTarget flags mark a member for save games, networking or
 * both. Several enums set explicit numbers rather than relying on declaration order.
 * EjectionFloatieMessage and DespawnFloatieMessage take their values straight from DeathMethod, so
 * those numbers must stay stable. No logic is declared here; behaviour lives in the types that
 * implement or consume these declarations.
 */
using BattleTech.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BattleTech {
  /// <summary>
  /// Values are explicit and run contiguously from 6 to 42. No member is 0, so a
  /// default-initialised field of this type holds an unnamed value and Enum.IsDefined returns false
  /// for it.
  /// </summary>
  public enum ComputerVOEvents {
    Access_Denied = 6,
    Access_Granted = 7,
    Airstrike_Confirmed = 8,
    Airstrike_Pressed = 9,
    Artillery_Confirmed = 10,
    Artillery_Pressed = 11,
    Authenticate_Command_ID = 12,
    Authenticate_Generic = 13,
    Base_Confirmed = 14,
    Commander_Rockhouse = 15,
    Mech_Powerup_Enemy = 16,
    Mech_Powerup_Player = 17,
    Mission_Fail = 18,
    Mission_Load = 19,
    Mission_Start = 20,
    Mission_Success = 21,
    Objective_All_Units_Destroyed = 22,
    Objective_Complete_No = 23,
    Objective_Complete_Yes = 24,
    Objective_Secondary_Complete_No = 25,
    Objective_Timer = 26,
    Retreat_Confirmed = 27,
    Satellite_Pressed = 28,
    Sorry_Dave = 29,
    Support_Confirmed = 30,
    Support_Pressed = 31,
    Transmission_Incoming = 32,
    Vehicle_Confirmed = 33,
    Vehicle_Powerup_Enemy = 34,
    Warning_Airstrike_Inbound = 35,
    Warning_Airstrike_Possible = 36,
    Warning_Artillery_Inbound = 37,
    Warning_Artillery_Possible = 38,
    Warning_Generic = 39,
    Warning_Reinforcements_Enemy = 40,
    Welcome_Commander = 41,
    Welcome_Generic = 42,
  }

  /// <summary>
  /// The underlying numbers are part of the contract. EjectionFloatieMessage and
  /// DespawnFloatieMessage are defined from the values 12 through 16, so renumbering any of those
  /// members changes both of those enums as well.
  /// </summary>
  [SerializableEnum("DeathMethod")]
  public enum DeathMethod {
    NOT_SET = 0,
    HeadDestruction = 1,
    CenterTorsoDestruction = 2,
    LegDestruction = 3,
    AmmoExplosion = 4,
    EngineDestroyed = 5,
    GyroDestroyed = 6,
    PilotKilled = 7,
    CockpitDestroyed = 8,
    VitalComponentDestroyed = 9,
    Unknown = 10,
    VehicleLocationDestroyed = 11,
    PilotEjection = 12,       //Used for the floatie message
    /// <summary>
    /// This member is declared before 13 but numbered 16, so declaration order and numeric order
    /// differ here. Sorting or comparing by value places it after DespawnedEscaped (15).
    /// </summary>
    PilotEjectionNoMessage = 16, //Generic Pilot Eject that will only use default "orange" explosion
    PilotEjectionActorDisabled = 13, //Triggered by the DisableEjectDef, these will NOT spawn the actual pilot
    DespawnedNoMessage = 14,
    DespawnedEscaped = 15
  }

  /// <summary>
  /// Each named member reuses a DeathMethod value, so a cast through int keeps the meaning. For
  /// example, (DeathMethod)(int)EjectionFloatieMessage.NoMessage is PilotEjectionNoMessage, and
  /// both are 16. NOT_SET is 0, matching DeathMethod.NOT_SET.
  /// </summary>
  [SerializableEnum("EjectionFloatieMessage")]
  public enum EjectionFloatieMessage {
    NOT_SET = 0,
    PilotEjected = DeathMethod.PilotEjection, //Used for the floatie message
    NoMessage = DeathMethod.PilotEjectionNoMessage, //Generic Pilot Eject that will only use default "ORANGE" explosion
    ActorDisabled = DeathMethod.PilotEjectionActorDisabled  //Triggered by the DisableEjectDef, these will NOT spawn the actual pilot
  }
  /// <summary>
  /// Uses the same scheme as the ejection messages. NoMessage is 14 and Escaped is 15, the values
  /// of DeathMethod.DespawnedNoMessage and DespawnedEscaped, so the two types convert into each
  /// other by a plain cast.
  /// </summary>
  [SerializableEnum("DespawnFloatieMessage")]
  public enum DespawnFloatieMessage {
    NOT_SET = 0,
    NoMessage = DeathMethod.DespawnedNoMessage,
    Escaped = DeathMethod.DespawnedEscaped
  }

  /// <summary>
  /// Implicit values run from 0 to 2, so a field that was never assigned reads as Far.
  /// </summary>
  [SerializableEnum("DialogCameraDistance")]
  public enum DialogCameraDistance{
    Far,
    Medium,
    Close
  }

  /// <summary>
  /// Default is the zero member, so an unassigned field behaves as Default height.
  /// </summary>
  [SerializableEnum("DialogCameraHeight")]
  public enum DialogCameraHeight {
    Default,
    Low,
    High
  }

  /// <summary>
  /// Use this to track the state of a particular EncounterObject's dialogues
  /// </summary>
  public enum DialogState {
    /// <summary>
    /// None is 0 and is the value a new field starts with. Talking is 1 and Finished is 2, in
    /// declaration order.
    /// </summary>
    None,
    Talking,
    Finished
  }

  /// <summary>
  /// NONE is 0 and the rest step by 10 from 10 to 100. A member added without a value takes the
  /// previous value plus one, for example 11 after m010, not 15 or 20.
  /// </summary>
  [SerializableEnum("DialogueAudioEventEnum")]
  public enum DialogueAudioEventEnum {
    NONE,
    AudioSwitch_dialog_lines_m010 = 10,
    AudioSwitch_dialog_lines_m020 = 20,
    AudioSwitch_dialog_lines_m030 = 30,
    AudioSwitch_dialog_lines_m040 = 40,
    AudioSwitch_dialog_lines_m050 = 50,
    AudioSwitch_dialog_lines_m060 = 60,
    AudioSwitch_dialog_lines_m070 = 70,
    AudioSwitch_dialog_lines_m080 = 80,
    AudioSwitch_dialog_lines_m090 = 90,
    AudioSwitch_dialog_lines_m100 = 100
  }

  [SerializableEnum("DialogueShownStatus")]
  public enum DialogueShownStatus {
    NotShown,
    Shown
  }

  /// <summary>
  /// INVALID_UNSET is 0, so a dialogue whose source was never assigned stays distinguishable from
  /// the three real sources.
  /// </summary>
  [SerializableEnum("DialogueSourceType")]
  public enum DialogueSourceType {
    INVALID_UNSET,
    FromEditor, // this dialog is streamed from dialog parameters and text in the editor
    FromFile,   // this dialog is streamed entirely from a file on disk
    FromBucket  // this dialog is streamed from a dialog bucket distributed with game
  }

  /// <summary>
  /// INVALID_UNSET takes 0 and ByFaction_NOTIMPLEMENTED is 5. Values follow declaration order, so
  /// inserting a member shifts every later one.
  /// </summary>
  [SerializableEnum("Disposition")]
  public enum Disposition {
    INVALID_UNSET,
    Player,
    Enemy,
    Friendly,
    Neutral,
    ByFaction_NOTIMPLEMENTED
  }

  /// <summary>
  /// Numbers do not follow declaration order. Landed is 0, so a zero-initialised field reads as
  /// Landed rather than INVALID_UNSET, which is -1 and must be assigned explicitly.
  /// </summary>
  [SerializableEnum("DropshipAnimationState")]
  public enum DropshipAnimationState {
    INVALID_UNSET = -1,
    OffScreen = 1,
    Landing = 2,
    Landed = 0,
    TakingOff = 3,
    Dropoff = 4
  }

  /// <summary>
  /// The name passed to the attribute is DropshipMenu, not the type name DropshipMenuType. Values
  /// are implicit, from INVALID_UNSET at 0 up to Alexander at 18. Appending at the end keeps
  /// existing numbers; inserting anywhere else shifts all later ones.
  /// </summary>
  [SerializableEnum("DropshipMenu")]
  public enum DropshipMenuType {
    INVALID_UNSET,
    Contract,
    Mechwarrior,
    MedTech,
    MechTech,
    ShipUpgrade,
    Breakdown,
    CharCustomization,
    MechBay,
    Navigation,
    Darius,
    Sumire,
    Farah,
    Yang,
    HiringHall,
    Shop,
    Reputation,
    Kamea,
    Alexander
  }

  [SerializableEnum("DropshipType")]
  public enum DropshipType {
    INVALID_UNSET,
    Leopard,
    Union,
    Argo
  }

  /// <summary>
  /// Mutable value type with seven public fields. Assigning it copies all of them, so changing a
  /// copy leaves the source untouched.
  /// </summary>
  public struct DynamicAIRoleConstants {
    public float hysteresis;

    public int brawlerMinAbs;
    public float brawlerMaxFrac;
    public float brawlerTagMultiplier;

    public int sniperMinAbs;
    public float sniperMaxFrac;
    public float sniperTagMultiplier;
  }

  /// <summary>
  /// Signed values are centred on Normal = 0 but declared out of numeric order. Comparisons with
  /// &lt; or &gt; follow the numbers: Spartan (-2) &lt; Restrictive (-1) &lt; Normal &lt; Generous
  /// (1) &lt; Extravagant (2). A default field reads as Normal.
  /// </summary>
  public enum EconomyScale {
    Normal = 0,

    Restrictive = -1,

    Spartan = -2,

    Generous = 1,

    Extravagant = 2,
  }

  [SerializableEnum("EffectNature")]
  public enum EffectNature {
    NotSet,
    Buff,
    Debuff
  }

  /// <summary>
  /// NotSet is 0, so an effect whose target type was never filled in is recognisable as unset.
  /// AllEnemies is the highest at 8.
  /// </summary>
  [SerializableEnum("EffectTargetType")]
  public enum EffectTargetType {
    NotSet,
    Creator,
    SingleTarget,
    LanceMatesWithinRange,
    AlliesWithinRange,
    EnemiesWithinRange,
    AllLanceMates,
    AllAllies,
    AllEnemies
  }

  /// <summary>
  /// Unlike the neighbouring effect enums there is no NotSet member. Passive is 0, so an unassigned
  /// trigger reads as Passive.
  /// </summary>
  [SerializableEnum("EffectTriggerType")]
  public enum EffectTriggerType {
    Passive,
    OnActivation,
    OnHit,
    OnDamaged,
    OnWeaponFire
  }

  /// <summary>
  /// VFXEffect is 4 and the next member jumps to 7. The values 5 and 6 have no names, so casting
  /// either yields an unnamed value that Enum.IsDefined rejects. A member appended without a value
  /// would become 10.
  /// </summary>
  [SerializableEnum("EffectType")]
  public enum EffectType {
    NotSet,
    StatisticEffect,
    TagEffect,
    ActorBurningEffect,
    VFXEffect,
    InstantModEffect = 7,
    PoorlyMaintainedEffect = 8,
    FloatieEffect = 9
  }
  /// <summary>
  /// NotSet is 0, followed by OnFired at 1 and OnDamaged at 2.
  /// </summary>
  [SerializableEnum("FloatieEffectEvent")]
  public enum FloatieEffectEvent
  {
    NotSet,
    OnFired,
    OnDamaged
  }

  /// <summary>
  /// There is no unset member. Active is 0, and it is what an unassigned status reads as.
  /// </summary>
  public enum EncounterObjectStatus {
    Active,
    Inactive,
    Finished,
    Nothing,
    ControlledByContract
  }

  [SerializableEnum("EncounterPhysicalObjectType")]
  public enum EncounterPhysicalObjectType {
    INVALID_UNSET,
    Region,
    Structure,
    Bridge,
    Prop
  }

  /// <summary>
  /// INVALID_UNSET is -1, so the zero default is SinglePlayer. MultiPlayerVersus and
  /// MultiPlayerCoOp follow as 1 and 2.
  /// </summary>
  [SerializableEnum("EncounterPlayStyle")]
  public enum EncounterPlayStyle {
    INVALID_UNSET = -1,
    SinglePlayer,
    MultiPlayerVersus,
    MultiPlayerCoOp
  }

  public struct EndingPair {
    public LifepathNodeEnding ending;
    public LifepathNodeDef nextNode;
  }

  /// <summary>
  /// Declared in rising order from None (0) to CriticalError (4). A numeric comparison such as type
  /// &gt;= Warning therefore selects Warning, Error and CriticalError.
  /// </summary>
  public enum EventEditorValidationMessageType {
    None,
    Info,
    Warning,
    Error,
    CriticalError
  }

  /// <summary>
  /// Values are explicit and out of declaration order. Every value from 0 to 12 is used
  /// (TertiaryMechWarrior is 9, RandomMech 10, DeadMechWarrior 11, Map 12), and None is -1. The
  /// zero default is Company, and 13 is the lowest free value.
  /// </summary>
  [SerializableEnum("EventScope")]
  public enum EventScope {
    None = -1,
    Company = 0,
    MechWarrior = 1,
    DeadMechWarrior = 11,
    Mech = 2,
    Commander = 3,
    StarSystem = 4,
    Map = 12,
    SecondaryMechWarrior = 5,
    SecondaryMech = 6,
    TertiaryMechWarrior = 9,
    AllMechWarriors = 7,
    AllMechs = 8,
    RandomMech = 10
  }

  /// <summary>
  /// Uses an explicit int underlying type with mixed numbering. NoFaction through Locals are
  /// implicit, running from 1 to 17, and fixed blocks then start at 50, 100 and 1000. Inserting a
  /// member inside the implicit run shifts every later one; for example, one added after Davion
  /// would move Locals from 17 to 18, while the explicit blocks stay put.
  /// </summary>
  [SerializableEnum("Faction")]
  public enum Faction : int {
    INVALID_UNSET = 0,
    NoFaction,

    Davion,
    Liao,
    Kurita,
    Marik,
    Steiner,
    TaurianConcordat,
    MagistracyOfCanopus,
    AuriganDirectorate,
    AuriganRestoration,
    ComStar,
    MercenaryReviewBoard,
    AuriganPirates,
    AuriganMercenaries,

    Player1sMercUnit,
    Player2sMercUnit,
    Locals,

    MagistracyCentrella = 50,
    MajestyMetals = 51,

    //mercs
    Nautilus = 52,
    Betrayers = 53,

    /// <summary>
    /// Starting this block at 100 keeps these team-relative members clear of the fixed factions,
    /// which end at 53.
    /// </summary>
    Faction_Employer = 100, // employerTeam Faction
    Faction_Target = 101,    // targetFaction Team Faction
    Faction_TargetsAlly = 102, // alliedFaction Team Faction
    Faction_Neutral = 103,  // neutralFaction Team faction for all contracts

    //catch-all
    Owner = 1000,
  }

  /// <summary>
  /// Struct of three floats, each marked for save-game serialization only. Its default has all
  /// three components at 0.
  /// </summary>
  [SerializableContract("FakeVector3")]
  public struct FakeVector3 {
    [SerializableMember(SerializationTarget.SaveGame)]
    public float x;

    [SerializableMember(SerializationTarget.SaveGame)]
    public float y;

    [SerializableMember(SerializationTarget.SaveGame)]
    public float z;
  }

  /// <summary>
  /// Explicit values rise from Unknown (0) to Revealed (3) in declaration order, so an unset field
  /// reads as Unknown.
  /// </summary>
  [SerializableEnum("FogOfWarState")]
  public enum FogOfWarState {
    Unknown = 0,
    Surveyed = 1,
    Observed = 2,
    Revealed = 3
  }

  /// <summary>
  /// Values are explicit and contiguous from 0 to 38, grouped by the inline comments. The next
  /// unused value is 39.
  /// </summary>
  [SerializableEnum("GameContextObjectTagEnum")]
  public enum GameContextObjectTagEnum {
    //Mech Battle Levels
    CurrentUnit = 0,
    CurrentTeam = 1,
    TargetUnit = 2,
    Objective = 3,
    EscortTarget = 4,
    TeamPlayer1 = 5,
    TeamPlayer2 = 6,
    TeamEmployer = 7,
    TeamTarget = 8,
    TeamTargetsAlly = 9,
    TeamNeutralToAll = 10,
    TeamHostileToAll = 11,

    //Lifepath Battle Levels
    Company = 12,
    TargetMechWarrior = 13,
    Commander = 14,
    TargetStarSystem = 15,
    SecondaryUnit = 16,
    SecondaryMechWarrior = 17,
    RandomUnit = 18,
    TertiaryMechWarrior = 19,

    //For Contract Runs
    ContractBaseReward = 20,
    ContractBonusRewardFlat = 21,
    ContractBonusRewardPct = 22,
    ContractBaseEmployerReputation = 23,
    ContractBonusEmployerReputation = 24,
    ContractBonusTargetReputation = 25,

    ContractNegotiatedRewardPct = 26,
    ContractNegotiatedSalvagePct = 27,
    ContractNegotiatedReputationPct = 28,
    ContractDifficulty = 29,

    DeadMechWarrior = 30,

    DataManager = 31,
    TagDataStructFetcher = 32,
    ResultValue = 33,
    ResultMechWarrior = 34,
    ResultMech = 35,
    ResultObject = 36,
    ResultDuration = 37,

    ResultSystem = 38
  }

  /// <summary>
  /// INVALID_UNSET is 0, which separates a gender that was never set from the explicit None member
  /// at 1.
  /// </summary>
  [SerializableEnum("Gender")]
  public enum Gender {
    INVALID_UNSET,
    None,
    Female,
    Male,
    NonBinary
  }

  /// <summary>
  /// Value-type bundle of int, float and bool fields. Copies are independent, and a default
  /// instance has every field at 0 or false.
  /// </summary>
  public struct HeatConstantsDef {
    public float OverheatLevel;
    public int MaxHeat;
    public int WalkHeat;
    public int SprintHeat;
    public float JumpHeatUnitSize;
    public int JumpHeatPerUnit;
    public int JumpHeatMin;
    public int EngineDamageHeat;
    public int InternalHeatSinkCount;
    public float DefaultHeatSinkDissipationCapacity;
    public float StartupSinkRatio;
    public float GlobalHeatIncreaseMultiplier;
    public float GlobalHeatSinkMultiplier;
    public float CriticalHeatPerLocationLight;
    public float CriticalHeatPerLocationMedium;
    public float CriticalHeatPerLocationHeavy;
    public float CriticalHeatPerLocationAssault;
    public bool ShutdownCausesInjury;
    public bool ShowPeakHeat;
  }

  /// <summary>
  /// The thirteen dictionaries map a location to an int. Mechs and vehicles each get one table per
  /// side (front, left, right, back) plus top and artillery, and mechs get a prone table as well.
  /// Because these are reference-type fields in a struct, copying the struct shares the same
  /// dictionary objects, and a default instance holds null for each.
  /// </summary>
  public struct HitTableConstantsDef {
    public Dictionary<ArmorLocation, int> HitMechLocationFromFront;
    public Dictionary<ArmorLocation, int> HitMechLocationFromLeft;
    public Dictionary<ArmorLocation, int> HitMechLocationFromRight;
    public Dictionary<ArmorLocation, int> HitMechLocationFromBack;
    public Dictionary<ArmorLocation, int> HitMechLocationFromTop;
    public Dictionary<ArmorLocation, int> HitMechLocationProne;
    public Dictionary<ArmorLocation, int> HitMechLocationFromArtillery;

    public Dictionary<VehicleChassisLocations, int> HitVehicleLocationFromFront;
    public Dictionary<VehicleChassisLocations, int> HitVehicleLocationFromLeft;
    public Dictionary<VehicleChassisLocations, int> HitVehicleLocationFromRight;
    public Dictionary<VehicleChassisLocations, int> HitVehicleLocationFromBack;
    public Dictionary<VehicleChassisLocations, int> HitVehicleLocationFromTop;
    public Dictionary<VehicleChassisLocations, int> HitVehicleLocationFromArtillery;

    public int CalledShotBonusMultiplier;
    public float CalledShotBonusDegradeLerpFactor;
  }


  public enum Hostility {
    INVALID_UNSET,
    FRIENDLY,
    ENEMY,
    NEUTRAL,
    FACTION
  }

  public interface IAIOrderListContainer {
    string GetName();

    AIOrderList GetAIOrderList();
  }

  /// <summary>
  /// SerializableMember attributes set where members travel. IsForcedVisible and TargetPosition go
  /// to save games only. CurrentPosition and CurrentRotation go to both networking and save games.
  /// The two last-targeted phase members use SerializationTarget.All.
  /// </summary>
  [SerializableContract("ICombatant")]
  public interface ICombatant : ITaggedItem, IGuid {
    CombatGameState Combat {
      get;
    }
    GameRepresentation GameRep {
      get;
    }
    PilotableActorDef PilotableActorDef {
      get;
    }
    bool IsTabTarget {
      get;
    }
    bool NeedsWorldActorElements { get; }

    [SerializableMember(SerializationTarget.SaveGame)]
    bool IsForcedVisible {
      get;
      set;
    }

    [SerializableMember(SerializationTarget.Networking | SerializationTarget.SaveGame)]
    UnityEngine.Vector3 CurrentPosition {
      get;
      set;
    }

    [SerializableMember(SerializationTarget.SaveGame)]
    UnityEngine.Vector3 TargetPosition {
      get;
    }

    [SerializableMember(SerializationTarget.Networking | SerializationTarget.SaveGame)]
    UnityEngine.Quaternion CurrentRotation {
      get;
      set;
    }

    UnityEngine.Vector3[] LOSTargetPositions {
      get;
    }

    /// <summary>
    /// Unlike the LOSTargetPositions property, this takes a position and rotation as arguments, so
    /// the points can be asked for at a pose other than the current one.
    /// </summary>
    UnityEngine.Vector3[] GetLOSTargetPositions(UnityEngine.Vector3 position, UnityEngine.Quaternion rotation);

    Team team {
      get;
    }

    void AddToTeam(Team team);
    void RemoveFromTeam();

    string uid {
      get;
    }
    /// <summary>
    /// The new modifier marks this as hiding a same-named member from a base interface. Access
    /// through an ICombatant reference binds to this declaration.
    /// </summary>
    new string LogDisplayName {
      get;
    }
    DescriptionDef Description {
      get;
    }
    UnitType UnitType {
      get;
    }
    bool IsPilotable {
      get;
    }

    Pilot GetPilot();
    
    [SerializableMember(SerializationTarget.All)] // network transmitted.
    int LastTargetedPhaseNumber {
      get;
      set;
    }

    [SerializableMember(SerializationTarget.All)] // network transmitted.
    Dictionary<string, int> LastTargetedPhaseNumberByAttackerGUID {
      get;
      set;
    }

    StatCollection StatCollection {
      get;
    }

    /// <summary>
    /// The two overloads differ only in whether the creator is an AbstractActor or a Team.
    /// skipLogging defaults to false in both.
    /// </summary>
    bool CreateEffect(EffectData effect, Ability fromAbility, string sourceID, int stackItemUID, AbstractActor creator, bool skipLogging = false);
    bool CreateEffect(EffectData effect, Ability fromAbility, string sourceID, int stackItemUID, Team creator, bool skipLogging = false);
    void CancelEffect(Effect effect, bool skipLogging = false);
    void OnEffectEnd(Effect effect);

    bool IsInRegion(string regionGuid);

    /// <summary>
    /// Locations are plain ints here and in the hit-location methods below. Only the called-shot
    /// argument of GetHitLocation is typed ArmorLocation.
    /// </summary>
    float ArmorForLocation(int loc);
    float MaxArmorForLocation(int loc);
    float StructureForLocation(int loc);
    float MaxStructureForLocation(int loc);

    float StartingArmor {
      get;
    }
    float CurrentArmor {
      get;
    }
    float SummaryArmorMax {
      get;
    }
    float SummaryArmorCurrent {
      get;
    }
    float StartingStructure {
      get;
    }
    float SummaryStructureMax {
      get;
    }
    float SummaryStructureCurrent {
      get;
    }
    bool IsAnyStructureExposed {
      get;
    }
    float HealthAsRatio {
      get;
    }

    bool IsDead {
      get;
    }
    bool IsOperational {
      get;
    }
    bool IsShutDown {
      get;
    }
    bool IsProne {
      get;
    }
    bool CanMove {
      get;
    }

    float DodgeChance(AbstractActor attacker, Weapon weapon);

    void TakeWeaponDamage(WeaponHitInfo hitInfo, int hitLocation, Weapon weapon, float damageAmount, int hitIndex);
    void ResolveWeaponDamage(WeaponHitInfo hitInfo);
    void ResolveWeaponDamage(WeaponHitInfo hitInfo, Weapon weapon, MeleeAttackType meleeAttackType);
    void ResolveAttackSequence(string sourceID, int sequenceID, int stackItemID, AttackDirection attackDirection);

    int GetHitLocation(AbstractActor attacker, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier);
    int GetHitLocation(AbstractActor attacker, UnityEngine.Vector3 attackPosition, float hitLocationRoll, ArmorLocation calledShotLocation, float bonusMultiplier);
    List<int> GetPossibleHitLocations(AbstractActor attacker);
    int GetAdjacentHitLocation(UnityEngine.Vector3 attackPosition, float randomRoll, int previousHitLocation, float originalMultiplier, float adjacentMultiplier);
    /// <summary>
    /// hitLocation is passed by ref, so callers must supply a variable. The implementation may
    /// overwrite it as well as returning the impact point.
    /// </summary>
    UnityEngine.Vector3 GetImpactPosition(AbstractActor attacker, UnityEngine.Vector3 attackPosition, Weapon weapon, ref int hitLocation);

    bool IsFlaggedForDeath {
      get;
    }

    void FlagForDeath(string reason, DeathMethod deathMethod, int location, int stackItemID, string attackerID, bool isSilent);
    void HandleDeath(string attackerGUID);
    void HandleKnockdown(int previousStackID, string sourceID, UnityEngine.Vector2 attackDirection, SequenceFinished fallSequenceCompletedCallback);
  }

  public interface IEncounterLifeSequence {
    CombatGameState Combat {
      get;
    }

    void SetCombat(CombatGameState combat);

    void OnStarting();
    void OnEnterActive();
    void OnExitActive();
    void OnEnterInactive();
    void OnEnterFinished();
  }

  /// <summary>
  /// GUID is get-only on the interface, and SetGuid is the only write path this interface declares.
  /// </summary>
  [SerializableContract("IGuid")]
  public interface IGuid {
    string GUID {
      get;
    }
    void SetGuid(string newGuid);
  }

  /// <summary>
  /// Extends both ISaveable and IUndoable, so every implementer must also provide OnUndo alongside
  /// the lifecycle hooks declared here.
  /// </summary>
  public interface IStackSequence : ZENVORIA.Util.ISaveable, IUndoable {
    int SequenceGUID { get; set; }
    int MessageIndex { get; set; }

    void OnAdded();
    void OnUpdate();
    void OnSuspend();
    void OnResume();
    void OnComplete();
    void OnCanceled();

    SequenceFinished CompletedCallback { get; set; }

    int RootSequenceGUID { get; set; }
    bool IsComplete { get; }
    bool IsValid { get; set; }
    bool IsPaused { get; set; }
    bool IsValidMultiSequenceChild { get; }
    System.Type DesiredParentType { get; }

    bool AutoCombineSameType { get; }
    bool IsParallelInterruptable { get; }
    bool IsCancelable { get; }
    bool Contains(IStackSequence sequence);
    bool CanEndMission();
  }

  public interface ITimeProvider {
    float Time { get; }
    float DeltaTime { get; }
  }

  public interface IToolTipDataStruct {
    string ToToolTipString();
  }



  public interface IToolTipStructFetcher<DataStructType> {
    DataStructType GetItem(string id, bool showMissingTags);
  }

  public interface IUndoable {
    void OnUndo();
  }

  /// <summary>
  /// Both string parameters of ReportValidation have defaults, so it can be called with no
  /// arguments.
  /// </summary>
  public interface IValidator {
    bool Validate();
    string ReportValidation(string prefix = "", string tabs = "");
  }

  /// <summary>
  /// Include is 0, so an unassigned value means Include.
  /// </summary>
  [SerializableEnum("IncludeInBuild")]
  public enum IncludeInBuild {
    Include,
    Exclude
  }

  [SerializableEnum("InjuryReason")]
  public enum InjuryReason {
    NotSet,
    ActorDestroyed,
    HeadHit,
    AmmoExplosion,
    Knockdown,
    SideTorsoDestroyed
  }

  public enum InstabilityRelativity {
    Relative,
    Absolute
  }

  public enum InstabilitySource {
    Terrain,
    JumpingFalling,
    TurningSprinting,
    Collisions,
    MeleeWeapon,
    RangedWeapon
  }

  [SerializableEnum("LanceVersion")]
  public enum LanceVersion {
    VersionZero,
    VersionOne
  }

  /// <summary>
  /// NotSet is 0, and the other three follow as 1 to 3 in declaration order.
  /// </summary>
  [SerializableEnum("LineOfFireLevel")]
  public enum LineOfFireLevel {
    NotSet,
    LOFBlocked,
    LOFObstructed,
    LOFClear
  }

  /// <summary>
  /// The byte underlying type stores each value in one byte and caps values at 255. Created is 0.
  /// </summary>
  public enum LobbyOperation : byte {
    Created,
    Error,
    Updated
  }

  /// <summary>
  /// Values rise in declaration order from 0 to 3, so numeric comparisons order Functional &lt;
  /// Penalized &lt; NonFunctional &lt; Destroyed.
  /// </summary>
  [SerializableEnum("LocationDamageLevel")]
  public enum LocationDamageLevel {
    Functional,
    Penalized,
    NonFunctional,
    Destroyed
  }

  /// <summary>
  /// NotSet comes last at 7, so the zero default is Weapon, not NotSet. A field left unassigned
  /// reads as Weapon.
  /// </summary>
  [SerializableEnum("MechComponentType")]
  public enum MechComponentType {
    Weapon,
    Ammunition,
    Heatsink,
    Armor,
    EngineUpgrade,
    ChassisUpgrade,
    Functionality,
    NotSet
  }

  /// <summary>
  /// NOT_SET is -1, and the rest are explicit from 10 to 24 with no gaps. The zero default matches
  /// no member.
  /// </summary>
  public enum MechLabDraggableItemType {
    NOT_SET = -1,
    InventoryItem = 10,
    MechComponentItem = 11,
    Mech = 12,
    Chassis = 13,
    Pilot = 14,
    InventoryWeapon = 15,
    StoreWeapon = 16,
    SalvageWeapon = 17,
    InventoryGear = 18,
    StoreGear = 19,
    SalvageGear = 20,
    InventoryPart = 21,
    StorePart = 22,
    SalvagePart = 23,
    StoreFullMech = 24
  }

  /// <summary>
  /// Implicit numbering resumes after NOT_SET (-1), so MechLab is 0 and the default. MechBay is
  /// pinned to 5, leaving 4 unnamed, and the members after it continue from 6 up to PilotList at
  /// 12.
  /// </summary>
  public enum MechLabDropTargetType {
    NOT_SET = -1,
    MechLab,
    InventoryList,
    MechLocation,
    Dismount,
    MechBay = 5,
    SalvageScreen,
    SalvageList,
    SalvageChose,
    MechList,
    LanceConfigurator,
    LanceSlot,
    PilotList
  }

  public enum MechValidationLevel {
    Basic,
    Full,
    FullStock,
    MechLab
  }

  /// <summary>
  /// ValidManifest is 0, and the other eleven follow in declaration order up to StructureDestroyed
  /// at 11.
  /// </summary>
  public enum MechValidationType {
    ValidManifest,
    InMaintenance,
    Overweight,
    Underweight,
    WeaponsMissing,
    AmmoMissing,
    AmmoUnneeded,
    InvalidJumpjets,
    InvalidInventorySlots,
    InvalidHardpoints,
    StructureDamaged,
    StructureDestroyed
  }

  /// <summary>
  /// Flags enum with one bit per height, so heights combine with |: Low | Medium is 2 + 4 = 6.
  /// Testing with &amp; or HasFlag checks a single height. HasFlag(None) is always true because
  /// None is 0.
  /// </summary>
  [Flags]
  public enum MeleeAttackHeight {
    None = 0,
    Ground = 1 << 0,
    Low = 1 << 1,
    Medium = 1 << 2,
    High = 1 << 3
  }

  /// <summary>
  /// NotSet is 0 and the default, and Normal is last at 8.
  /// </summary>
  [SerializableEnum("MeleeAttackType")]
  public enum MeleeAttackType {
    NotSet,
    Punch,
    Kick,
    Stomp,
    Tackle,
    Charge,
    DFA,
    MeleeWeapon,
    Normal
  }

  [SerializableEnum("MessageTimerType")]
  public enum MessageTimerType {
    Rounds,
    Phases
  }

  /// <summary>
  /// Twenty-six members numbered 0 to 25 in alphabet order, so an index maps directly; for example,
  /// (MilitaryAlphabet)3 is Delta.
  /// </summary>
  public enum MilitaryAlphabet {
    Alpha,
    Bravo,
    Charlie,
    Delta,
    Echo,
    Foxtrot,
    Golf,
    Hotel,
    India,
    Juliett,
    Kilo,
    Lima,
    Mike,
    November,
    Oscar,
    Papa,
    Quebec,
    Romeo,
    Sierra,
    Tango,
    Uniform,
    Victor,
    Whiskey,
    XRay,
    Yankee,
    Zulu
  }

  /// <summary>
  /// None is -1, so the zero default is NotFinished. Victory, Defeat and Retreat are 1 to 3.
  /// </summary>
  [SerializableEnum("MissionResult")]
  public enum MissionResult {
    None = -1,
    NotFinished,
    Victory,
    Defeat,
    Retreat
  }

  /// <summary>
  /// Value-type table of morale tuning numbers and flags. Each assignment copies every field, and a
  /// default instance has all numbers at 0 and all flags false.
  /// </summary>
  public struct MoraleConstantsDef {
    public int MoraleMin;
    public int MoraleMax;

    public int CanUseInspireLevel;
    public int InspireCost;
    public bool AutoInspire;

    public bool UseOffensivePush;
    public int OffensivePushCost;
    public int OffensivePushHighMoraleCost;
    public int OffensivePushLowMoraleCost;

    public bool UseDefensivePush;
    public int DefensivePushCost;
    public int DefensivePushHighMoraleCost;
    public int DefensivePushLowMoraleCost;

    public int MoraleInitialDefault;

    public bool UseBaselineMoraleGainEachRound;
    public int MoraleBaselineGainPerRound;
    public bool MoraleBaselineMultiplyByActive;

    public bool FreeStandUpAction;
    public bool CameraHighlight;

    public float ThresholdMajorityHit;
    public float ThresholdMajorityMiss;
    public float ThresholdMinorArmor;
    public float ThresholdMajorArmor;

    public int ChangeEnemyCrit;
    public int ChangeEnemyAmmoExplodes;
    public int ChangeEnemyWeaponDestroyed;
    public int ChangeEnemyLocationDestroyed;
    public int ChangeMajorityAttackingShotsHit;
    public int ChangeMajorityAttackingShotsMiss;
    public int ChangeEnemyMinorArmorDamage;
    public int ChangeEnemyMajorArmorDamage;
    public int ChangeEnemyKnockedDown;
    public int ChangeDFADealt;

    public int ChangeEnemyDestroyedLight;
    public int ChangeEnemyDestroyedMedium;
    public int ChangeEnemyDestroyedHeavy;
    public int ChangeEnemyDestroyedAssault;
    public int ChangeEnemyDestroyedMeleeAdditional;

    public int ChangeObjectiveCompleted;
    public int ChangeObjectiveFailed;

    public int ChangeAllyCrit;
    public int ChangeAllyAmmoExplodes;
    public int ChangeAllyWeaponDestroyed;
    public int ChangeAllyLocationDestroyed;
    public int ChangeAllyMinorArmorDamage;
    public int ChangeAllyMajorArmorDamage;
    public int ChangeAllyKnockedDown;
    public int ChangeDFAReceived;

    public int ChangeAllyDestroyedLight;
    public int ChangeAllyDestroyedMedium;
    public int ChangeAllyDestroyedHeavy;
    public int ChangeAllyDestroyedAssault;
    public int ChangeAllyDestroyedMeleeAdditional;

    public bool CanAIBeInspired;
    public EffectData InspiredEffect;
    public float InspirationAccelerationMultiplier;
  }

  [SerializableEnum("MoveType")]
  public enum MoveType {
    None,
    Walking,
    Sprinting,
    Backward,
    Jumping,
    Melee,
    SensorShadow,
    Stationary
  }

  /// <summary>
  /// MoveTable is an array, which is a reference type. Copies of this struct share one array, and a
  /// default instance holds null there.
  /// </summary>
  public struct MovementConstants {
    public float[] MoveTable;

    public float RotateInPlaceThreshold;
    public float MeleeDistance;
    public float DefaultMeleeEngageRange;
    public float OverheatedMovePenalty;

    public float LegDamageYellowPenalty;
    public float LegDamageRedPenalty;
    public float LegDestroyedPenalty;
    public float MinMoveSpeed;

    public float JumpjetVelocityMultiplier;
    public bool DEBUG_UseJumpjetDuration;
    public float DEBUG_JumpjetDuration;
    public float JumpjetMinHeight;

    public float DFAMinHeight;
    public float DFAExecutionHeight;

    public bool ExperimentalFlag;
    public float ExperimentalGridDistance;
    public int ExperimentalHexRadius;
    public float MaxMeleeVerticalOffset;
    public int NumMeleeDestinationChoices;
    public bool SortMeleeHexesByPathingCost;

    public int NumDFADestinationChoices;

    public float ExperimentalDotForestColorR;
    public float ExperimentalDotForestColorG;
    public float ExperimentalDotForestColorB;

    public float ExperimentalDotWaterColorR;
    public float ExperimentalDotWaterColorG;
    public float ExperimentalDotWaterColorB;

    public float ExperimentalDotDistantColorR;
    public float ExperimentalDotDistantColorG;
    public float ExperimentalDotDistantColorB;

    public float PathBlockerGradeMultiplier;
  }

  /// <summary>
  /// Six comparison kinds numbered 0 to 5 in declaration order. Equal is 0, so an unassigned
  /// operator reads as Equal.
  /// </summary>
  [SerializableEnum("Operator")]
  public enum Operator {
    Equal,
    NotEqual,
    LessThan,
    GreaterThan,
    LessThanOrEqual,
    GreaterThanOrEqual
  }
}
