/*
 * Holds one contract record as a protobuf message and converts it to and from the protobuf binary
 * wire format. Each value sits in a private backing field behind a property. WriteTo and
 * CalculateSize walk the same fields in field-number order and must agree byte for byte, and
 * MergeFrom(CodedInputStream) reverses WriteTo by switching on each tag. Strings, numbers and
 * bools left at their default (empty, zero, false) are never written, so a decoded message cannot
 * tell a default from a missing value. Nested messages stay null until they are set or read, while
 * the four map fields always exist. The copy constructor, Clone, MergeFrom(other), Equals and
 * GetHashCode copy, fold or compare instances by content.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed protobuf message type implementing IMessage&lt;ContractDataContract&gt;, so
  /// Google.Protobuf can parse, write, clone, compare and format it through the interface alone.
  /// Every field keeps proto3 default semantics: an unset string is "", an unset number is 0, an
  /// unset bool is false and an unset message is null.
  /// </summary>
  public sealed class ContractDataContract : pb::IMessage<ContractDataContract> {
    /// <summary>
    /// One parser shared by every caller. Its factory only builds an empty instance; parsing then
    /// fills that instance through MergeFrom(CodedInputStream), so that method and the field
    /// initializers decide what a parsed object contains.
    /// </summary>
    private static readonly pb::MessageParser<ContractDataContract> _parser = new pb::MessageParser<ContractDataContract>(() => new ContractDataContract());

    /// <summary>
    /// The empty constructor adds nothing beyond the field initializers: strings start as "",
    /// numbers as 0, bools as false, message fields as null and each map as a new empty MapField.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractDataContract() {
    }

    /// <summary>
    /// Deep copy constructor used by Clone. Strings and value types are assigned directly. Each
    /// nested message is cloned only when the source field is non-null, so null stays null in the
    /// copy. Each map is cloned, so later edits to either object do not reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractDataContract(ContractDataContract other) : this() {
      // Strings are immutable, so sharing the same instance between the two objects is enough.
      // Assigning the backing field also skips the setter's null check, which the source's own
      // setter has already enforced.
      mapName1_ = other.mapName1_;
      mapPath1_ = other.mapPath1_;
      mapMood1_ = other.mapMood1_;
      mapMoodIndex1_ = other.mapMoodIndex1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      // The null test reads the backing field, while the clone goes through the property; both
      // refer to the same object. Cloning gives the copy its own nested instance, so merging into
      // or mutating one message's LanceConfiguration1 does not change the other's.
      LanceConfiguration1 = other.lanceConfiguration1_ != null ? other.LanceConfiguration1.Clone() : null;
      LanceDefinitions1 = other.lanceDefinitions1_ != null ? other.LanceDefinitions1.Clone() : null;
      // The map's own Clone is used because teamFactions1_ is readonly and has no setter, so the
      // copy cannot take a new map by assignment. This assignment compiles only because it runs
      // inside a constructor.
      teamFactions1_ = other.teamFactions1_.Clone();
      State1 = other.state1_ != null ? other.State1.Clone() : null;
      name1_ = other.name1_;
      shortDescription1_ = other.shortDescription1_;
      longDescription1_ = other.longDescription1_;
      ObjectiveResults1 = other.objectiveResults1_ != null ? other.ObjectiveResults1.Clone() : null;
      ContractType1 = other.contractType1_ != null ? other.ContractType1.Clone() : null;
      SpawnOverrides1 = other.spawnOverrides1_ != null ? other.SpawnOverrides1.Clone() : null;
      abilityDefinitions1_ = other.abilityDefinitions1_.Clone();
      supportUnits1_ = other.supportUnits1_.Clone();
      simulated1_ = other.simulated1_;
      SimulatedEnemies1 = other.simulatedEnemies1_ != null ? other.SimulatedEnemies1.Clone() : null;
      SimulatedResult1 = other.simulatedResult1_ != null ? other.SimulatedResult1.Clone() : null;
      simulatedCompleteObjectiveMod1_ = other.simulatedCompleteObjectiveMod1_;
      mechsLoaded1_ = other.mechsLoaded1_;
      overrideDependenciesComplete1_ = other.overrideDependenciesComplete1_;
      loggingSalvageResults1_ = other.loggingSalvageResults1_;
      referencesJSON1_ = other.referencesJSON1_.Clone();
      Override1 = other.override1_ != null ? other.Override1.Clone() : null;
      usingExpiration1_ = other.usingExpiration1_;
      expirationTime1_ = other.expirationTime1_;
      carryOverNegotationValues1_ = other.carryOverNegotationValues1_;
      simGameContract1_ = other.simGameContract1_;
      difficultyAdjustment1_ = other.difficultyAdjustment1_;
      timeElapsed1_ = other.timeElapsed1_;
      SalvageResults1 = other.salvageResults1_ != null ? other.SalvageResults1.Clone() : null;
      reputationValueModifier1_ = other.reputationValueModifier1_;
      initialContractValue1_ = other.initialContractValue1_;
      percentageContractValue1_ = other.percentageContractValue1_;
      initialContractReputation1_ = other.initialContractReputation1_;
      percentageContractReputation1_ = other.percentageContractReputation1_;
      percentageContractSalvage1_ = other.percentageContractSalvage1_;
      moneyResults1_ = other.moneyResults1_;
      employerReputationResults1_ = other.employerReputationResults1_;
      targetReputationResults1_ = other.targetReputationResults1_;
      salvagePotential1_ = other.salvagePotential1_;
      destroyedEnemies1_ = other.destroyedEnemies1_;
      PlayerUnitResults1 = other.playerUnitResults1_ != null ? other.PlayerUnitResults1.Clone() : null;
      SimReport1 = other.simReport1_ != null ? other.SimReport1.Clone() : null;
      moraleOverride1_ = other.moraleOverride1_;
      goodFaithFailure1_ = other.goodFaithFailure1_;
      targetSystem1_ = other.targetSystem1_;
      experienceEarned1_ = other.experienceEarned1_;
      finalSalvageCount1_ = other.finalSalvageCount1_;
      finalPrioritySalvageCount1_ = other.finalPrioritySalvageCount1_;
      difficulty1_ = other.difficulty1_;
      OverrideField1 = other.overrideField1_ != null ? other.OverrideField1.Clone() : null;
      overrideID1_ = other.overrideID1_;
      TeamFactionKeys1 = other.teamFactionKeys1_ != null ? other.TeamFactionKeys1.Clone() : null;
      TeamFactionValues1 = other.teamFactionValues1_ != null ? other.TeamFactionValues1.Clone() : null;
      ContractObjectiveResults1 = other.contractObjectiveResults1_ != null ? other.ContractObjectiveResults1.Clone() : null;
      MissionObjectiveResultList1 = other.missionObjectiveResultList1_ != null ? other.MissionObjectiveResultList1.Clone() : null;
      gUID1_ = other.gUID1_;
      SerialziedContractOverride1 = other.serialziedContractOverride1_ != null ? other.SerialziedContractOverride1.Clone() : null;
      OpponentUnitResults1 = other.opponentUnitResults1_ != null ? other.OpponentUnitResults1.Clone() : null;
      targetSystemID1_ = other.targetSystemID1_;
      numSpawnUnits1_ = other.numSpawnUnits1_;
      TheMissionResult1 = other.theMissionResult1_ != null ? other.TheMissionResult1.Clone() : null;
      isGoodFaithEffort1_ = other.isGoodFaithEffort1_;
      ContractBiome1 = other.contractBiome1_ != null ? other.ContractBiome1.Clone() : null;
      resultsResolved1_ = other.resultsResolved1_;
    }

    /// <summary>
    /// Static access to the shared parser, for example
    /// ContractDataContract.Parser.ParseFrom(bytes), which returns a new instance filled by
    /// MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContractDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Returns this message's reflection descriptor by position in the message list of the
    /// DataObjectsReflection file descriptor. The index must match where this type sits in that
    /// descriptor, or reflection-based tools such as JsonFormatter will read the wrong schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[112]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so code holding
    /// only an IMessage reference gets the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Deep copy through the copy constructor; see that constructor for which members are cloned
    /// and which are shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractDataContract Clone() {
      return new ContractDataContract(this);
    }

    /// <summary>Field number for the "mapName1" field.</summary>
    public const int MapName1FieldNumber = 1;
    /// <summary>
    /// Field 1, a length-delimited string. It defaults to "" rather than null, so every Length
    /// check in WriteTo, CalculateSize, GetHashCode and MergeFrom can dereference it safely.
    /// </summary>
    private string mapName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MapName1 {
      get { return mapName1_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null, which keeps the invariant
        // that this string is never null. To clear the field, assign "" instead.
        mapName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapPath1" field.</summary>
    public const int MapPath1FieldNumber = 2;
    private string mapPath1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MapPath1 {
      get { return mapPath1_; }
      set {
        mapPath1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapMood1" field.</summary>
    public const int MapMood1FieldNumber = 3;
    private string mapMood1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MapMood1 {
      get { return mapMood1_; }
      set {
        mapMood1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mapMoodIndex1" field.</summary>
    public const int MapMoodIndex1FieldNumber = 4;
    /// <summary>
    /// Field 4, an int32 sent as a varint. Zero is the default and is never written, so zero and
    /// "not sent" look the same after a round trip.
    /// </summary>
    private int mapMoodIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MapMoodIndex1 {
      get { return mapMoodIndex1_; }
      set {
        mapMoodIndex1_ = value;
      }
    }

    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 5;
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lanceConfiguration1" field.</summary>
    public const int LanceConfiguration1FieldNumber = 6;
    /// <summary>
    /// Field 6 holds a nested message and may be null. Unlike the string setters, this setter
    /// accepts null, which clears the field so that WriteTo omits it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass lanceConfiguration1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceConfiguration1 {
      get { return lanceConfiguration1_; }
      set {
        lanceConfiguration1_ = value;
      }
    }

    /// <summary>Field number for the "lanceDefinitions1" field.</summary>
    public const int LanceDefinitions1FieldNumber = 7;
    private global::BattleTech.DataObjects.FlattenedArray lanceDefinitions1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray LanceDefinitions1 {
      get { return lanceDefinitions1_; }
      set {
        lanceDefinitions1_ = value;
      }
    }

    /// <summary>Field number for the "teamFactions1" field.</summary>
    public const int TeamFactions1FieldNumber = 8;
    /// <summary>
    /// Codec describing how each teamFactions1 entry travels on the wire. Inside an entry, the key
    /// is written with tag 10 (field 1, length-delimited) and the value with tag 18 (field 2,
    /// length-delimited). Each whole entry is written under tag 66, which is field 8 times 8 plus
    /// wire type 2.
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.EnumMember>.Codec _map_teamFactions1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.EnumMember>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::BattleTech.DataObjects.EnumMember.Parser), 66);
    /// <summary>
    /// The map is readonly and created eagerly, so it is never null. Callers change its contents
    /// through the getter and cannot replace the map itself.
    /// </summary>
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.EnumMember> teamFactions1_ = new pbc::MapField<string, global::BattleTech.DataObjects.EnumMember>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::BattleTech.DataObjects.EnumMember> TeamFactions1 {
      // Getter only: add or remove entries on the returned MapField, which is the live storage
      // that WriteTo serializes.
      get { return teamFactions1_; }
    }

    /// <summary>Field number for the "state1" field.</summary>
    public const int State1FieldNumber = 9;
    private global::BattleTech.DataObjects.EnumMember state1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember State1 {
      get { return state1_; }
      set {
        state1_ = value;
      }
    }

    /// <summary>Field number for the "name1" field.</summary>
    public const int Name1FieldNumber = 10;
    private string name1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "shortDescription1" field.</summary>
    public const int ShortDescription1FieldNumber = 11;
    private string shortDescription1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShortDescription1 {
      get { return shortDescription1_; }
      set {
        shortDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "longDescription1" field.</summary>
    public const int LongDescription1FieldNumber = 12;
    private string longDescription1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LongDescription1 {
      get { return longDescription1_; }
      set {
        longDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "objectiveResults1" field.</summary>
    public const int ObjectiveResults1FieldNumber = 13;
    /// <summary>
    /// Field 13 is marked Obsolete but still takes part in copying, equality, hashing, writing and
    /// parsing like any other field. Callers outside this class get a compiler warning if they use
    /// it.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray objectiveResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray ObjectiveResults1 {
      get { return objectiveResults1_; }
      set {
        objectiveResults1_ = value;
      }
    }

    /// <summary>Field number for the "contractType1" field.</summary>
    public const int ContractType1FieldNumber = 14;
    /// <summary>
    /// Field 14 is an EnumMember message, not a C# enum, so it is null when unset instead of zero,
    /// and it is handled like the other message fields.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember contractType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ContractType1 {
      get { return contractType1_; }
      set {
        contractType1_ = value;
      }
    }

    /// <summary>Field number for the "spawnOverrides1" field.</summary>
    public const int SpawnOverrides1FieldNumber = 15;
    private global::BattleTech.DataObjects.FlattenedArray spawnOverrides1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SpawnOverrides1 {
      get { return spawnOverrides1_; }
      set {
        spawnOverrides1_ = value;
      }
    }

    /// <summary>Field number for the "abilityDefinitions1" field.</summary>
    public const int AbilityDefinitions1FieldNumber = 16;
    /// <summary>
    /// Codec for the abilityDefinitions1 map, whose entries use tag 130: field 16 times 8 plus wire
    /// type 2. A tag above 127 takes two varint bytes on the wire (130, 1).
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_abilityDefinitions1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 130);
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> abilityDefinitions1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> AbilityDefinitions1 {
      get { return abilityDefinitions1_; }
    }

    /// <summary>Field number for the "supportUnits1" field.</summary>
    public const int SupportUnits1FieldNumber = 17;
    /// <summary>
    /// Codec for the supportUnits1 map. Its entry tag is 138 (field 17, wire type 2), and each
    /// value is parsed as a nested FlattenedArray message.
    /// </summary>
    private static readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec _map_supportUnits1_codec
        = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::BattleTech.DataObjects.FlattenedArray.Parser), 138);
    private readonly pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> supportUnits1_ = new pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::BattleTech.DataObjects.FlattenedArray> SupportUnits1 {
      get { return supportUnits1_; }
    }

    /// <summary>Field number for the "simulated1" field.</summary>
    public const int Simulated1FieldNumber = 18;
    /// <summary>
    /// Field 18 is a bool. It uses varint tag 144 (18 times 8 plus 0) and is written only when
    /// true.
    /// </summary>
    private bool simulated1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Simulated1 {
      get { return simulated1_; }
      set {
        simulated1_ = value;
      }
    }

    /// <summary>Field number for the "simulatedEnemies1" field.</summary>
    public const int SimulatedEnemies1FieldNumber = 19;
    private global::BattleTech.DataObjects.FlattenedArray simulatedEnemies1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SimulatedEnemies1 {
      get { return simulatedEnemies1_; }
      set {
        simulatedEnemies1_ = value;
      }
    }

    /// <summary>Field number for the "simulatedResult1" field.</summary>
    public const int SimulatedResult1FieldNumber = 20;
    private global::BattleTech.DataObjects.EnumMember simulatedResult1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember SimulatedResult1 {
      get { return simulatedResult1_; }
      set {
        simulatedResult1_ = value;
      }
    }

    /// <summary>Field number for the "simulatedCompleteObjectiveMod1" field.</summary>
    public const int SimulatedCompleteObjectiveMod1FieldNumber = 21;
    /// <summary>
    /// Field 21 is a float sent as fixed32 (wire type 5). Its tag is 21 times 8 plus 5, which is
    /// 173, and its payload is always 4 bytes.
    /// </summary>
    private float simulatedCompleteObjectiveMod1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SimulatedCompleteObjectiveMod1 {
      get { return simulatedCompleteObjectiveMod1_; }
      set {
        simulatedCompleteObjectiveMod1_ = value;
      }
    }

    /// <summary>Field number for the "mechsLoaded1" field.</summary>
    public const int MechsLoaded1FieldNumber = 22;
    /// <summary>
    /// Marked Obsolete like the other deprecated fields; the attribute changes only compiler
    /// warnings and leaves the serialized form unchanged.
    /// </summary>
    private bool mechsLoaded1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public bool MechsLoaded1 {
      get { return mechsLoaded1_; }
      set {
        mechsLoaded1_ = value;
      }
    }

    /// <summary>Field number for the "overrideDependenciesComplete1" field.</summary>
    public const int OverrideDependenciesComplete1FieldNumber = 23;
    private bool overrideDependenciesComplete1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public bool OverrideDependenciesComplete1 {
      get { return overrideDependenciesComplete1_; }
      set {
        overrideDependenciesComplete1_ = value;
      }
    }

    /// <summary>Field number for the "loggingSalvageResults1" field.</summary>
    public const int LoggingSalvageResults1FieldNumber = 24;
    private bool loggingSalvageResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LoggingSalvageResults1 {
      get { return loggingSalvageResults1_; }
      set {
        loggingSalvageResults1_ = value;
      }
    }

    /// <summary>Field number for the "referencesJSON1" field.</summary>
    public const int ReferencesJSON1FieldNumber = 25;
    /// <summary>
    /// Map from string to string. Both key and value use string codecs (tags 10 and 18 inside each
    /// entry), and entries are written under tag 202: field 25 times 8 plus 2.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_referencesJSON1_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 202);
    /// <summary>
    /// Readonly and never null, like the other maps; its getter is marked Obsolete, but WriteTo and
    /// MergeFrom still use the backing field directly.
    /// </summary>
    private readonly pbc::MapField<string, string> referencesJSON1_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public pbc::MapField<string, string> ReferencesJSON1 {
      get { return referencesJSON1_; }
    }

    /// <summary>Field number for the "override1" field.</summary>
    public const int Override1FieldNumber = 26;
    /// <summary>
    /// Obsolete nested message, field 26. Fields 16 and up take two-byte tags, so this one is
    /// written as 210, 1.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass override1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Override1 {
      get { return override1_; }
      set {
        override1_ = value;
      }
    }

    /// <summary>Field number for the "usingExpiration1" field.</summary>
    public const int UsingExpiration1FieldNumber = 27;
    private bool usingExpiration1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UsingExpiration1 {
      get { return usingExpiration1_; }
      set {
        usingExpiration1_ = value;
      }
    }

    /// <summary>Field number for the "expirationTime1" field.</summary>
    public const int ExpirationTime1FieldNumber = 28;
    /// <summary>
    /// Field 28 is an int32 varint. A negative value still serializes, but as a 10-byte varint
    /// under protobuf's int32 encoding.
    /// </summary>
    private int expirationTime1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExpirationTime1 {
      get { return expirationTime1_; }
      set {
        expirationTime1_ = value;
      }
    }

    /// <summary>Field number for the "carryOverNegotationValues1" field.</summary>
    public const int CarryOverNegotationValues1FieldNumber = 29;
    /// <summary>
    /// Field 29 is a bool. The property name is kept exactly as the schema gives it; renaming the
    /// property would not change the wire form, which depends only on the field number.
    /// </summary>
    private bool carryOverNegotationValues1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CarryOverNegotationValues1 {
      get { return carryOverNegotationValues1_; }
      set {
        carryOverNegotationValues1_ = value;
      }
    }

    /// <summary>Field number for the "simGameContract1" field.</summary>
    public const int SimGameContract1FieldNumber = 30;
    private bool simGameContract1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SimGameContract1 {
      get { return simGameContract1_; }
      set {
        simGameContract1_ = value;
      }
    }

    /// <summary>Field number for the "difficultyAdjustment1" field.</summary>
    public const int DifficultyAdjustment1FieldNumber = 31;
    private int difficultyAdjustment1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int DifficultyAdjustment1 {
      get { return difficultyAdjustment1_; }
      set {
        difficultyAdjustment1_ = value;
      }
    }

    /// <summary>Field number for the "timeElapsed1" field.</summary>
    public const int TimeElapsed1FieldNumber = 32;
    /// <summary>
    /// Field 32 is a float. Its tag is 32 times 8 plus 5, which is 261, written as the two bytes
    /// 133, 2 because 261 is 2 times 128 plus 5 with the continuation bit set on the low byte.
    /// </summary>
    private float timeElapsed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TimeElapsed1 {
      get { return timeElapsed1_; }
      set {
        timeElapsed1_ = value;
      }
    }

    /// <summary>Field number for the "salvageResults1" field.</summary>
    public const int SalvageResults1FieldNumber = 33;
    /// <summary>
    /// Obsolete FlattenedArray field 33 with tag 266 (33 times 8 plus 2). It is null unless set or
    /// present in parsed input.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray salvageResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SalvageResults1 {
      get { return salvageResults1_; }
      set {
        salvageResults1_ = value;
      }
    }

    /// <summary>Field number for the "reputationValueModifier1" field.</summary>
    public const int ReputationValueModifier1FieldNumber = 34;
    /// <summary>
    /// Field 34 is a float. Both 0 and -0 compare equal to 0F, so neither is written, and either
    /// one reads back as 0.
    /// </summary>
    private float reputationValueModifier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ReputationValueModifier1 {
      get { return reputationValueModifier1_; }
      set {
        reputationValueModifier1_ = value;
      }
    }

    /// <summary>Field number for the "initialContractValue1" field.</summary>
    public const int InitialContractValue1FieldNumber = 35;
    /// <summary>
    /// Field 35 is an int32. Fields 35 through 44 are plain int32 or float scalars that follow the
    /// same skip-when-zero rule in every method below.
    /// </summary>
    private int initialContractValue1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InitialContractValue1 {
      get { return initialContractValue1_; }
      set {
        initialContractValue1_ = value;
      }
    }

    /// <summary>Field number for the "percentageContractValue1" field.</summary>
    public const int PercentageContractValue1FieldNumber = 36;
    private float percentageContractValue1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PercentageContractValue1 {
      get { return percentageContractValue1_; }
      set {
        percentageContractValue1_ = value;
      }
    }

    /// <summary>Field number for the "initialContractReputation1" field.</summary>
    public const int InitialContractReputation1FieldNumber = 37;
    private int initialContractReputation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InitialContractReputation1 {
      get { return initialContractReputation1_; }
      set {
        initialContractReputation1_ = value;
      }
    }

    /// <summary>Field number for the "percentageContractReputation1" field.</summary>
    public const int PercentageContractReputation1FieldNumber = 38;
    private float percentageContractReputation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PercentageContractReputation1 {
      get { return percentageContractReputation1_; }
      set {
        percentageContractReputation1_ = value;
      }
    }

    /// <summary>Field number for the "percentageContractSalvage1" field.</summary>
    public const int PercentageContractSalvage1FieldNumber = 39;
    private float percentageContractSalvage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float PercentageContractSalvage1 {
      get { return percentageContractSalvage1_; }
      set {
        percentageContractSalvage1_ = value;
      }
    }

    /// <summary>Field number for the "moneyResults1" field.</summary>
    public const int MoneyResults1FieldNumber = 40;
    private int moneyResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoneyResults1 {
      get { return moneyResults1_; }
      set {
        moneyResults1_ = value;
      }
    }

    /// <summary>Field number for the "employerReputationResults1" field.</summary>
    public const int EmployerReputationResults1FieldNumber = 41;
    private int employerReputationResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EmployerReputationResults1 {
      get { return employerReputationResults1_; }
      set {
        employerReputationResults1_ = value;
      }
    }

    /// <summary>Field number for the "targetReputationResults1" field.</summary>
    public const int TargetReputationResults1FieldNumber = 42;
    private int targetReputationResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetReputationResults1 {
      get { return targetReputationResults1_; }
      set {
        targetReputationResults1_ = value;
      }
    }

    /// <summary>Field number for the "salvagePotential1" field.</summary>
    public const int SalvagePotential1FieldNumber = 43;
    private int salvagePotential1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SalvagePotential1 {
      get { return salvagePotential1_; }
      set {
        salvagePotential1_ = value;
      }
    }

    /// <summary>Field number for the "destroyedEnemies1" field.</summary>
    public const int DestroyedEnemies1FieldNumber = 44;
    private int destroyedEnemies1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DestroyedEnemies1 {
      get { return destroyedEnemies1_; }
      set {
        destroyedEnemies1_ = value;
      }
    }

    /// <summary>Field number for the "playerUnitResults1" field.</summary>
    public const int PlayerUnitResults1FieldNumber = 45;
    /// <summary>
    /// Field 45 is a nested FlattenedArray. Like every message field here, it is lazily created by
    /// MergeFrom when first seen, and parsed data merges into an existing instance rather than
    /// replacing it.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray playerUnitResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray PlayerUnitResults1 {
      get { return playerUnitResults1_; }
      set {
        playerUnitResults1_ = value;
      }
    }

    /// <summary>Field number for the "simReport1" field.</summary>
    public const int SimReport1FieldNumber = 46;
    /// <summary>
    /// Field 46 is a nested NestedClass message. It is null unless set or parsed, and it is written
    /// with the two-byte tag 242, 2.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass simReport1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass SimReport1 {
      get { return simReport1_; }
      set {
        simReport1_ = value;
      }
    }

    /// <summary>Field number for the "moraleOverride1" field.</summary>
    public const int MoraleOverride1FieldNumber = 47;
    private int moraleOverride1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoraleOverride1 {
      get { return moraleOverride1_; }
      set {
        moraleOverride1_ = value;
      }
    }

    /// <summary>Field number for the "goodFaithFailure1" field.</summary>
    public const int GoodFaithFailure1FieldNumber = 48;
    private bool goodFaithFailure1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public bool GoodFaithFailure1 {
      get { return goodFaithFailure1_; }
      set {
        goodFaithFailure1_ = value;
      }
    }

    /// <summary>Field number for the "targetSystem1" field.</summary>
    public const int TargetSystem1FieldNumber = 49;
    /// <summary>
    /// Field 49 is a string with the same never-null invariant as the other strings, enforced by
    /// CheckNotNull in the setter.
    /// </summary>
    private string targetSystem1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetSystem1 {
      get { return targetSystem1_; }
      set {
        targetSystem1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "experienceEarned1" field.</summary>
    public const int ExperienceEarned1FieldNumber = 50;
    private int experienceEarned1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExperienceEarned1 {
      get { return experienceEarned1_; }
      set {
        experienceEarned1_ = value;
      }
    }

    /// <summary>Field number for the "finalSalvageCount1" field.</summary>
    public const int FinalSalvageCount1FieldNumber = 51;
    private int finalSalvageCount1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinalSalvageCount1 {
      get { return finalSalvageCount1_; }
      set {
        finalSalvageCount1_ = value;
      }
    }

    /// <summary>Field number for the "finalPrioritySalvageCount1" field.</summary>
    public const int FinalPrioritySalvageCount1FieldNumber = 52;
    private int finalPrioritySalvageCount1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FinalPrioritySalvageCount1 {
      get { return finalPrioritySalvageCount1_; }
      set {
        finalPrioritySalvageCount1_ = value;
      }
    }

    /// <summary>Field number for the "difficulty1" field.</summary>
    public const int Difficulty1FieldNumber = 53;
    private int difficulty1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Difficulty1 {
      get { return difficulty1_; }
      set {
        difficulty1_ = value;
      }
    }

    /// <summary>Field number for the "overrideField1" field.</summary>
    public const int OverrideField1FieldNumber = 54;
    /// <summary>
    /// Obsolete nested message, field 54; see Override1 for how the Obsolete attribute affects only
    /// compile-time use.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass overrideField1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass OverrideField1 {
      get { return overrideField1_; }
      set {
        overrideField1_ = value;
      }
    }

    /// <summary>Field number for the "overrideID1" field.</summary>
    public const int OverrideID1FieldNumber = 55;
    private string overrideID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OverrideID1 {
      get { return overrideID1_; }
      set {
        overrideID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "teamFactionKeys1" field.</summary>
    public const int TeamFactionKeys1FieldNumber = 56;
    /// <summary>
    /// Fields 56 and 57 are two separate FlattenedArray messages alongside the teamFactions1 map.
    /// Nothing in this class ties their contents to that map or to each other.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray teamFactionKeys1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray TeamFactionKeys1 {
      get { return teamFactionKeys1_; }
      set {
        teamFactionKeys1_ = value;
      }
    }

    /// <summary>Field number for the "teamFactionValues1" field.</summary>
    public const int TeamFactionValues1FieldNumber = 57;
    private global::BattleTech.DataObjects.FlattenedArray teamFactionValues1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray TeamFactionValues1 {
      get { return teamFactionValues1_; }
      set {
        teamFactionValues1_ = value;
      }
    }

    /// <summary>Field number for the "contractObjectiveResults1" field.</summary>
    public const int ContractObjectiveResults1FieldNumber = 58;
    private global::BattleTech.DataObjects.FlattenedArray contractObjectiveResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray ContractObjectiveResults1 {
      get { return contractObjectiveResults1_; }
      set {
        contractObjectiveResults1_ = value;
      }
    }

    /// <summary>Field number for the "missionObjectiveResultList1" field.</summary>
    public const int MissionObjectiveResultList1FieldNumber = 59;
    private global::BattleTech.DataObjects.FlattenedArray missionObjectiveResultList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray MissionObjectiveResultList1 {
      get { return missionObjectiveResultList1_; }
      set {
        missionObjectiveResultList1_ = value;
      }
    }

    /// <summary>Field number for the "gUID1" field.</summary>
    public const int GUID1FieldNumber = 60;
    /// <summary>
    /// Field 60 is a string. Its name is kept as given, and its tag is 482 (60 times 8 plus 2).
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serialziedContractOverride1" field.</summary>
    public const int SerialziedContractOverride1FieldNumber = 61;
    /// <summary>
    /// Field 61 is a nested NestedClass. The property name is kept exactly as given, since JSON
    /// formatting and reflection follow the schema names.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass serialziedContractOverride1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass SerialziedContractOverride1 {
      get { return serialziedContractOverride1_; }
      set {
        serialziedContractOverride1_ = value;
      }
    }

    /// <summary>Field number for the "opponentUnitResults1" field.</summary>
    public const int OpponentUnitResults1FieldNumber = 62;
    private global::BattleTech.DataObjects.FlattenedArray opponentUnitResults1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray OpponentUnitResults1 {
      get { return opponentUnitResults1_; }
      set {
        opponentUnitResults1_ = value;
      }
    }

    /// <summary>Field number for the "targetSystemID1" field.</summary>
    public const int TargetSystemID1FieldNumber = 63;
    private string targetSystemID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetSystemID1 {
      get { return targetSystemID1_; }
      set {
        targetSystemID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "numSpawnUnits1" field.</summary>
    public const int NumSpawnUnits1FieldNumber = 64;
    /// <summary>
    /// Field 64 is an int32. Its tag is 512, which needs two varint bytes (128, 4) because 512 is 4
    /// times 128 with a zero low part.
    /// </summary>
    private int numSpawnUnits1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumSpawnUnits1 {
      get { return numSpawnUnits1_; }
      set {
        numSpawnUnits1_ = value;
      }
    }

    /// <summary>Field number for the "theMissionResult1" field.</summary>
    public const int TheMissionResult1FieldNumber = 65;
    private global::BattleTech.DataObjects.EnumMember theMissionResult1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TheMissionResult1 {
      get { return theMissionResult1_; }
      set {
        theMissionResult1_ = value;
      }
    }

    /// <summary>Field number for the "isGoodFaithEffort1" field.</summary>
    public const int IsGoodFaithEffort1FieldNumber = 66;
    private bool isGoodFaithEffort1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGoodFaithEffort1 {
      get { return isGoodFaithEffort1_; }
      set {
        isGoodFaithEffort1_ = value;
      }
    }

    /// <summary>Field number for the "contractBiome1" field.</summary>
    public const int ContractBiome1FieldNumber = 67;
    /// <summary>
    /// Field 67 is an EnumMember message that is null when unset.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember contractBiome1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ContractBiome1 {
      get { return contractBiome1_; }
      set {
        contractBiome1_ = value;
      }
    }

    /// <summary>Field number for the "resultsResolved1" field.</summary>
    public const int ResultsResolved1FieldNumber = 68;
    /// <summary>
    /// Field 68 is the highest field number in this message. Its bool tag is 544, written as 160,
    /// 4.
    /// </summary>
    private bool resultsResolved1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ResultsResolved1 {
      get { return resultsResolved1_; }
      set {
        resultsResolved1_ = value;
      }
    }

    /// <summary>
    /// Object overload: the as-cast turns any non-ContractDataContract argument into null, which
    /// the typed overload then rejects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContractDataContract);
    }

    /// <summary>
    /// Content equality over every field in field-number order, returning false at the first
    /// difference. Strings use ordinal ==, scalars use ==, maps use MapField.Equals (by entries),
    /// and nested messages use object.Equals, which treats two nulls as equal and a null against a
    /// non-null as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContractDataContract other) {
      // A null argument is never equal; this also covers the object overload when the argument had
      // another type.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Identity short-cut: the same instance is equal to itself without walking all the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison with == is ordinal and value-based. Because these strings are never
      // null, "" only equals "".
      if (MapName1 != other.MapName1) return false;
      if (MapPath1 != other.MapPath1) return false;
      if (MapMood1 != other.MapMood1) return false;
      if (MapMoodIndex1 != other.MapMoodIndex1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      // object.Equals(a, b) returns true for two nulls, so two messages that both leave
      // LanceConfiguration1 unset still match. Otherwise it calls the nested message's own content
      // Equals.
      if (!object.Equals(LanceConfiguration1, other.LanceConfiguration1)) return false;
      if (!object.Equals(LanceDefinitions1, other.LanceDefinitions1)) return false;
      // Maps compare by entries and not by reference. A cloned message therefore equals its source
      // even though it holds a distinct MapField.
      if (!TeamFactions1.Equals(other.TeamFactions1)) return false;
      if (!object.Equals(State1, other.State1)) return false;
      if (Name1 != other.Name1) return false;
      if (ShortDescription1 != other.ShortDescription1) return false;
      if (LongDescription1 != other.LongDescription1) return false;
      if (!object.Equals(ObjectiveResults1, other.ObjectiveResults1)) return false;
      if (!object.Equals(ContractType1, other.ContractType1)) return false;
      if (!object.Equals(SpawnOverrides1, other.SpawnOverrides1)) return false;
      if (!AbilityDefinitions1.Equals(other.AbilityDefinitions1)) return false;
      if (!SupportUnits1.Equals(other.SupportUnits1)) return false;
      if (Simulated1 != other.Simulated1) return false;
      if (!object.Equals(SimulatedEnemies1, other.SimulatedEnemies1)) return false;
      if (!object.Equals(SimulatedResult1, other.SimulatedResult1)) return false;
      // Floats compare with ==, so 0 and -0 count as equal here, which matches how WriteTo treats
      // both as default and skips them.
      if (SimulatedCompleteObjectiveMod1 != other.SimulatedCompleteObjectiveMod1) return false;
      if (MechsLoaded1 != other.MechsLoaded1) return false;
      if (OverrideDependenciesComplete1 != other.OverrideDependenciesComplete1) return false;
      if (LoggingSalvageResults1 != other.LoggingSalvageResults1) return false;
      if (!ReferencesJSON1.Equals(other.ReferencesJSON1)) return false;
      if (!object.Equals(Override1, other.Override1)) return false;
      if (UsingExpiration1 != other.UsingExpiration1) return false;
      if (ExpirationTime1 != other.ExpirationTime1) return false;
      if (CarryOverNegotationValues1 != other.CarryOverNegotationValues1) return false;
      if (SimGameContract1 != other.SimGameContract1) return false;
      if (DifficultyAdjustment1 != other.DifficultyAdjustment1) return false;
      if (TimeElapsed1 != other.TimeElapsed1) return false;
      if (!object.Equals(SalvageResults1, other.SalvageResults1)) return false;
      if (ReputationValueModifier1 != other.ReputationValueModifier1) return false;
      if (InitialContractValue1 != other.InitialContractValue1) return false;
      if (PercentageContractValue1 != other.PercentageContractValue1) return false;
      if (InitialContractReputation1 != other.InitialContractReputation1) return false;
      if (PercentageContractReputation1 != other.PercentageContractReputation1) return false;
      if (PercentageContractSalvage1 != other.PercentageContractSalvage1) return false;
      if (MoneyResults1 != other.MoneyResults1) return false;
      if (EmployerReputationResults1 != other.EmployerReputationResults1) return false;
      if (TargetReputationResults1 != other.TargetReputationResults1) return false;
      if (SalvagePotential1 != other.SalvagePotential1) return false;
      if (DestroyedEnemies1 != other.DestroyedEnemies1) return false;
      if (!object.Equals(PlayerUnitResults1, other.PlayerUnitResults1)) return false;
      if (!object.Equals(SimReport1, other.SimReport1)) return false;
      if (MoraleOverride1 != other.MoraleOverride1) return false;
      if (GoodFaithFailure1 != other.GoodFaithFailure1) return false;
      if (TargetSystem1 != other.TargetSystem1) return false;
      if (ExperienceEarned1 != other.ExperienceEarned1) return false;
      if (FinalSalvageCount1 != other.FinalSalvageCount1) return false;
      if (FinalPrioritySalvageCount1 != other.FinalPrioritySalvageCount1) return false;
      if (Difficulty1 != other.Difficulty1) return false;
      if (!object.Equals(OverrideField1, other.OverrideField1)) return false;
      if (OverrideID1 != other.OverrideID1) return false;
      if (!object.Equals(TeamFactionKeys1, other.TeamFactionKeys1)) return false;
      if (!object.Equals(TeamFactionValues1, other.TeamFactionValues1)) return false;
      if (!object.Equals(ContractObjectiveResults1, other.ContractObjectiveResults1)) return false;
      if (!object.Equals(MissionObjectiveResultList1, other.MissionObjectiveResultList1)) return false;
      if (GUID1 != other.GUID1) return false;
      if (!object.Equals(SerialziedContractOverride1, other.SerialziedContractOverride1)) return false;
      if (!object.Equals(OpponentUnitResults1, other.OpponentUnitResults1)) return false;
      if (TargetSystemID1 != other.TargetSystemID1) return false;
      if (NumSpawnUnits1 != other.NumSpawnUnits1) return false;
      if (!object.Equals(TheMissionResult1, other.TheMissionResult1)) return false;
      if (IsGoodFaithEffort1 != other.IsGoodFaithEffort1) return false;
      if (!object.Equals(ContractBiome1, other.ContractBiome1)) return false;
      if (ResultsResolved1 != other.ResultsResolved1) return false;
      // Reached only when every field matched, in both the scalar and the nested-message checks
      // above.
      return true;
    }

    /// <summary>
    /// Combines field hashes with XOR, starting from 1. It skips any string, scalar or message at
    /// its default, so an unset field and a default-valued one hash alike, in line with Equals. For
    /// example, with only MapMoodIndex1 = 5 set, the scalar part is 1 ^ 5 = 4 (Int32 hashes to
    /// itself), which is then XORed with the four map hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The seed 1 keeps a message whose fields are all default from reaching the hash only
      // through XORs of zero.
      int hash = 1;
      // The hash is computed only for non-empty strings, which matches WriteTo leaving out empty
      // strings.
      if (MapName1.Length != 0) hash ^= MapName1.GetHashCode();
      if (MapPath1.Length != 0) hash ^= MapPath1.GetHashCode();
      if (MapMood1.Length != 0) hash ^= MapMood1.GetHashCode();
      if (MapMoodIndex1 != 0) hash ^= MapMoodIndex1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      // The check reads the backing field so a null message adds nothing. When present, the nested
      // message's content hash is folded in.
      if (lanceConfiguration1_ != null) hash ^= LanceConfiguration1.GetHashCode();
      if (lanceDefinitions1_ != null) hash ^= LanceDefinitions1.GetHashCode();
      // Map hashes are always included because maps are never null. An empty map still contributes
      // whatever its GetHashCode returns.
      hash ^= TeamFactions1.GetHashCode();
      if (state1_ != null) hash ^= State1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (ShortDescription1.Length != 0) hash ^= ShortDescription1.GetHashCode();
      if (LongDescription1.Length != 0) hash ^= LongDescription1.GetHashCode();
      if (objectiveResults1_ != null) hash ^= ObjectiveResults1.GetHashCode();
      if (contractType1_ != null) hash ^= ContractType1.GetHashCode();
      if (spawnOverrides1_ != null) hash ^= SpawnOverrides1.GetHashCode();
      hash ^= AbilityDefinitions1.GetHashCode();
      hash ^= SupportUnits1.GetHashCode();
      // A true bool hashes to 1, so two true bool fields cancel under XOR. Simulated1 and
      // MechsLoaded1 both true give the same hash as both false; equal hashes do not imply equal
      // messages.
      if (Simulated1 != false) hash ^= Simulated1.GetHashCode();
      if (simulatedEnemies1_ != null) hash ^= SimulatedEnemies1.GetHashCode();
      if (simulatedResult1_ != null) hash ^= SimulatedResult1.GetHashCode();
      // Float hash is folded in only when the value is not 0F, so both 0 and -0 are skipped and
      // agree with Equals.
      if (SimulatedCompleteObjectiveMod1 != 0F) hash ^= SimulatedCompleteObjectiveMod1.GetHashCode();
      if (MechsLoaded1 != false) hash ^= MechsLoaded1.GetHashCode();
      if (OverrideDependenciesComplete1 != false) hash ^= OverrideDependenciesComplete1.GetHashCode();
      if (LoggingSalvageResults1 != false) hash ^= LoggingSalvageResults1.GetHashCode();
      hash ^= ReferencesJSON1.GetHashCode();
      if (override1_ != null) hash ^= Override1.GetHashCode();
      if (UsingExpiration1 != false) hash ^= UsingExpiration1.GetHashCode();
      if (ExpirationTime1 != 0) hash ^= ExpirationTime1.GetHashCode();
      if (CarryOverNegotationValues1 != false) hash ^= CarryOverNegotationValues1.GetHashCode();
      if (SimGameContract1 != false) hash ^= SimGameContract1.GetHashCode();
      if (DifficultyAdjustment1 != 0) hash ^= DifficultyAdjustment1.GetHashCode();
      if (TimeElapsed1 != 0F) hash ^= TimeElapsed1.GetHashCode();
      if (salvageResults1_ != null) hash ^= SalvageResults1.GetHashCode();
      if (ReputationValueModifier1 != 0F) hash ^= ReputationValueModifier1.GetHashCode();
      if (InitialContractValue1 != 0) hash ^= InitialContractValue1.GetHashCode();
      if (PercentageContractValue1 != 0F) hash ^= PercentageContractValue1.GetHashCode();
      if (InitialContractReputation1 != 0) hash ^= InitialContractReputation1.GetHashCode();
      if (PercentageContractReputation1 != 0F) hash ^= PercentageContractReputation1.GetHashCode();
      if (PercentageContractSalvage1 != 0F) hash ^= PercentageContractSalvage1.GetHashCode();
      if (MoneyResults1 != 0) hash ^= MoneyResults1.GetHashCode();
      if (EmployerReputationResults1 != 0) hash ^= EmployerReputationResults1.GetHashCode();
      if (TargetReputationResults1 != 0) hash ^= TargetReputationResults1.GetHashCode();
      if (SalvagePotential1 != 0) hash ^= SalvagePotential1.GetHashCode();
      if (DestroyedEnemies1 != 0) hash ^= DestroyedEnemies1.GetHashCode();
      if (playerUnitResults1_ != null) hash ^= PlayerUnitResults1.GetHashCode();
      if (simReport1_ != null) hash ^= SimReport1.GetHashCode();
      if (MoraleOverride1 != 0) hash ^= MoraleOverride1.GetHashCode();
      if (GoodFaithFailure1 != false) hash ^= GoodFaithFailure1.GetHashCode();
      if (TargetSystem1.Length != 0) hash ^= TargetSystem1.GetHashCode();
      if (ExperienceEarned1 != 0) hash ^= ExperienceEarned1.GetHashCode();
      if (FinalSalvageCount1 != 0) hash ^= FinalSalvageCount1.GetHashCode();
      if (FinalPrioritySalvageCount1 != 0) hash ^= FinalPrioritySalvageCount1.GetHashCode();
      if (Difficulty1 != 0) hash ^= Difficulty1.GetHashCode();
      if (overrideField1_ != null) hash ^= OverrideField1.GetHashCode();
      if (OverrideID1.Length != 0) hash ^= OverrideID1.GetHashCode();
      if (teamFactionKeys1_ != null) hash ^= TeamFactionKeys1.GetHashCode();
      if (teamFactionValues1_ != null) hash ^= TeamFactionValues1.GetHashCode();
      if (contractObjectiveResults1_ != null) hash ^= ContractObjectiveResults1.GetHashCode();
      if (missionObjectiveResultList1_ != null) hash ^= MissionObjectiveResultList1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (serialziedContractOverride1_ != null) hash ^= SerialziedContractOverride1.GetHashCode();
      if (opponentUnitResults1_ != null) hash ^= OpponentUnitResults1.GetHashCode();
      if (TargetSystemID1.Length != 0) hash ^= TargetSystemID1.GetHashCode();
      if (NumSpawnUnits1 != 0) hash ^= NumSpawnUnits1.GetHashCode();
      if (theMissionResult1_ != null) hash ^= TheMissionResult1.GetHashCode();
      if (IsGoodFaithEffort1 != false) hash ^= IsGoodFaithEffort1.GetHashCode();
      if (contractBiome1_ != null) hash ^= ContractBiome1.GetHashCode();
      if (ResultsResolved1 != false) hash ^= ResultsResolved1.GetHashCode();
      // The result depends only on field contents, so mutating any field of a message already used
      // as a dictionary key changes its hash.
      return hash;
    }

    /// <summary>
    /// Returns the diagnostic JSON rendering from JsonFormatter, built through the descriptor,
    /// which is convenient for logs and debugging output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Serializes the message to the stream in ascending field-number order. Each present field is
    /// written as a tag varint followed by its payload. Defaults are left out, and maps write one
    /// length-delimited entry per key. The bytes written must total exactly what CalculateSize
    /// returns, because a parent writing this as a nested message uses that size as its length
    /// prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Strings are written only when non-empty. An empty string therefore produces no bytes and
      // reads back as the "" default.
      if (MapName1.Length != 0) {
        // Tag 10 is field 1 times 8 plus wire type 2 (length-delimited), and WriteString then
        // writes a length varint followed by the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(MapName1);
      }
      if (MapPath1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MapPath1);
      }
      if (MapMood1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(MapMood1);
      }
      if (MapMoodIndex1 != 0) {
        // Tag 32 is field 4 with wire type 0 (varint), as used for int32 values.
        output.WriteRawTag(32);
        output.WriteInt32(MapMoodIndex1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(EncounterObjectGuid1);
      }
      // A nested message is written only when it is non-null. WriteMessage writes the length
      // prefix from the nested message's CalculateSize, then its bytes.
      if (lanceConfiguration1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(LanceConfiguration1);
      }
      if (lanceDefinitions1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LanceDefinitions1);
      }
      // The map writes its own entries with the codec's tag 66, one length-delimited entry per
      // key. An empty map writes nothing.
      teamFactions1_.WriteTo(output, _map_teamFactions1_codec);
      if (state1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(State1);
      }
      if (Name1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Name1);
      }
      if (ShortDescription1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(ShortDescription1);
      }
      if (LongDescription1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(LongDescription1);
      }
      if (objectiveResults1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(ObjectiveResults1);
      }
      if (contractType1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(ContractType1);
      }
      if (spawnOverrides1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(SpawnOverrides1);
      }
      // Both maps write through their own codecs, placed where their field numbers 16 and 17 fall
      // in the ascending order.
      abilityDefinitions1_.WriteTo(output, _map_abilityDefinitions1_codec);
      supportUnits1_.WriteTo(output, _map_supportUnits1_codec);
      if (Simulated1 != false) {
        // From field 16 on, tags no longer fit one varint byte. For field 18 as a bool the tag 144
        // becomes the bytes 144, 1: the low 7 bits (16) with the continuation bit set, then 144
        // shifted right by 7, which is 1.
        output.WriteRawTag(144, 1);
        output.WriteBool(Simulated1);
      }
      if (simulatedEnemies1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(SimulatedEnemies1);
      }
      if (simulatedResult1_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(SimulatedResult1);
      }
      if (SimulatedCompleteObjectiveMod1 != 0F) {
        // Float field 21 uses wire type 5, so its tag is 173 (bytes 173, 1), and WriteFloat writes
        // exactly 4 little-endian bytes.
        output.WriteRawTag(173, 1);
        output.WriteFloat(SimulatedCompleteObjectiveMod1);
      }
      if (MechsLoaded1 != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(MechsLoaded1);
      }
      if (OverrideDependenciesComplete1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(OverrideDependenciesComplete1);
      }
      if (LoggingSalvageResults1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(LoggingSalvageResults1);
      }
      // The string-to-string map goes between fields 24 and 26, keeping the ascending order; its
      // entries carry tag 202.
      referencesJSON1_.WriteTo(output, _map_referencesJSON1_codec);
      if (override1_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(Override1);
      }
      if (UsingExpiration1 != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(UsingExpiration1);
      }
      if (ExpirationTime1 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(ExpirationTime1);
      }
      if (CarryOverNegotationValues1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(CarryOverNegotationValues1);
      }
      if (SimGameContract1 != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(SimGameContract1);
      }
      if (DifficultyAdjustment1 != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(DifficultyAdjustment1);
      }
      if (TimeElapsed1 != 0F) {
        // Float field 32 has tag 261, written as the two bytes 133, 2, followed by its 4-byte
        // value.
        output.WriteRawTag(133, 2);
        output.WriteFloat(TimeElapsed1);
      }
      if (salvageResults1_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(SalvageResults1);
      }
      if (ReputationValueModifier1 != 0F) {
        output.WriteRawTag(149, 2);
        output.WriteFloat(ReputationValueModifier1);
      }
      if (InitialContractValue1 != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(InitialContractValue1);
      }
      if (PercentageContractValue1 != 0F) {
        output.WriteRawTag(165, 2);
        output.WriteFloat(PercentageContractValue1);
      }
      if (InitialContractReputation1 != 0) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(InitialContractReputation1);
      }
      if (PercentageContractReputation1 != 0F) {
        output.WriteRawTag(181, 2);
        output.WriteFloat(PercentageContractReputation1);
      }
      if (PercentageContractSalvage1 != 0F) {
        output.WriteRawTag(189, 2);
        output.WriteFloat(PercentageContractSalvage1);
      }
      if (MoneyResults1 != 0) {
        output.WriteRawTag(192, 2);
        output.WriteInt32(MoneyResults1);
      }
      if (EmployerReputationResults1 != 0) {
        output.WriteRawTag(200, 2);
        output.WriteInt32(EmployerReputationResults1);
      }
      if (TargetReputationResults1 != 0) {
        output.WriteRawTag(208, 2);
        output.WriteInt32(TargetReputationResults1);
      }
      if (SalvagePotential1 != 0) {
        output.WriteRawTag(216, 2);
        output.WriteInt32(SalvagePotential1);
      }
      if (DestroyedEnemies1 != 0) {
        output.WriteRawTag(224, 2);
        output.WriteInt32(DestroyedEnemies1);
      }
      if (playerUnitResults1_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(PlayerUnitResults1);
      }
      if (simReport1_ != null) {
        output.WriteRawTag(242, 2);
        output.WriteMessage(SimReport1);
      }
      if (MoraleOverride1 != 0) {
        output.WriteRawTag(248, 2);
        output.WriteInt32(MoraleOverride1);
      }
      if (GoodFaithFailure1 != false) {
        // Field 48 moves the second tag byte to 3: tag 384 is 3 times 128 plus 0, so the first
        // byte is 0 with the continuation bit (128), then 3.
        output.WriteRawTag(128, 3);
        output.WriteBool(GoodFaithFailure1);
      }
      if (TargetSystem1.Length != 0) {
        output.WriteRawTag(138, 3);
        output.WriteString(TargetSystem1);
      }
      if (ExperienceEarned1 != 0) {
        output.WriteRawTag(144, 3);
        output.WriteInt32(ExperienceEarned1);
      }
      if (FinalSalvageCount1 != 0) {
        output.WriteRawTag(152, 3);
        output.WriteInt32(FinalSalvageCount1);
      }
      if (FinalPrioritySalvageCount1 != 0) {
        output.WriteRawTag(160, 3);
        output.WriteInt32(FinalPrioritySalvageCount1);
      }
      if (Difficulty1 != 0) {
        output.WriteRawTag(168, 3);
        output.WriteInt32(Difficulty1);
      }
      if (overrideField1_ != null) {
        output.WriteRawTag(178, 3);
        output.WriteMessage(OverrideField1);
      }
      if (OverrideID1.Length != 0) {
        output.WriteRawTag(186, 3);
        output.WriteString(OverrideID1);
      }
      if (teamFactionKeys1_ != null) {
        output.WriteRawTag(194, 3);
        output.WriteMessage(TeamFactionKeys1);
      }
      if (teamFactionValues1_ != null) {
        output.WriteRawTag(202, 3);
        output.WriteMessage(TeamFactionValues1);
      }
      if (contractObjectiveResults1_ != null) {
        output.WriteRawTag(210, 3);
        output.WriteMessage(ContractObjectiveResults1);
      }
      if (missionObjectiveResultList1_ != null) {
        output.WriteRawTag(218, 3);
        output.WriteMessage(MissionObjectiveResultList1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(226, 3);
        output.WriteString(GUID1);
      }
      if (serialziedContractOverride1_ != null) {
        output.WriteRawTag(234, 3);
        output.WriteMessage(SerialziedContractOverride1);
      }
      if (opponentUnitResults1_ != null) {
        output.WriteRawTag(242, 3);
        output.WriteMessage(OpponentUnitResults1);
      }
      if (TargetSystemID1.Length != 0) {
        output.WriteRawTag(250, 3);
        output.WriteString(TargetSystemID1);
      }
      if (NumSpawnUnits1 != 0) {
        // Field 64 is the first whose tag, 512, has a second byte of 4. Fields 64 through 68 all
        // use that second byte.
        output.WriteRawTag(128, 4);
        output.WriteInt32(NumSpawnUnits1);
      }
      if (theMissionResult1_ != null) {
        output.WriteRawTag(138, 4);
        output.WriteMessage(TheMissionResult1);
      }
      if (IsGoodFaithEffort1 != false) {
        output.WriteRawTag(144, 4);
        output.WriteBool(IsGoodFaithEffort1);
      }
      if (contractBiome1_ != null) {
        output.WriteRawTag(154, 4);
        output.WriteMessage(ContractBiome1);
      }
      if (ResultsResolved1 != false) {
        // The last field is written here. No end marker follows, because a reader finds the end of
        // a top-level message at end of stream, and the end of a nested one from its length
        // prefix.
        output.WriteRawTag(160, 4);
        output.WriteBool(ResultsResolved1);
      }
    }

    /// <summary>
    /// Computes the exact number of bytes WriteTo will produce, field by field, under the same
    /// skip-default conditions. Each present field costs its tag length (1 byte for fields 1
    /// through 15, 2 bytes for fields 16 through 68) plus its payload. For example, a message whose
    /// only set fields are a 3-character ASCII MapName1 and Simulated1 = true totals (1 + 1 + 3) +
    /// (2 + 1) = 8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Starts at zero, so a message with every field at default and every map empty has size 0
      // and serializes to no bytes.
      int size = 0;
      if (MapName1.Length != 0) {
        // One tag byte plus ComputeStringSize, which counts the length varint and the UTF-8 byte
        // count. A 3-byte string costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapName1);
      }
      if (MapPath1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapPath1);
      }
      if (MapMood1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapMood1);
      }
      if (MapMoodIndex1 != 0) {
        // One tag byte plus the varint size of the int32. A value of 5 takes 1 byte, while a
        // negative value takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MapMoodIndex1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (lanceConfiguration1_ != null) {
        // One tag byte plus ComputeMessageSize, which adds the length-prefix varint to the nested
        // message's own CalculateSize. Nested sizes are thus computed recursively.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceConfiguration1);
      }
      if (lanceDefinitions1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceDefinitions1);
      }
      // The map adds its own size, each entry including its tag 66, the length prefix, and the key
      // and value encodings. An empty map adds 0.
      size += teamFactions1_.CalculateSize(_map_teamFactions1_codec);
      if (state1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(State1);
      }
      if (Name1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (ShortDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShortDescription1);
      }
      if (LongDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LongDescription1);
      }
      if (objectiveResults1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveResults1);
      }
      if (contractType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContractType1);
      }
      if (spawnOverrides1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpawnOverrides1);
      }
      size += abilityDefinitions1_.CalculateSize(_map_abilityDefinitions1_codec);
      size += supportUnits1_.CalculateSize(_map_supportUnits1_codec);
      if (Simulated1 != false) {
        // Two tag bytes for field 18 plus one byte for the bool value, matching the bytes 144, 1,
        // 1 that WriteTo emits.
        size += 2 + 1;
      }
      if (simulatedEnemies1_ != null) {
        // Fields 16 and up use 2 tag bytes, so nested messages here add 2 rather than 1 to
        // ComputeMessageSize.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SimulatedEnemies1);
      }
      if (simulatedResult1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SimulatedResult1);
      }
      if (SimulatedCompleteObjectiveMod1 != 0F) {
        // A float is always 2 tag bytes plus a fixed 4-byte payload, whatever its value, as long
        // as it is not 0 or -0.
        size += 2 + 4;
      }
      if (MechsLoaded1 != false) {
        size += 2 + 1;
      }
      if (OverrideDependenciesComplete1 != false) {
        size += 2 + 1;
      }
      if (LoggingSalvageResults1 != false) {
        size += 2 + 1;
      }
      // Map size for field 25, counted at the same place in the order as WriteTo writes it.
      size += referencesJSON1_.CalculateSize(_map_referencesJSON1_codec);
      if (override1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Override1);
      }
      if (UsingExpiration1 != false) {
        size += 2 + 1;
      }
      if (ExpirationTime1 != 0) {
        // Two tag bytes plus a varint payload; int32 fields from here on all follow the
        // 2-plus-varint pattern.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExpirationTime1);
      }
      if (CarryOverNegotationValues1 != false) {
        size += 2 + 1;
      }
      if (SimGameContract1 != false) {
        size += 2 + 1;
      }
      if (DifficultyAdjustment1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DifficultyAdjustment1);
      }
      if (TimeElapsed1 != 0F) {
        size += 2 + 4;
      }
      if (salvageResults1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SalvageResults1);
      }
      if (ReputationValueModifier1 != 0F) {
        size += 2 + 4;
      }
      if (InitialContractValue1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(InitialContractValue1);
      }
      if (PercentageContractValue1 != 0F) {
        size += 2 + 4;
      }
      if (InitialContractReputation1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(InitialContractReputation1);
      }
      if (PercentageContractReputation1 != 0F) {
        size += 2 + 4;
      }
      if (PercentageContractSalvage1 != 0F) {
        size += 2 + 4;
      }
      if (MoneyResults1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoneyResults1);
      }
      if (EmployerReputationResults1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EmployerReputationResults1);
      }
      if (TargetReputationResults1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetReputationResults1);
      }
      if (SalvagePotential1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SalvagePotential1);
      }
      if (DestroyedEnemies1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DestroyedEnemies1);
      }
      if (playerUnitResults1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlayerUnitResults1);
      }
      if (simReport1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SimReport1);
      }
      if (MoraleOverride1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MoraleOverride1);
      }
      if (GoodFaithFailure1 != false) {
        size += 2 + 1;
      }
      if (TargetSystem1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TargetSystem1);
      }
      if (ExperienceEarned1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ExperienceEarned1);
      }
      if (FinalSalvageCount1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FinalSalvageCount1);
      }
      if (FinalPrioritySalvageCount1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FinalPrioritySalvageCount1);
      }
      if (Difficulty1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Difficulty1);
      }
      if (overrideField1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OverrideField1);
      }
      if (OverrideID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OverrideID1);
      }
      if (teamFactionKeys1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TeamFactionKeys1);
      }
      if (teamFactionValues1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TeamFactionValues1);
      }
      if (contractObjectiveResults1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContractObjectiveResults1);
      }
      if (missionObjectiveResultList1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MissionObjectiveResultList1);
      }
      if (GUID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (serialziedContractOverride1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SerialziedContractOverride1);
      }
      if (opponentUnitResults1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OpponentUnitResults1);
      }
      if (TargetSystemID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TargetSystemID1);
      }
      if (NumSpawnUnits1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumSpawnUnits1);
      }
      if (theMissionResult1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TheMissionResult1);
      }
      if (IsGoodFaithEffort1 != false) {
        size += 2 + 1;
      }
      if (contractBiome1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ContractBiome1);
      }
      if (ResultsResolved1 != false) {
        size += 2 + 1;
      }
      // Must equal the byte count WriteTo produces for the same state. Changing one field's
      // condition or encoding in only one of the two methods corrupts length prefixes in any
      // parent message.
      return size;
    }

    /// <summary>
    /// Folds another message into this one under protobuf merge rules. A string or scalar
    /// overwrites this one only when non-default in other. Nested messages merge recursively,
    /// creating an empty target first if needed. Map entries from other are added. A default in
    /// other therefore never clears a value here, and merging a message with all fields at default
    /// changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContractDataContract other) {
      // A null source is ignored rather than rejected, so MergeFrom(null) leaves this message
      // unchanged.
      if (other == null) {
        return;
      }
      // Only a non-empty string from other replaces ours. If this MapName1 is "a" and other's is
      // "", the result keeps "a".
      if (other.MapName1.Length != 0) {
        MapName1 = other.MapName1;
      }
      if (other.MapPath1.Length != 0) {
        MapPath1 = other.MapPath1;
      }
      if (other.MapMood1.Length != 0) {
        MapMood1 = other.MapMood1;
      }
      // Zero in other counts as absent. If this MapMoodIndex1 is 3 and other's is 0, it stays 3;
      // if other's is 7, it becomes 7.
      if (other.MapMoodIndex1 != 0) {
        MapMoodIndex1 = other.MapMoodIndex1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.lanceConfiguration1_ != null) {
        // The target is created empty before merging so the nested MergeFrom has an instance to
        // fill. Assigning other's instance directly would share it between the two messages.
        if (lanceConfiguration1_ == null) {
          lanceConfiguration1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Recursive merge: fields inside the nested message follow the same non-default-wins rules
        // instead of being replaced wholesale.
        LanceConfiguration1.MergeFrom(other.LanceConfiguration1);
      }
      if (other.lanceDefinitions1_ != null) {
        if (lanceDefinitions1_ == null) {
          lanceDefinitions1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        LanceDefinitions1.MergeFrom(other.LanceDefinitions1);
      }
      // Entries from other's map are added into ours, and keys only present in this map are kept.
      teamFactions1_.Add(other.teamFactions1_);
      if (other.state1_ != null) {
        if (state1_ == null) {
          state1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        State1.MergeFrom(other.State1);
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.ShortDescription1.Length != 0) {
        ShortDescription1 = other.ShortDescription1;
      }
      if (other.LongDescription1.Length != 0) {
        LongDescription1 = other.LongDescription1;
      }
      if (other.objectiveResults1_ != null) {
        if (objectiveResults1_ == null) {
          objectiveResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ObjectiveResults1.MergeFrom(other.ObjectiveResults1);
      }
      if (other.contractType1_ != null) {
        if (contractType1_ == null) {
          contractType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ContractType1.MergeFrom(other.ContractType1);
      }
      if (other.spawnOverrides1_ != null) {
        if (spawnOverrides1_ == null) {
          spawnOverrides1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SpawnOverrides1.MergeFrom(other.SpawnOverrides1);
      }
      // The two FlattenedArray-valued maps take other's entries the same way as teamFactions1_.
      abilityDefinitions1_.Add(other.abilityDefinitions1_);
      supportUnits1_.Add(other.supportUnits1_);
      // A bool merges only when other's is true, so merging can set a flag but never turn one off.
      if (other.Simulated1 != false) {
        Simulated1 = other.Simulated1;
      }
      if (other.simulatedEnemies1_ != null) {
        if (simulatedEnemies1_ == null) {
          simulatedEnemies1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SimulatedEnemies1.MergeFrom(other.SimulatedEnemies1);
      }
      if (other.simulatedResult1_ != null) {
        if (simulatedResult1_ == null) {
          simulatedResult1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        SimulatedResult1.MergeFrom(other.SimulatedResult1);
      }
      // A float copies when other's value is neither 0 nor -0, since both compare equal to 0F.
      if (other.SimulatedCompleteObjectiveMod1 != 0F) {
        SimulatedCompleteObjectiveMod1 = other.SimulatedCompleteObjectiveMod1;
      }
      if (other.MechsLoaded1 != false) {
        MechsLoaded1 = other.MechsLoaded1;
      }
      if (other.OverrideDependenciesComplete1 != false) {
        OverrideDependenciesComplete1 = other.OverrideDependenciesComplete1;
      }
      if (other.LoggingSalvageResults1 != false) {
        LoggingSalvageResults1 = other.LoggingSalvageResults1;
      }
      // The string-to-string map takes other's entries through the backing field, so the Obsolete
      // getter is not involved.
      referencesJSON1_.Add(other.referencesJSON1_);
      if (other.override1_ != null) {
        if (override1_ == null) {
          override1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Override1.MergeFrom(other.Override1);
      }
      if (other.UsingExpiration1 != false) {
        UsingExpiration1 = other.UsingExpiration1;
      }
      if (other.ExpirationTime1 != 0) {
        ExpirationTime1 = other.ExpirationTime1;
      }
      if (other.CarryOverNegotationValues1 != false) {
        CarryOverNegotationValues1 = other.CarryOverNegotationValues1;
      }
      if (other.SimGameContract1 != false) {
        SimGameContract1 = other.SimGameContract1;
      }
      if (other.DifficultyAdjustment1 != 0) {
        DifficultyAdjustment1 = other.DifficultyAdjustment1;
      }
      if (other.TimeElapsed1 != 0F) {
        TimeElapsed1 = other.TimeElapsed1;
      }
      if (other.salvageResults1_ != null) {
        if (salvageResults1_ == null) {
          salvageResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SalvageResults1.MergeFrom(other.SalvageResults1);
      }
      if (other.ReputationValueModifier1 != 0F) {
        ReputationValueModifier1 = other.ReputationValueModifier1;
      }
      if (other.InitialContractValue1 != 0) {
        InitialContractValue1 = other.InitialContractValue1;
      }
      if (other.PercentageContractValue1 != 0F) {
        PercentageContractValue1 = other.PercentageContractValue1;
      }
      if (other.InitialContractReputation1 != 0) {
        InitialContractReputation1 = other.InitialContractReputation1;
      }
      if (other.PercentageContractReputation1 != 0F) {
        PercentageContractReputation1 = other.PercentageContractReputation1;
      }
      if (other.PercentageContractSalvage1 != 0F) {
        PercentageContractSalvage1 = other.PercentageContractSalvage1;
      }
      if (other.MoneyResults1 != 0) {
        MoneyResults1 = other.MoneyResults1;
      }
      if (other.EmployerReputationResults1 != 0) {
        EmployerReputationResults1 = other.EmployerReputationResults1;
      }
      if (other.TargetReputationResults1 != 0) {
        TargetReputationResults1 = other.TargetReputationResults1;
      }
      if (other.SalvagePotential1 != 0) {
        SalvagePotential1 = other.SalvagePotential1;
      }
      if (other.DestroyedEnemies1 != 0) {
        DestroyedEnemies1 = other.DestroyedEnemies1;
      }
      if (other.playerUnitResults1_ != null) {
        if (playerUnitResults1_ == null) {
          playerUnitResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        PlayerUnitResults1.MergeFrom(other.PlayerUnitResults1);
      }
      if (other.simReport1_ != null) {
        if (simReport1_ == null) {
          simReport1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        SimReport1.MergeFrom(other.SimReport1);
      }
      if (other.MoraleOverride1 != 0) {
        MoraleOverride1 = other.MoraleOverride1;
      }
      if (other.GoodFaithFailure1 != false) {
        GoodFaithFailure1 = other.GoodFaithFailure1;
      }
      if (other.TargetSystem1.Length != 0) {
        TargetSystem1 = other.TargetSystem1;
      }
      if (other.ExperienceEarned1 != 0) {
        ExperienceEarned1 = other.ExperienceEarned1;
      }
      if (other.FinalSalvageCount1 != 0) {
        FinalSalvageCount1 = other.FinalSalvageCount1;
      }
      if (other.FinalPrioritySalvageCount1 != 0) {
        FinalPrioritySalvageCount1 = other.FinalPrioritySalvageCount1;
      }
      if (other.Difficulty1 != 0) {
        Difficulty1 = other.Difficulty1;
      }
      if (other.overrideField1_ != null) {
        if (overrideField1_ == null) {
          overrideField1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        OverrideField1.MergeFrom(other.OverrideField1);
      }
      if (other.OverrideID1.Length != 0) {
        OverrideID1 = other.OverrideID1;
      }
      if (other.teamFactionKeys1_ != null) {
        if (teamFactionKeys1_ == null) {
          teamFactionKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TeamFactionKeys1.MergeFrom(other.TeamFactionKeys1);
      }
      if (other.teamFactionValues1_ != null) {
        if (teamFactionValues1_ == null) {
          teamFactionValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TeamFactionValues1.MergeFrom(other.TeamFactionValues1);
      }
      if (other.contractObjectiveResults1_ != null) {
        if (contractObjectiveResults1_ == null) {
          contractObjectiveResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ContractObjectiveResults1.MergeFrom(other.ContractObjectiveResults1);
      }
      if (other.missionObjectiveResultList1_ != null) {
        if (missionObjectiveResultList1_ == null) {
          missionObjectiveResultList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        MissionObjectiveResultList1.MergeFrom(other.MissionObjectiveResultList1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.serialziedContractOverride1_ != null) {
        if (serialziedContractOverride1_ == null) {
          serialziedContractOverride1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        SerialziedContractOverride1.MergeFrom(other.SerialziedContractOverride1);
      }
      if (other.opponentUnitResults1_ != null) {
        if (opponentUnitResults1_ == null) {
          opponentUnitResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        OpponentUnitResults1.MergeFrom(other.OpponentUnitResults1);
      }
      if (other.TargetSystemID1.Length != 0) {
        TargetSystemID1 = other.TargetSystemID1;
      }
      if (other.NumSpawnUnits1 != 0) {
        NumSpawnUnits1 = other.NumSpawnUnits1;
      }
      if (other.theMissionResult1_ != null) {
        if (theMissionResult1_ == null) {
          theMissionResult1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TheMissionResult1.MergeFrom(other.TheMissionResult1);
      }
      if (other.IsGoodFaithEffort1 != false) {
        IsGoodFaithEffort1 = other.IsGoodFaithEffort1;
      }
      if (other.contractBiome1_ != null) {
        if (contractBiome1_ == null) {
          contractBiome1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ContractBiome1.MergeFrom(other.ContractBiome1);
      }
      // Last field, following the same rule: merging only copies true, never false.
      if (other.ResultsResolved1 != false) {
        ResultsResolved1 = other.ResultsResolved1;
      }
    }

    /// <summary>
    /// Parses wire bytes into this instance, merging with whatever it already holds. It reads tags
    /// until the stream reports none left, then dispatches on the full tag value (field number and
    /// wire type together). A string or scalar tag overwrites the field, so for a repeated tag the
    /// last occurrence wins. Message tags merge into the existing nested instance, and map tags add
    /// one entry each.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input (or at the end of the current nested limit),
      // which ends the loop. A zero tag is never a valid field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed below, including a known field number sent with another wire type,
          // is skipped rather than rejected. Input from a newer or older schema still parses.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 as length-delimited. Assigning through the property applies
          // CheckNotNull, though ReadString returns a string, never null.
          case 10: {
            MapName1 = input.ReadString();
            break;
          }
          case 18: {
            MapPath1 = input.ReadString();
            break;
          }
          case 26: {
            MapMood1 = input.ReadString();
            break;
          }
          case 32: {
            // Tag 32 is field 4 as a varint. A later occurrence of the same tag replaces this
            // value.
            MapMoodIndex1 = input.ReadInt32();
            break;
          }
          case 42: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          // The nested instance is created only on first sight. A second occurrence of tag 50 then
          // merges into the same object, following protobuf's rule that repeated singular message
          // fields merge.
          case 50: {
            if (lanceConfiguration1_ == null) {
              lanceConfiguration1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage reads the length prefix, limits the stream to that many bytes and lets
            // the nested message parse itself within the limit.
            input.ReadMessage(lanceConfiguration1_);
            break;
          }
          case 58: {
            if (lanceDefinitions1_ == null) {
              lanceDefinitions1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(lanceDefinitions1_);
            break;
          }
          case 66: {
            // Each occurrence of tag 66 carries exactly one map entry, read with the same codec
            // WriteTo uses, so a map with three keys arrives as three separate tag-66 records.
            teamFactions1_.AddEntriesFrom(input, _map_teamFactions1_codec);
            break;
          }
          case 74: {
            if (state1_ == null) {
              state1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(state1_);
            break;
          }
          case 82: {
            Name1 = input.ReadString();
            break;
          }
          case 90: {
            ShortDescription1 = input.ReadString();
            break;
          }
          case 98: {
            LongDescription1 = input.ReadString();
            break;
          }
          case 106: {
            if (objectiveResults1_ == null) {
              objectiveResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(objectiveResults1_);
            break;
          }
          case 114: {
            if (contractType1_ == null) {
              contractType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(contractType1_);
            break;
          }
          case 122: {
            if (spawnOverrides1_ == null) {
              spawnOverrides1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(spawnOverrides1_);
            break;
          }
          // Tags 130 and above are the decoded values of two-byte varints. WriteTo's bytes 130, 1
          // read back as the single tag 130 for field 16.
          case 130: {
            abilityDefinitions1_.AddEntriesFrom(input, _map_abilityDefinitions1_codec);
            break;
          }
          case 138: {
            supportUnits1_.AddEntriesFrom(input, _map_supportUnits1_codec);
            break;
          }
          // Tag 144 is field 18 as a varint bool. ReadBool treats any non-zero varint as true.
          case 144: {
            Simulated1 = input.ReadBool();
            break;
          }
          case 154: {
            if (simulatedEnemies1_ == null) {
              simulatedEnemies1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(simulatedEnemies1_);
            break;
          }
          case 162: {
            if (simulatedResult1_ == null) {
              simulatedResult1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(simulatedResult1_);
            break;
          }
          // Tag 173 is field 21 with wire type 5. ReadFloat consumes exactly 4 bytes; the same
          // field sent as a varint would have a different tag and fall to the default branch.
          case 173: {
            SimulatedCompleteObjectiveMod1 = input.ReadFloat();
            break;
          }
          case 176: {
            MechsLoaded1 = input.ReadBool();
            break;
          }
          case 184: {
            OverrideDependenciesComplete1 = input.ReadBool();
            break;
          }
          case 192: {
            LoggingSalvageResults1 = input.ReadBool();
            break;
          }
          case 202: {
            referencesJSON1_.AddEntriesFrom(input, _map_referencesJSON1_codec);
            break;
          }
          case 210: {
            if (override1_ == null) {
              override1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(override1_);
            break;
          }
          case 216: {
            UsingExpiration1 = input.ReadBool();
            break;
          }
          case 224: {
            ExpirationTime1 = input.ReadInt32();
            break;
          }
          case 232: {
            CarryOverNegotationValues1 = input.ReadBool();
            break;
          }
          case 240: {
            SimGameContract1 = input.ReadBool();
            break;
          }
          case 248: {
            DifficultyAdjustment1 = input.ReadInt32();
            break;
          }
          // Tag 261 is float field 32, the value that WriteTo emitted as the bytes 133, 2.
          case 261: {
            TimeElapsed1 = input.ReadFloat();
            break;
          }
          case 266: {
            if (salvageResults1_ == null) {
              salvageResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(salvageResults1_);
            break;
          }
          case 277: {
            ReputationValueModifier1 = input.ReadFloat();
            break;
          }
          case 280: {
            InitialContractValue1 = input.ReadInt32();
            break;
          }
          case 293: {
            PercentageContractValue1 = input.ReadFloat();
            break;
          }
          case 296: {
            InitialContractReputation1 = input.ReadInt32();
            break;
          }
          case 309: {
            PercentageContractReputation1 = input.ReadFloat();
            break;
          }
          case 317: {
            PercentageContractSalvage1 = input.ReadFloat();
            break;
          }
          case 320: {
            MoneyResults1 = input.ReadInt32();
            break;
          }
          case 328: {
            EmployerReputationResults1 = input.ReadInt32();
            break;
          }
          case 336: {
            TargetReputationResults1 = input.ReadInt32();
            break;
          }
          case 344: {
            SalvagePotential1 = input.ReadInt32();
            break;
          }
          case 352: {
            DestroyedEnemies1 = input.ReadInt32();
            break;
          }
          case 362: {
            if (playerUnitResults1_ == null) {
              playerUnitResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(playerUnitResults1_);
            break;
          }
          case 370: {
            if (simReport1_ == null) {
              simReport1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(simReport1_);
            break;
          }
          case 376: {
            MoraleOverride1 = input.ReadInt32();
            break;
          }
          case 384: {
            GoodFaithFailure1 = input.ReadBool();
            break;
          }
          // Tag 394 is field 49 as a length-delimited string, assigned through the setter like the
          // other strings.
          case 394: {
            TargetSystem1 = input.ReadString();
            break;
          }
          case 400: {
            ExperienceEarned1 = input.ReadInt32();
            break;
          }
          case 408: {
            FinalSalvageCount1 = input.ReadInt32();
            break;
          }
          case 416: {
            FinalPrioritySalvageCount1 = input.ReadInt32();
            break;
          }
          case 424: {
            Difficulty1 = input.ReadInt32();
            break;
          }
          case 434: {
            if (overrideField1_ == null) {
              overrideField1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(overrideField1_);
            break;
          }
          case 442: {
            OverrideID1 = input.ReadString();
            break;
          }
          case 450: {
            if (teamFactionKeys1_ == null) {
              teamFactionKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(teamFactionKeys1_);
            break;
          }
          case 458: {
            if (teamFactionValues1_ == null) {
              teamFactionValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(teamFactionValues1_);
            break;
          }
          case 466: {
            if (contractObjectiveResults1_ == null) {
              contractObjectiveResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(contractObjectiveResults1_);
            break;
          }
          case 474: {
            if (missionObjectiveResultList1_ == null) {
              missionObjectiveResultList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(missionObjectiveResultList1_);
            break;
          }
          case 482: {
            GUID1 = input.ReadString();
            break;
          }
          case 490: {
            if (serialziedContractOverride1_ == null) {
              serialziedContractOverride1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(serialziedContractOverride1_);
            break;
          }
          case 498: {
            if (opponentUnitResults1_ == null) {
              opponentUnitResults1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(opponentUnitResults1_);
            break;
          }
          case 506: {
            TargetSystemID1 = input.ReadString();
            break;
          }
          // Tag 512 is varint field 64, written by WriteTo as 128, 4.
          case 512: {
            NumSpawnUnits1 = input.ReadInt32();
            break;
          }
          case 522: {
            if (theMissionResult1_ == null) {
              theMissionResult1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(theMissionResult1_);
            break;
          }
          case 528: {
            IsGoodFaithEffort1 = input.ReadBool();
            break;
          }
          case 538: {
            if (contractBiome1_ == null) {
              contractBiome1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(contractBiome1_);
            break;
          }
          // Tag 544 is field 68, the highest case. After it, the loop reads the next tag or stops
          // at end of input.
          case 544: {
            ResultsResolved1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion
}
