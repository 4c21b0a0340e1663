/*
 * Defines a protobuf message with 54 numbered fields (strings, ints, floats, bools, nested
 * messages and one string-to-int map) and its binary encoding. The static parser builds an empty
 * instance and hands it to MergeFrom(CodedInputStream), which dispatches on each wire tag into the
 * private backing fields. WriteTo emits only fields holding a non-default value, in ascending
 * field-number order. CalculateSize must count exactly those bytes so an enclosing message gets a
 * correct length prefix. Equals, GetHashCode, the copy constructor and both MergeFrom overloads
 * walk the same backing fields, so a new field has to be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AbstractActorDataContract : pb::IMessage<AbstractActorDataContract> {
    /// <summary>
    /// One parser instance is shared by all callers. Its factory lambda supplies a fresh, empty
    /// message for every parse, so no parse starts from another parse's data. The parser then fills
    /// that new instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AbstractActorDataContract> _parser = new pb::MessageParser<AbstractActorDataContract>(() => new AbstractActorDataContract());

    /// <summary>
    /// Exposes the shared parser. Parser.ParseFrom on bytes or a stream returns a new instance
    /// populated from that input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AbstractActorDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's descriptor by its position, 134, in the message list of the file
    /// descriptor held by DataObjectsReflection. Reflection-based code such as JSON formatting
    /// reads field names and types from it, so the index has to point at this type's entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Evaluated on every access. It returns the entry from the file-level descriptor rather than
      // building a new object.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[134]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code that holds only the interface still reaches the
    /// same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Delegates to the static property so both paths return the same descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Creates an instance with every field at its default: empty strings, zero numbers, false
    /// flags, null nested messages and an empty map.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AbstractActorDataContract() {
      // Hook for another part of this partial class. When no part declares a body for it, the call
      // does nothing.
      OnConstruction();
    }

    /// <summary>
    /// Partial method declaration with no body here. Any body must be supplied elsewhere in the
    /// same partial class and return void.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Builds a deep copy: nested messages and the map get their own copies, so later changes to
    /// either instance do not show up in the other. Chaining to this() runs OnConstruction before
    /// any field is copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AbstractActorDataContract(AbstractActorDataContract other) : this() {
      // Strings are immutable, so sharing the reference is enough. The backing field is written
      // directly, skipping the null check in the setter; the source field cannot be null because
      // every path that sets it rejects null or starts from the empty string.
      internalUid1_ = other.internalUid1_;
      // A null source stays null rather than becoming an empty message. This keeps the
      // absent/present distinction that WriteTo, Equals and MergeFrom test with null checks.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      // Bools, ints and floats are value types and are copied by plain assignment.
      lastTargetedPhaseNumber1_ = other.lastTargetedPhaseNumber1_;
      MostRecentMeleeTarget1 = other.mostRecentMeleeTarget1_ != null ? other.MostRecentMeleeTarget1.Clone() : null;
      // The map field is readonly and already holds an empty map from its initialiser. Here it is
      // replaced by a clone of the source map, which a constructor is allowed to do with a
      // readonly field.
      lastTargetedPhaseNumberByAttackerGUID1_ = other.lastTargetedPhaseNumberByAttackerGUID1_.Clone();
      isShutDown1_ = other.isShutDown1_;
      teamId1_ = other.teamId1_;
      spawnerId1_ = other.spawnerId1_;
      lanceId1_ = other.lanceId1_;
      // Position and rotation messages are cloned just like the other nested fields, so moving the
      // copy does not move the source.
      CurrentPosition1 = other.currentPosition1_ != null ? other.CurrentPosition1.Clone() : null;
      CurrentRotation1 = other.currentRotation1_ != null ? other.CurrentRotation1.Clone() : null;
      // The last-round flags from field 13 on are copied one by one. A field left out here would
      // silently reset to its default in every clone.
      jumpedLastRound1_ = other.jumpedLastRound1_;
      sprintedLastRound1_ = other.sprintedLastRound1_;
      movedLastRound1_ = other.movedLastRound1_;
      bracedLastRound1_ = other.bracedLastRound1_;
      sensorShadowedLastRound1_ = other.sensorShadowedLastRound1_;
      hasFiredThisRound1_ = other.hasFiredThisRound1_;
      needsInstabilityCheck1_ = other.needsInstabilityCheck1_;
      isUnsteady1_ = other.isUnsteady1_;
      hasSpottedEnemiesVO1_ = other.hasSpottedEnemiesVO1_;
      // Copied without a null check because the source string is never null.
      overriddenPilotDisplayName1_ = other.overriddenPilotDisplayName1_;
      distMovedThisRound1_ = other.distMovedThisRound1_;
      underscoreIsShutDown1_ = other.underscoreIsShutDown1_;
      serializableHasHandledDeath1_ = other.serializableHasHandledDeath1_;
      // This field nests a different message type, EnumMember, and is cloned the same way as the
      // NestedClass fields.
      SerializableDeathMethod1 = other.serializableDeathMethod1_ != null ? other.SerializableDeathMethod1.Clone() : null;
      serializableDeathLocation1_ = other.serializableDeathLocation1_;
      underscoreTeamID1_ = other.underscoreTeamID1_;
      underscoreSpawnerID1_ = other.underscoreSpawnerID1_;
      underscoreLanceID1_ = other.underscoreLanceID1_;
      ImaginaryLaserWeapon1 = other.imaginaryLaserWeapon1_ != null ? other.ImaginaryLaserWeapon1.Clone() : null;
      // Weapons1, AmmoBoxes1 and Jumpjets1 hold FlattenedArray messages and are each cloned into
      // separate instances.
      Weapons1 = other.weapons1_ != null ? other.Weapons1.Clone() : null;
      AmmoBoxes1 = other.ammoBoxes1_ != null ? other.AmmoBoxes1.Clone() : null;
      Jumpjets1 = other.jumpjets1_ != null ? other.Jumpjets1.Clone() : null;
      BehaviorTree1 = other.behaviorTree1_ != null ? other.BehaviorTree1.Clone() : null;
      initiative1_ = other.initiative1_;
      isInterruptActor1_ = other.isInterruptActor1_;
      hasActivatedThisRound1_ = other.hasActivatedThisRound1_;
      hasBegunActivation1_ = other.hasBegunActivation1_;
      hasMovedThisRound1_ = other.hasMovedThisRound1_;
      stoodUpThisRound1_ = other.stoodUpThisRound1_;
      thisUnitChecksEncounterCells1_ = other.thisUnitChecksEncounterCells1_;
      startingArmor1_ = other.startingArmor1_;
      startingStructure1_ = other.startingStructure1_;
      evasivePipsTotal1_ = other.evasivePipsTotal1_;
      evasivePipsCurrent1_ = other.evasivePipsCurrent1_;
      moveRestrictedRegionID1_ = other.moveRestrictedRegionID1_;
      moveRestrictAngle1_ = other.moveRestrictAngle1_;
      // The look-target message is cloned, while the flag and the degrees value around it are
      // copied as values.
      MoveRestrictedLookTarget1 = other.moveRestrictedLookTarget1_ != null ? other.MoveRestrictedLookTarget1.Clone() : null;
      moveRestrictedDegreesAllowed1_ = other.moveRestrictedDegreesAllowed1_;
      forceMeleeMovesOnly1_ = other.forceMeleeMovesOnly1_;
      CustomHeraldryDef1 = other.customHeraldryDef1_ != null ? other.CustomHeraldryDef1.Clone() : null;
      PreviousPosition1 = other.previousPosition1_ != null ? other.PreviousPosition1.Clone() : null;
      PreviousRotation1 = other.previousRotation1_ != null ? other.PreviousRotation1.Clone() : null;
    }

    /// <summary>
    /// Returns a deep copy through the copy constructor; see there for which references are shared
    /// and which are duplicated.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AbstractActorDataContract Clone() {
      return new AbstractActorDataContract(this);
    }

    /// <summary>Field number for the "InternalUid1" field.</summary>
    public const int InternalUid1FieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, which also counts as absent. WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom(other) all skip a string whose Length is 0.
    /// </summary>
    private string internalUid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string InternalUid1 {
      get { return internalUid1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so this property is never null.
        // Assign the empty string to clear it.
        internalUid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 2;
    /// <summary>
    /// Nested message fields use null to mean absent.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        // Stores the given reference without copying it, so the caller and this message share the
        // same instance afterwards. Null is accepted and marks the field as absent.
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass statCollection1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        statCollection1_ = value;
      }
    }

    /// <summary>Field number for the "LastTargetedPhaseNumber1" field.</summary>
    public const int LastTargetedPhaseNumber1FieldNumber = 4;
    /// <summary>
    /// Zero is the default and is not written, so a stored 0 and a field missing from the input
    /// read back the same way.
    /// </summary>
    private int lastTargetedPhaseNumber1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LastTargetedPhaseNumber1 {
      get { return lastTargetedPhaseNumber1_; }
      set {
        lastTargetedPhaseNumber1_ = value;
      }
    }

    /// <summary>Field number for the "MostRecentMeleeTarget1" field.</summary>
    public const int MostRecentMeleeTarget1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass mostRecentMeleeTarget1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass MostRecentMeleeTarget1 {
      get { return mostRecentMeleeTarget1_; }
      set {
        mostRecentMeleeTarget1_ = value;
      }
    }

    /// <summary>Field number for the "LastTargetedPhaseNumberByAttackerGUID1" field.</summary>
    public const int LastTargetedPhaseNumberByAttackerGUID1FieldNumber = 6;
    /// <summary>
    /// Describes how each map entry is encoded. The key is field 1 as a string (tag 10 = 1&lt;&lt;3
    /// | 2), the value is field 2 as an int32 (tag 16 = 2&lt;&lt;3 | 0), and the whole entry is
    /// field 6, length-delimited (tag 50 = 6&lt;&lt;3 | 2). The codec is static because the
    /// encoding is the same for every instance.
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_lastTargetedPhaseNumberByAttackerGUID1_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 50);
    /// <summary>
    /// Readonly, with a getter and no setter. Callers change entries in place through the MapField
    /// API but cannot swap in another map. Starts empty, and an empty map writes nothing and adds
    /// nothing to the size.
    /// </summary>
    private readonly pbc::MapField<string, int> lastTargetedPhaseNumberByAttackerGUID1_ = new pbc::MapField<string, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, int> LastTargetedPhaseNumberByAttackerGUID1 {
      // Returns the live map, not a copy, so edits through this getter change this message
      // directly.
      get { return lastTargetedPhaseNumberByAttackerGUID1_; }
    }

    /// <summary>Field number for the "IsShutDown1" field.</summary>
    public const int IsShutDown1FieldNumber = 7;
    /// <summary>
    /// Field 7 and field 24 (UnderscoreIsShutDown1) are separate fields. Nothing in this class
    /// keeps them in step, so code that sets one has to handle the other itself.
    /// </summary>
    private bool isShutDown1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public bool IsShutDown1 {
      get { return isShutDown1_; }
      set {
        isShutDown1_ = value;
      }
    }

    /// <summary>Field number for the "TeamId1" field.</summary>
    public const int TeamId1FieldNumber = 8;
    /// <summary>
    /// Marked obsolete like IsShutDown1. Field 28 (UnderscoreTeamID1) is stored, compared and
    /// encoded independently of it, and the same holds for fields 9 and 29 and for fields 10 and
    /// 30.
    /// </summary>
    private string teamId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public string TeamId1 {
      get { return teamId1_; }
      set {
        teamId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SpawnerId1" field.</summary>
    public const int SpawnerId1FieldNumber = 9;
    private string spawnerId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public string SpawnerId1 {
      get { return spawnerId1_; }
      set {
        spawnerId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LanceId1" field.</summary>
    public const int LanceId1FieldNumber = 10;
    private string lanceId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public string LanceId1 {
      get { return lanceId1_; }
      set {
        lanceId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurrentPosition1" field.</summary>
    public const int CurrentPosition1FieldNumber = 11;
    /// <summary>
    /// Current position and rotation (fields 11 and 12) and previous position and rotation (fields
    /// 53 and 54) share one nested message type, but each is encoded, merged and compared on its
    /// own.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass currentPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass CurrentPosition1 {
      get { return currentPosition1_; }
      set {
        currentPosition1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRotation1" field.</summary>
    public const int CurrentRotation1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass currentRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass CurrentRotation1 {
      get { return currentRotation1_; }
      set {
        currentRotation1_ = value;
      }
    }

    /// <summary>Field number for the "JumpedLastRound1" field.</summary>
    public const int JumpedLastRound1FieldNumber = 13;
    /// <summary>
    /// A true bool takes 2 bytes on the wire (1-byte tag plus 1-byte value) for field numbers up to
    /// 15, and 3 bytes from field 16 on. A false bool is not written at all.
    /// </summary>
    private bool jumpedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool JumpedLastRound1 {
      get { return jumpedLastRound1_; }
      set {
        jumpedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "SprintedLastRound1" field.</summary>
    public const int SprintedLastRound1FieldNumber = 14;
    private bool sprintedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SprintedLastRound1 {
      get { return sprintedLastRound1_; }
      set {
        sprintedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "MovedLastRound1" field.</summary>
    public const int MovedLastRound1FieldNumber = 15;
    private bool movedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool MovedLastRound1 {
      get { return movedLastRound1_; }
      set {
        movedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "BracedLastRound1" field.</summary>
    public const int BracedLastRound1FieldNumber = 16;
    private bool bracedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool BracedLastRound1 {
      get { return bracedLastRound1_; }
      set {
        bracedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "SensorShadowedLastRound1" field.</summary>
    public const int SensorShadowedLastRound1FieldNumber = 17;
    private bool sensorShadowedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SensorShadowedLastRound1 {
      get { return sensorShadowedLastRound1_; }
      set {
        sensorShadowedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "HasFiredThisRound1" field.</summary>
    public const int HasFiredThisRound1FieldNumber = 18;
    private bool hasFiredThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasFiredThisRound1 {
      get { return hasFiredThisRound1_; }
      set {
        hasFiredThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "NeedsInstabilityCheck1" field.</summary>
    public const int NeedsInstabilityCheck1FieldNumber = 19;
    private bool needsInstabilityCheck1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool NeedsInstabilityCheck1 {
      get { return needsInstabilityCheck1_; }
      set {
        needsInstabilityCheck1_ = value;
      }
    }

    /// <summary>Field number for the "IsUnsteady1" field.</summary>
    public const int IsUnsteady1FieldNumber = 20;
    private bool isUnsteady1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsUnsteady1 {
      get { return isUnsteady1_; }
      set {
        isUnsteady1_ = value;
      }
    }

    /// <summary>Field number for the "HasSpottedEnemiesVO1" field.</summary>
    public const int HasSpottedEnemiesVO1FieldNumber = 21;
    private bool hasSpottedEnemiesVO1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSpottedEnemiesVO1 {
      get { return hasSpottedEnemiesVO1_; }
      set {
        hasSpottedEnemiesVO1_ = value;
      }
    }

    /// <summary>Field number for the "OverriddenPilotDisplayName1" field.</summary>
    public const int OverriddenPilotDisplayName1FieldNumber = 22;
    /// <summary>
    /// A string property like the others: it rejects null, and its empty value is neither written
    /// nor merged.
    /// </summary>
    private string overriddenPilotDisplayName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string OverriddenPilotDisplayName1 {
      get { return overriddenPilotDisplayName1_; }
      set {
        overriddenPilotDisplayName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DistMovedThisRound1" field.</summary>
    public const int DistMovedThisRound1FieldNumber = 23;
    /// <summary>
    /// Floats are fixed-width: 4 bytes after a tag with wire type 5. The check against 0F uses ==,
    /// so -0F also counts as the default; it is not written and reads back as 0.
    /// </summary>
    private float distMovedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float DistMovedThisRound1 {
      get { return distMovedThisRound1_; }
      set {
        distMovedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "UnderscoreIsShutDown1" field.</summary>
    public const int UnderscoreIsShutDown1FieldNumber = 24;
    private bool underscoreIsShutDown1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool UnderscoreIsShutDown1 {
      get { return underscoreIsShutDown1_; }
      set {
        underscoreIsShutDown1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableHasHandledDeath1" field.</summary>
    public const int SerializableHasHandledDeath1FieldNumber = 25;
    private bool serializableHasHandledDeath1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SerializableHasHandledDeath1 {
      get { return serializableHasHandledDeath1_; }
      set {
        serializableHasHandledDeath1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableDeathMethod1" field.</summary>
    public const int SerializableDeathMethod1FieldNumber = 26;
    /// <summary>
    /// Field 26 holds an EnumMember message rather than an int. MergeFrom and parsing create an
    /// EnumMember, not a NestedClass, when this field is first filled.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember serializableDeathMethod1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember SerializableDeathMethod1 {
      get { return serializableDeathMethod1_; }
      set {
        serializableDeathMethod1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableDeathLocation1" field.</summary>
    public const int SerializableDeathLocation1FieldNumber = 27;
    /// <summary>
    /// Plain int32 written as a varint. Its tag is 27&lt;&lt;3 | 0 = 216, which needs the two bytes
    /// 216 and 1.
    /// </summary>
    private int serializableDeathLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int SerializableDeathLocation1 {
      get { return serializableDeathLocation1_; }
      set {
        serializableDeathLocation1_ = value;
      }
    }

    /// <summary>Field number for the "UnderscoreTeamID1" field.</summary>
    public const int UnderscoreTeamID1FieldNumber = 28;
    /// <summary>
    /// Field 28 starts the run of string fields that follows fields 8 to 10. Like them, it rejects
    /// null and treats the empty string as absent.
    /// </summary>
    private string underscoreTeamID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UnderscoreTeamID1 {
      get { return underscoreTeamID1_; }
      set {
        underscoreTeamID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnderscoreSpawnerID1" field.</summary>
    public const int UnderscoreSpawnerID1FieldNumber = 29;
    private string underscoreSpawnerID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UnderscoreSpawnerID1 {
      get { return underscoreSpawnerID1_; }
      set {
        underscoreSpawnerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnderscoreLanceID1" field.</summary>
    public const int UnderscoreLanceID1FieldNumber = 30;
    private string underscoreLanceID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string UnderscoreLanceID1 {
      get { return underscoreLanceID1_; }
      set {
        underscoreLanceID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ImaginaryLaserWeapon1" field.</summary>
    public const int ImaginaryLaserWeapon1FieldNumber = 31;
    /// <summary>
    /// Field 31 is the last field whose tag's second byte is 1 (31&lt;&lt;3 | 2 = 250, bytes 250
    /// and 1). Field 32 moves on to 2.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass imaginaryLaserWeapon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass ImaginaryLaserWeapon1 {
      get { return imaginaryLaserWeapon1_; }
      set {
        imaginaryLaserWeapon1_ = value;
      }
    }

    /// <summary>Field number for the "Weapons1" field.</summary>
    public const int Weapons1FieldNumber = 32;
    /// <summary>
    /// Weapons1, AmmoBoxes1 and Jumpjets1 (fields 32 to 34) use the FlattenedArray type. Null means
    /// absent, and the setter stores the given reference as it is.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray weapons1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray Weapons1 {
      get { return weapons1_; }
      set {
        weapons1_ = value;
      }
    }

    /// <summary>Field number for the "AmmoBoxes1" field.</summary>
    public const int AmmoBoxes1FieldNumber = 33;
    private global::BattleTech.DataObjects.FlattenedArray ammoBoxes1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray AmmoBoxes1 {
      get { return ammoBoxes1_; }
      set {
        ammoBoxes1_ = value;
      }
    }

    /// <summary>Field number for the "Jumpjets1" field.</summary>
    public const int Jumpjets1FieldNumber = 34;
    private global::BattleTech.DataObjects.FlattenedArray jumpjets1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray Jumpjets1 {
      get { return jumpjets1_; }
      set {
        jumpjets1_ = value;
      }
    }

    /// <summary>Field number for the "BehaviorTree1" field.</summary>
    public const int BehaviorTree1FieldNumber = 35;
    /// <summary>
    /// Nested message like the others. Parsing and merging create a NestedClass here on first use.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass behaviorTree1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass BehaviorTree1 {
      get { return behaviorTree1_; }
      set {
        behaviorTree1_ = value;
      }
    }

    /// <summary>Field number for the "Initiative1" field.</summary>
    public const int Initiative1FieldNumber = 36;
    /// <summary>
    /// An int32 is written as a varint. A negative value always takes 10 bytes on the wire, which
    /// CalculateSize counts as 2 + 10.
    /// </summary>
    private int initiative1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Initiative1 {
      get { return initiative1_; }
      set {
        initiative1_ = value;
      }
    }

    /// <summary>Field number for the "IsInterruptActor1" field.</summary>
    public const int IsInterruptActor1FieldNumber = 37;
    /// <summary>
    /// The per-round flags from field 37 to field 42 are independent bools. This class enforces no
    /// combination among them.
    /// </summary>
    private bool isInterruptActor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsInterruptActor1 {
      get { return isInterruptActor1_; }
      set {
        isInterruptActor1_ = value;
      }
    }

    /// <summary>Field number for the "HasActivatedThisRound1" field.</summary>
    public const int HasActivatedThisRound1FieldNumber = 38;
    private bool hasActivatedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasActivatedThisRound1 {
      get { return hasActivatedThisRound1_; }
      set {
        hasActivatedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "HasBegunActivation1" field.</summary>
    public const int HasBegunActivation1FieldNumber = 39;
    private bool hasBegunActivation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasBegunActivation1 {
      get { return hasBegunActivation1_; }
      set {
        hasBegunActivation1_ = value;
      }
    }

    /// <summary>Field number for the "HasMovedThisRound1" field.</summary>
    public const int HasMovedThisRound1FieldNumber = 40;
    private bool hasMovedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasMovedThisRound1 {
      get { return hasMovedThisRound1_; }
      set {
        hasMovedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "StoodUpThisRound1" field.</summary>
    public const int StoodUpThisRound1FieldNumber = 41;
    private bool stoodUpThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool StoodUpThisRound1 {
      get { return stoodUpThisRound1_; }
      set {
        stoodUpThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "ThisUnitChecksEncounterCells1" field.</summary>
    public const int ThisUnitChecksEncounterCells1FieldNumber = 42;
    /// <summary>
    /// Field 42 is the last bool before the run of floats and ints at fields 43 to 46.
    /// </summary>
    private bool thisUnitChecksEncounterCells1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ThisUnitChecksEncounterCells1 {
      get { return thisUnitChecksEncounterCells1_; }
      set {
        thisUnitChecksEncounterCells1_ = value;
      }
    }

    /// <summary>Field number for the "StartingArmor1" field.</summary>
    public const int StartingArmor1FieldNumber = 43;
    /// <summary>
    /// StartingArmor1 and StartingStructure1 are floats at fields 43 and 44, each 4 bytes on the
    /// wire plus a 2-byte tag.
    /// </summary>
    private float startingArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float StartingArmor1 {
      get { return startingArmor1_; }
      set {
        startingArmor1_ = value;
      }
    }

    /// <summary>Field number for the "StartingStructure1" field.</summary>
    public const int StartingStructure1FieldNumber = 44;
    private float startingStructure1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float StartingStructure1 {
      get { return startingStructure1_; }
      set {
        startingStructure1_ = value;
      }
    }

    /// <summary>Field number for the "EvasivePipsTotal1" field.</summary>
    public const int EvasivePipsTotal1FieldNumber = 45;
    /// <summary>
    /// EvasivePipsTotal1 and EvasivePipsCurrent1 are independent ints. This class does not check
    /// one against the other.
    /// </summary>
    private int evasivePipsTotal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EvasivePipsTotal1 {
      get { return evasivePipsTotal1_; }
      set {
        evasivePipsTotal1_ = value;
      }
    }

    /// <summary>Field number for the "EvasivePipsCurrent1" field.</summary>
    public const int EvasivePipsCurrent1FieldNumber = 46;
    private int evasivePipsCurrent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int EvasivePipsCurrent1 {
      get { return evasivePipsCurrent1_; }
      set {
        evasivePipsCurrent1_ = value;
      }
    }

    /// <summary>Field number for the "MoveRestrictedRegionID1" field.</summary>
    public const int MoveRestrictedRegionID1FieldNumber = 47;
    /// <summary>
    /// String field 47 with tag 47&lt;&lt;3 | 2 = 378, written as bytes 250 and 2.
    /// </summary>
    private string moveRestrictedRegionID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MoveRestrictedRegionID1 {
      get { return moveRestrictedRegionID1_; }
      set {
        moveRestrictedRegionID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MoveRestrictAngle1" field.</summary>
    public const int MoveRestrictAngle1FieldNumber = 48;
    /// <summary>
    /// Bool field 48 and float field 50 are stored separately. No code here ties the degrees value
    /// to this flag.
    /// </summary>
    private bool moveRestrictAngle1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool MoveRestrictAngle1 {
      get { return moveRestrictAngle1_; }
      set {
        moveRestrictAngle1_ = value;
      }
    }

    /// <summary>Field number for the "MoveRestrictedLookTarget1" field.</summary>
    public const int MoveRestrictedLookTarget1FieldNumber = 49;
    /// <summary>
    /// Nested message at field 49, tag 49&lt;&lt;3 | 2 = 394.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass moveRestrictedLookTarget1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass MoveRestrictedLookTarget1 {
      get { return moveRestrictedLookTarget1_; }
      set {
        moveRestrictedLookTarget1_ = value;
      }
    }

    /// <summary>Field number for the "MoveRestrictedDegreesAllowed1" field.</summary>
    public const int MoveRestrictedDegreesAllowed1FieldNumber = 50;
    /// <summary>
    /// Float field 50 uses wire type 5, giving tag 50&lt;&lt;3 | 5 = 405, written as bytes 149 and
    /// 3.
    /// </summary>
    private float moveRestrictedDegreesAllowed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float MoveRestrictedDegreesAllowed1 {
      get { return moveRestrictedDegreesAllowed1_; }
      set {
        moveRestrictedDegreesAllowed1_ = value;
      }
    }

    /// <summary>Field number for the "ForceMeleeMovesOnly1" field.</summary>
    public const int ForceMeleeMovesOnly1FieldNumber = 51;
    private bool forceMeleeMovesOnly1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ForceMeleeMovesOnly1 {
      get { return forceMeleeMovesOnly1_; }
      set {
        forceMeleeMovesOnly1_ = value;
      }
    }

    /// <summary>Field number for the "CustomHeraldryDef1" field.</summary>
    public const int CustomHeraldryDef1FieldNumber = 52;
    /// <summary>
    /// Fields 52 to 54 are all nested messages with tags 418, 426 and 434.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass customHeraldryDef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass CustomHeraldryDef1 {
      get { return customHeraldryDef1_; }
      set {
        customHeraldryDef1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousPosition1" field.</summary>
    public const int PreviousPosition1FieldNumber = 53;
    private global::BattleTech.DataObjects.NestedClass previousPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass PreviousPosition1 {
      get { return previousPosition1_; }
      set {
        previousPosition1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousRotation1" field.</summary>
    public const int PreviousRotation1FieldNumber = 54;
    /// <summary>
    /// Last field in the message. Its tag 434 is the largest one WriteTo writes and MergeFrom
    /// reads.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass previousRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass PreviousRotation1 {
      get { return previousRotation1_; }
      set {
        previousRotation1_ = value;
      }
    }

    /// <summary>
    /// Overrides object equality so two separately built messages with the same content compare
    /// equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The 'as' cast yields null for any other type, and the typed overload turns null into
      // false.
      return Equals(other as AbstractActorDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AbstractActorDataContract other) {
      // Null never equals an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference skips the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with ordinal ==. An empty string and a string never set are
      // identical here, because both are the empty string.
      if (InternalUid1 != other.InternalUid1) return false;
      // object.Equals treats two nulls as equal and a null and a non-null as unequal, and
      // otherwise defers to the nested type's own Equals.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (LastTargetedPhaseNumber1 != other.LastTargetedPhaseNumber1) return false;
      if (!object.Equals(MostRecentMeleeTarget1, other.MostRecentMeleeTarget1)) return false;
      // MapField.Equals compares entries, not map references, so two separately built maps with
      // the same keys and values match.
      if (!LastTargetedPhaseNumberByAttackerGUID1.Equals(other.LastTargetedPhaseNumberByAttackerGUID1)) return false;
      if (IsShutDown1 != other.IsShutDown1) return false;
      if (TeamId1 != other.TeamId1) return false;
      if (SpawnerId1 != other.SpawnerId1) return false;
      if (LanceId1 != other.LanceId1) return false;
      // Position and rotation are compared by content through their own Equals, not by reference.
      if (!object.Equals(CurrentPosition1, other.CurrentPosition1)) return false;
      if (!object.Equals(CurrentRotation1, other.CurrentRotation1)) return false;
      if (JumpedLastRound1 != other.JumpedLastRound1) return false;
      if (SprintedLastRound1 != other.SprintedLastRound1) return false;
      if (MovedLastRound1 != other.MovedLastRound1) return false;
      if (BracedLastRound1 != other.BracedLastRound1) return false;
      if (SensorShadowedLastRound1 != other.SensorShadowedLastRound1) return false;
      if (HasFiredThisRound1 != other.HasFiredThisRound1) return false;
      if (NeedsInstabilityCheck1 != other.NeedsInstabilityCheck1) return false;
      if (IsUnsteady1 != other.IsUnsteady1) return false;
      if (HasSpottedEnemiesVO1 != other.HasSpottedEnemiesVO1) return false;
      if (OverriddenPilotDisplayName1 != other.OverriddenPilotDisplayName1) return false;
      // Floats compare with ==. 0F equals -0F, and NaN equals nothing, not even another NaN.
      if (DistMovedThisRound1 != other.DistMovedThisRound1) return false;
      if (UnderscoreIsShutDown1 != other.UnderscoreIsShutDown1) return false;
      if (SerializableHasHandledDeath1 != other.SerializableHasHandledDeath1) return false;
      if (!object.Equals(SerializableDeathMethod1, other.SerializableDeathMethod1)) return false;
      if (SerializableDeathLocation1 != other.SerializableDeathLocation1) return false;
      if (UnderscoreTeamID1 != other.UnderscoreTeamID1) return false;
      if (UnderscoreSpawnerID1 != other.UnderscoreSpawnerID1) return false;
      if (UnderscoreLanceID1 != other.UnderscoreLanceID1) return false;
      if (!object.Equals(ImaginaryLaserWeapon1, other.ImaginaryLaserWeapon1)) return false;
      // FlattenedArray fields use the same null-aware comparison as the NestedClass fields.
      if (!object.Equals(Weapons1, other.Weapons1)) return false;
      if (!object.Equals(AmmoBoxes1, other.AmmoBoxes1)) return false;
      if (!object.Equals(Jumpjets1, other.Jumpjets1)) return false;
      if (!object.Equals(BehaviorTree1, other.BehaviorTree1)) return false;
      if (Initiative1 != other.Initiative1) return false;
      if (IsInterruptActor1 != other.IsInterruptActor1) return false;
      if (HasActivatedThisRound1 != other.HasActivatedThisRound1) return false;
      if (HasBegunActivation1 != other.HasBegunActivation1) return false;
      if (HasMovedThisRound1 != other.HasMovedThisRound1) return false;
      if (StoodUpThisRound1 != other.StoodUpThisRound1) return false;
      if (ThisUnitChecksEncounterCells1 != other.ThisUnitChecksEncounterCells1) return false;
      if (StartingArmor1 != other.StartingArmor1) return false;
      if (StartingStructure1 != other.StartingStructure1) return false;
      if (EvasivePipsTotal1 != other.EvasivePipsTotal1) return false;
      if (EvasivePipsCurrent1 != other.EvasivePipsCurrent1) return false;
      if (MoveRestrictedRegionID1 != other.MoveRestrictedRegionID1) return false;
      if (MoveRestrictAngle1 != other.MoveRestrictAngle1) return false;
      if (!object.Equals(MoveRestrictedLookTarget1, other.MoveRestrictedLookTarget1)) return false;
      if (MoveRestrictedDegreesAllowed1 != other.MoveRestrictedDegreesAllowed1) return false;
      if (ForceMeleeMovesOnly1 != other.ForceMeleeMovesOnly1) return false;
      if (!object.Equals(CustomHeraldryDef1, other.CustomHeraldryDef1)) return false;
      if (!object.Equals(PreviousPosition1, other.PreviousPosition1)) return false;
      if (!object.Equals(PreviousRotation1, other.PreviousRotation1)) return false;
      // Reaching this line means all 54 fields matched.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default. A
      // default-valued field leaves the hash unchanged, which matches Equals, where default and
      // unset are the same thing.
      int hash = 1;
      // Uses the same Length check as WriteTo, so an empty string adds nothing.
      if (InternalUid1.Length != 0) hash ^= InternalUid1.GetHashCode();
      // The null check on the backing field keeps an absent message from adding to the hash.
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (LastTargetedPhaseNumber1 != 0) hash ^= LastTargetedPhaseNumber1.GetHashCode();
      if (mostRecentMeleeTarget1_ != null) hash ^= MostRecentMeleeTarget1.GetHashCode();
      // The map is mixed in without any check. MapField hashes its entries rather than its
      // reference, which keeps this in line with the entry-wise comparison in Equals.
      hash ^= LastTargetedPhaseNumberByAttackerGUID1.GetHashCode();
      if (IsShutDown1 != false) hash ^= IsShutDown1.GetHashCode();
      if (TeamId1.Length != 0) hash ^= TeamId1.GetHashCode();
      if (SpawnerId1.Length != 0) hash ^= SpawnerId1.GetHashCode();
      if (LanceId1.Length != 0) hash ^= LanceId1.GetHashCode();
      if (currentPosition1_ != null) hash ^= CurrentPosition1.GetHashCode();
      if (currentRotation1_ != null) hash ^= CurrentRotation1.GetHashCode();
      // bool.GetHashCode returns 1 for true, and XOR ignores order, so two true flags cancel each
      // other out. Equal hashes like this are told apart by Equals.
      if (JumpedLastRound1 != false) hash ^= JumpedLastRound1.GetHashCode();
      if (SprintedLastRound1 != false) hash ^= SprintedLastRound1.GetHashCode();
      if (MovedLastRound1 != false) hash ^= MovedLastRound1.GetHashCode();
      if (BracedLastRound1 != false) hash ^= BracedLastRound1.GetHashCode();
      if (SensorShadowedLastRound1 != false) hash ^= SensorShadowedLastRound1.GetHashCode();
      if (HasFiredThisRound1 != false) hash ^= HasFiredThisRound1.GetHashCode();
      if (NeedsInstabilityCheck1 != false) hash ^= NeedsInstabilityCheck1.GetHashCode();
      if (IsUnsteady1 != false) hash ^= IsUnsteady1.GetHashCode();
      if (HasSpottedEnemiesVO1 != false) hash ^= HasSpottedEnemiesVO1.GetHashCode();
      if (OverriddenPilotDisplayName1.Length != 0) hash ^= OverriddenPilotDisplayName1.GetHashCode();
      // A float contributes only when it is not 0F, using the same test as WriteTo.
      if (DistMovedThisRound1 != 0F) hash ^= DistMovedThisRound1.GetHashCode();
      if (UnderscoreIsShutDown1 != false) hash ^= UnderscoreIsShutDown1.GetHashCode();
      if (SerializableHasHandledDeath1 != false) hash ^= SerializableHasHandledDeath1.GetHashCode();
      // The EnumMember field is hashed by its own GetHashCode when present.
      if (serializableDeathMethod1_ != null) hash ^= SerializableDeathMethod1.GetHashCode();
      if (SerializableDeathLocation1 != 0) hash ^= SerializableDeathLocation1.GetHashCode();
      if (UnderscoreTeamID1.Length != 0) hash ^= UnderscoreTeamID1.GetHashCode();
      if (UnderscoreSpawnerID1.Length != 0) hash ^= UnderscoreSpawnerID1.GetHashCode();
      if (UnderscoreLanceID1.Length != 0) hash ^= UnderscoreLanceID1.GetHashCode();
      if (imaginaryLaserWeapon1_ != null) hash ^= ImaginaryLaserWeapon1.GetHashCode();
      if (weapons1_ != null) hash ^= Weapons1.GetHashCode();
      if (ammoBoxes1_ != null) hash ^= AmmoBoxes1.GetHashCode();
      if (jumpjets1_ != null) hash ^= Jumpjets1.GetHashCode();
      if (behaviorTree1_ != null) hash ^= BehaviorTree1.GetHashCode();
      if (Initiative1 != 0) hash ^= Initiative1.GetHashCode();
      if (IsInterruptActor1 != false) hash ^= IsInterruptActor1.GetHashCode();
      if (HasActivatedThisRound1 != false) hash ^= HasActivatedThisRound1.GetHashCode();
      if (HasBegunActivation1 != false) hash ^= HasBegunActivation1.GetHashCode();
      if (HasMovedThisRound1 != false) hash ^= HasMovedThisRound1.GetHashCode();
      if (StoodUpThisRound1 != false) hash ^= StoodUpThisRound1.GetHashCode();
      if (ThisUnitChecksEncounterCells1 != false) hash ^= ThisUnitChecksEncounterCells1.GetHashCode();
      // Each of the two starting floats adds its own float hash only when non-zero.
      if (StartingArmor1 != 0F) hash ^= StartingArmor1.GetHashCode();
      if (StartingStructure1 != 0F) hash ^= StartingStructure1.GetHashCode();
      if (EvasivePipsTotal1 != 0) hash ^= EvasivePipsTotal1.GetHashCode();
      if (EvasivePipsCurrent1 != 0) hash ^= EvasivePipsCurrent1.GetHashCode();
      if (MoveRestrictedRegionID1.Length != 0) hash ^= MoveRestrictedRegionID1.GetHashCode();
      if (MoveRestrictAngle1 != false) hash ^= MoveRestrictAngle1.GetHashCode();
      if (moveRestrictedLookTarget1_ != null) hash ^= MoveRestrictedLookTarget1.GetHashCode();
      if (MoveRestrictedDegreesAllowed1 != 0F) hash ^= MoveRestrictedDegreesAllowed1.GetHashCode();
      if (ForceMeleeMovesOnly1 != false) hash ^= ForceMeleeMovesOnly1.GetHashCode();
      if (customHeraldryDef1_ != null) hash ^= CustomHeraldryDef1.GetHashCode();
      if (previousPosition1_ != null) hash ^= PreviousPosition1.GetHashCode();
      if (previousRotation1_ != null) hash ^= PreviousRotation1.GetHashCode();
      // The result is consistent with Equals: equal messages give equal hashes, because both
      // methods skip defaults the same way.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Returns JSON built by JsonFormatter.ToDiagnosticString from the message descriptor, so its
      // field names depend on Descriptor pointing at the right entry.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in field-number order. Every
    /// tag written here has to match the case label in MergeFrom(CodedInputStream) and the tag size
    /// counted by CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (InternalUid1.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): 1<<3 | 2 = 10. WriteString then
        // adds the UTF-8 byte length and the bytes.
        output.WriteRawTag(10);
        output.WriteString(InternalUid1);
      }
      if (encounterTags1_ != null) {
        // Field 2 as a nested message: 2<<3 | 2 = 18.
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's size first and then its bytes, so the reader
        // knows where it ends.
        output.WriteMessage(EncounterTags1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(StatCollection1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        output.WriteRawTag(32);
        // Field 4 as a varint: 4<<3 | 0 = 32.
        output.WriteInt32(LastTargetedPhaseNumber1);
      }
      if (mostRecentMeleeTarget1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MostRecentMeleeTarget1);
      }
      // Each map entry is written as its own field-6 record carrying key and value, using the
      // codec. An empty map writes nothing.
      lastTargetedPhaseNumberByAttackerGUID1_.WriteTo(output, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      // Field 7 bool: 7<<3 | 0 = 56, still a single byte.
      if (IsShutDown1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsShutDown1);
      }
      if (TeamId1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(TeamId1);
      }
      if (SpawnerId1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(SpawnerId1);
      }
      if (LanceId1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(LanceId1);
      }
      if (currentPosition1_ != null) {
        // Field 11 message: 11<<3 | 2 = 90.
        output.WriteRawTag(90);
        output.WriteMessage(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CurrentRotation1);
      }
      if (JumpedLastRound1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(JumpedLastRound1);
      }
      if (SprintedLastRound1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(SprintedLastRound1);
      }
      if (MovedLastRound1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(MovedLastRound1);
      }
      if (BracedLastRound1 != false) {
        // From field 16 on, the tag no longer fits in 7 bits. 16<<3 = 128, so the varint takes two
        // bytes: 128 (low 7 bits 0 with the continuation bit set), then 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(BracedLastRound1);
      }
      if (SensorShadowedLastRound1 != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(SensorShadowedLastRound1);
      }
      if (HasFiredThisRound1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(HasFiredThisRound1);
      }
      if (NeedsInstabilityCheck1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(NeedsInstabilityCheck1);
      }
      if (IsUnsteady1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(IsUnsteady1);
      }
      if (HasSpottedEnemiesVO1 != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(HasSpottedEnemiesVO1);
      }
      if (OverriddenPilotDisplayName1.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(OverriddenPilotDisplayName1);
      }
      if (DistMovedThisRound1 != 0F) {
        // Field 23 float: 23<<3 | 5 = 189. It is split into 189 & 127 = 61 with the continuation
        // bit added (189) and 189 >> 7 = 1.
        output.WriteRawTag(189, 1);
        output.WriteFloat(DistMovedThisRound1);
      }
      if (UnderscoreIsShutDown1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(UnderscoreIsShutDown1);
      }
      if (SerializableHasHandledDeath1 != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(SerializableHasHandledDeath1);
      }
      if (serializableDeathMethod1_ != null) {
        // Field 26 message: 26<<3 | 2 = 210, written as bytes 210 and 1.
        output.WriteRawTag(210, 1);
        output.WriteMessage(SerializableDeathMethod1);
      }
      if (SerializableDeathLocation1 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(SerializableDeathLocation1);
      }
      if (UnderscoreTeamID1.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(UnderscoreTeamID1);
      }
      if (UnderscoreSpawnerID1.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(UnderscoreSpawnerID1);
      }
      if (UnderscoreLanceID1.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(UnderscoreLanceID1);
      }
      if (imaginaryLaserWeapon1_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(ImaginaryLaserWeapon1);
      }
      if (weapons1_ != null) {
        // Field 32 nested message: 32<<3 | 2 = 258, written as (258 & 127) | 128 = 130 and 258 >>
        // 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(Weapons1);
      }
      if (ammoBoxes1_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(AmmoBoxes1);
      }
      if (jumpjets1_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(Jumpjets1);
      }
      if (behaviorTree1_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(BehaviorTree1);
      }
      if (Initiative1 != 0) {
        // Field 36 varint: 36<<3 = 288, bytes 160 and 2.
        output.WriteRawTag(160, 2);
        output.WriteInt32(Initiative1);
      }
      if (IsInterruptActor1 != false) {
        output.WriteRawTag(168, 2);
        output.WriteBool(IsInterruptActor1);
      }
      if (HasActivatedThisRound1 != false) {
        output.WriteRawTag(176, 2);
        output.WriteBool(HasActivatedThisRound1);
      }
      if (HasBegunActivation1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(HasBegunActivation1);
      }
      if (HasMovedThisRound1 != false) {
        output.WriteRawTag(192, 2);
        output.WriteBool(HasMovedThisRound1);
      }
      if (StoodUpThisRound1 != false) {
        output.WriteRawTag(200, 2);
        output.WriteBool(StoodUpThisRound1);
      }
      if (ThisUnitChecksEncounterCells1 != false) {
        output.WriteRawTag(208, 2);
        output.WriteBool(ThisUnitChecksEncounterCells1);
      }
      if (StartingArmor1 != 0F) {
        // Field 43 float: 43<<3 | 5 = 349, written as 221 and 2.
        output.WriteRawTag(221, 2);
        output.WriteFloat(StartingArmor1);
      }
      if (StartingStructure1 != 0F) {
        output.WriteRawTag(229, 2);
        output.WriteFloat(StartingStructure1);
      }
      if (EvasivePipsTotal1 != 0) {
        output.WriteRawTag(232, 2);
        output.WriteInt32(EvasivePipsTotal1);
      }
      if (EvasivePipsCurrent1 != 0) {
        output.WriteRawTag(240, 2);
        output.WriteInt32(EvasivePipsCurrent1);
      }
      if (MoveRestrictedRegionID1.Length != 0) {
        output.WriteRawTag(250, 2);
        output.WriteString(MoveRestrictedRegionID1);
      }
      if (MoveRestrictAngle1 != false) {
        // Field 48: 48<<3 = 384, written as 384 & 127 = 0 with the continuation bit (128) and 384
        // >> 7 = 3. This is the first field here whose tag ends in 3.
        output.WriteRawTag(128, 3);
        output.WriteBool(MoveRestrictAngle1);
      }
      if (moveRestrictedLookTarget1_ != null) {
        output.WriteRawTag(138, 3);
        output.WriteMessage(MoveRestrictedLookTarget1);
      }
      if (MoveRestrictedDegreesAllowed1 != 0F) {
        output.WriteRawTag(149, 3);
        output.WriteFloat(MoveRestrictedDegreesAllowed1);
      }
      if (ForceMeleeMovesOnly1 != false) {
        output.WriteRawTag(152, 3);
        output.WriteBool(ForceMeleeMovesOnly1);
      }
      if (customHeraldryDef1_ != null) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(CustomHeraldryDef1);
      }
      if (previousPosition1_ != null) {
        output.WriteRawTag(170, 3);
        output.WriteMessage(PreviousPosition1);
      }
      if (previousRotation1_ != null) {
        output.WriteRawTag(178, 3);
        // Last write. Its tag is 54<<3 | 2 = 434, bytes 178 and 3.
        output.WriteMessage(PreviousRotation1);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo would produce, using the same non-default checks.
    /// The two have to agree, or a nested message's length prefix would not match its body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (InternalUid1.Length != 0) {
        // 1 byte of tag (fields 1 to 15) plus ComputeStringSize, which counts the length prefix
        // and the UTF-8 bytes. For "abc" that is 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InternalUid1);
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and
        // 10 for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastTargetedPhaseNumber1);
      }
      if (mostRecentMeleeTarget1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MostRecentMeleeTarget1);
      }
      // For each entry the codec adds the field-6 tag, the entry length, and the key and value
      // sizes. The total is zero for an empty map.
      size += lastTargetedPhaseNumberByAttackerGUID1_.CalculateSize(_map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      if (IsShutDown1 != false) {
        // 1-byte tag plus 1 byte for the bool value.
        size += 1 + 1;
      }
      if (TeamId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamId1);
      }
      if (SpawnerId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpawnerId1);
      }
      if (LanceId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanceId1);
      }
      if (currentPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentRotation1);
      }
      if (JumpedLastRound1 != false) {
        // Same 1 + 1 as every bool at field 15 or below.
        size += 1 + 1;
      }
      if (SprintedLastRound1 != false) {
        size += 1 + 1;
      }
      if (MovedLastRound1 != false) {
        size += 1 + 1;
      }
      if (BracedLastRound1 != false) {
        // From field 16 on, the tag takes 2 bytes, plus 1 for the value.
        size += 2 + 1;
      }
      if (SensorShadowedLastRound1 != false) {
        size += 2 + 1;
      }
      if (HasFiredThisRound1 != false) {
        size += 2 + 1;
      }
      if (NeedsInstabilityCheck1 != false) {
        size += 2 + 1;
      }
      if (IsUnsteady1 != false) {
        size += 2 + 1;
      }
      if (HasSpottedEnemiesVO1 != false) {
        size += 2 + 1;
      }
      if (OverriddenPilotDisplayName1.Length != 0) {
        // 2-byte tag plus the string's length prefix and bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OverriddenPilotDisplayName1);
      }
      if (DistMovedThisRound1 != 0F) {
        // 2-byte tag plus a fixed 4-byte float.
        size += 2 + 4;
      }
      if (UnderscoreIsShutDown1 != false) {
        size += 2 + 1;
      }
      if (SerializableHasHandledDeath1 != false) {
        size += 2 + 1;
      }
      if (serializableDeathMethod1_ != null) {
        // The EnumMember message is sized like any other nested message.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SerializableDeathMethod1);
      }
      if (SerializableDeathLocation1 != 0) {
        // Example: SerializableDeathLocation1 = 300 costs 2 + 2 = 4 bytes, because 300 needs two
        // varint bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SerializableDeathLocation1);
      }
      if (UnderscoreTeamID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UnderscoreTeamID1);
      }
      if (UnderscoreSpawnerID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UnderscoreSpawnerID1);
      }
      if (UnderscoreLanceID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(UnderscoreLanceID1);
      }
      if (imaginaryLaserWeapon1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ImaginaryLaserWeapon1);
      }
      if (weapons1_ != null) {
        // Nested FlattenedArray sizes depend on their content and are recomputed on each call.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Weapons1);
      }
      if (ammoBoxes1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AmmoBoxes1);
      }
      if (jumpjets1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Jumpjets1);
      }
      if (behaviorTree1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BehaviorTree1);
      }
      if (Initiative1 != 0) {
        // Example: Initiative1 = -1 costs 2 + 10 = 12 bytes, while 5 costs 2 + 1 = 3.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Initiative1);
      }
      if (IsInterruptActor1 != false) {
        size += 2 + 1;
      }
      if (HasActivatedThisRound1 != false) {
        size += 2 + 1;
      }
      if (HasBegunActivation1 != false) {
        size += 2 + 1;
      }
      if (HasMovedThisRound1 != false) {
        size += 2 + 1;
      }
      if (StoodUpThisRound1 != false) {
        size += 2 + 1;
      }
      if (ThisUnitChecksEncounterCells1 != false) {
        size += 2 + 1;
      }
      if (StartingArmor1 != 0F) {
        // Each non-zero float adds exactly 6 bytes whatever its value.
        size += 2 + 4;
      }
      if (StartingStructure1 != 0F) {
        size += 2 + 4;
      }
      if (EvasivePipsTotal1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EvasivePipsTotal1);
      }
      if (EvasivePipsCurrent1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EvasivePipsCurrent1);
      }
      if (MoveRestrictedRegionID1.Length != 0) {
        // Strings at fields 16 and above pay 2 bytes of tag instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(MoveRestrictedRegionID1);
      }
      if (MoveRestrictAngle1 != false) {
        size += 2 + 1;
      }
      if (moveRestrictedLookTarget1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MoveRestrictedLookTarget1);
      }
      if (MoveRestrictedDegreesAllowed1 != 0F) {
        size += 2 + 4;
      }
      if (ForceMeleeMovesOnly1 != false) {
        size += 2 + 1;
      }
      if (customHeraldryDef1_ != null) {
        // The last three nested messages are counted the same way, so an empty but present message
        // still adds its tag plus a 1-byte zero length.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CustomHeraldryDef1);
      }
      if (previousPosition1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PreviousPosition1);
      }
      if (previousRotation1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PreviousRotation1);
      }
      // Matches the number of bytes WriteTo emits for the same state.
      return size;
    }

    /// <summary>
    /// Copies non-default fields from other into this instance: scalars and strings overwrite,
    /// nested messages merge recursively, and map entries are added. Fields at their default in
    /// other leave this instance's value as it was, so merging cannot reset anything to zero, false
    /// or empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AbstractActorDataContract other) {
      // Merging from null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Example: if this holds "x" and other holds "", this keeps "x"; if other holds "y", this
      // becomes "y".
      if (other.InternalUid1.Length != 0) {
        InternalUid1 = other.InternalUid1;
      }
      if (other.encounterTags1_ != null) {
        // An absent target is created first, so the merge lands in an instance owned by this
        // message instead of storing other's reference.
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Goes through the property getter, since the backing field is non-null by now.
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.statCollection1_ != null) {
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.LastTargetedPhaseNumber1 != 0) {
        // A zero in other leaves this value unchanged.
        LastTargetedPhaseNumber1 = other.LastTargetedPhaseNumber1;
      }
      if (other.mostRecentMeleeTarget1_ != null) {
        if (mostRecentMeleeTarget1_ == null) {
          mostRecentMeleeTarget1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MostRecentMeleeTarget1.MergeFrom(other.MostRecentMeleeTarget1);
      }
      // Entries from other's map are added into this map. The values are ints, so no objects end
      // up shared.
      lastTargetedPhaseNumberByAttackerGUID1_.Add(other.lastTargetedPhaseNumberByAttackerGUID1_);
      // A false flag in other never clears a true flag here; only true is copied.
      if (other.IsShutDown1 != false) {
        IsShutDown1 = other.IsShutDown1;
      }
      if (other.TeamId1.Length != 0) {
        TeamId1 = other.TeamId1;
      }
      if (other.SpawnerId1.Length != 0) {
        SpawnerId1 = other.SpawnerId1;
      }
      if (other.LanceId1.Length != 0) {
        LanceId1 = other.LanceId1;
      }
      if (other.currentPosition1_ != null) {
        if (currentPosition1_ == null) {
          currentPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Position and rotation merge field by field into the existing message rather than
        // replacing it.
        CurrentPosition1.MergeFrom(other.CurrentPosition1);
      }
      if (other.currentRotation1_ != null) {
        if (currentRotation1_ == null) {
          currentRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CurrentRotation1.MergeFrom(other.CurrentRotation1);
      }
      if (other.JumpedLastRound1 != false) {
        // Same rule for every bool below: only true is carried over.
        JumpedLastRound1 = other.JumpedLastRound1;
      }
      if (other.SprintedLastRound1 != false) {
        SprintedLastRound1 = other.SprintedLastRound1;
      }
      if (other.MovedLastRound1 != false) {
        MovedLastRound1 = other.MovedLastRound1;
      }
      if (other.BracedLastRound1 != false) {
        BracedLastRound1 = other.BracedLastRound1;
      }
      if (other.SensorShadowedLastRound1 != false) {
        SensorShadowedLastRound1 = other.SensorShadowedLastRound1;
      }
      if (other.HasFiredThisRound1 != false) {
        HasFiredThisRound1 = other.HasFiredThisRound1;
      }
      if (other.NeedsInstabilityCheck1 != false) {
        NeedsInstabilityCheck1 = other.NeedsInstabilityCheck1;
      }
      if (other.IsUnsteady1 != false) {
        IsUnsteady1 = other.IsUnsteady1;
      }
      if (other.HasSpottedEnemiesVO1 != false) {
        HasSpottedEnemiesVO1 = other.HasSpottedEnemiesVO1;
      }
      if (other.OverriddenPilotDisplayName1.Length != 0) {
        OverriddenPilotDisplayName1 = other.OverriddenPilotDisplayName1;
      }
      // A 0F distance in other leaves this value unchanged.
      if (other.DistMovedThisRound1 != 0F) {
        DistMovedThisRound1 = other.DistMovedThisRound1;
      }
      if (other.UnderscoreIsShutDown1 != false) {
        UnderscoreIsShutDown1 = other.UnderscoreIsShutDown1;
      }
      if (other.SerializableHasHandledDeath1 != false) {
        SerializableHasHandledDeath1 = other.SerializableHasHandledDeath1;
      }
      // Created as an EnumMember to match the field's type.
      if (other.serializableDeathMethod1_ != null) {
        if (serializableDeathMethod1_ == null) {
          serializableDeathMethod1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        SerializableDeathMethod1.MergeFrom(other.SerializableDeathMethod1);
      }
      if (other.SerializableDeathLocation1 != 0) {
        SerializableDeathLocation1 = other.SerializableDeathLocation1;
      }
      if (other.UnderscoreTeamID1.Length != 0) {
        UnderscoreTeamID1 = other.UnderscoreTeamID1;
      }
      if (other.UnderscoreSpawnerID1.Length != 0) {
        UnderscoreSpawnerID1 = other.UnderscoreSpawnerID1;
      }
      if (other.UnderscoreLanceID1.Length != 0) {
        UnderscoreLanceID1 = other.UnderscoreLanceID1;
      }
      if (other.imaginaryLaserWeapon1_ != null) {
        if (imaginaryLaserWeapon1_ == null) {
          imaginaryLaserWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ImaginaryLaserWeapon1.MergeFrom(other.ImaginaryLaserWeapon1);
      }
      // Each FlattenedArray merges through its own MergeFrom, so how its contents combine is
      // decided by that type.
      if (other.weapons1_ != null) {
        if (weapons1_ == null) {
          weapons1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Weapons1.MergeFrom(other.Weapons1);
      }
      if (other.ammoBoxes1_ != null) {
        if (ammoBoxes1_ == null) {
          ammoBoxes1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AmmoBoxes1.MergeFrom(other.AmmoBoxes1);
      }
      if (other.jumpjets1_ != null) {
        if (jumpjets1_ == null) {
          jumpjets1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Jumpjets1.MergeFrom(other.Jumpjets1);
      }
      if (other.behaviorTree1_ != null) {
        if (behaviorTree1_ == null) {
          behaviorTree1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        BehaviorTree1.MergeFrom(other.BehaviorTree1);
      }
      if (other.Initiative1 != 0) {
        Initiative1 = other.Initiative1;
      }
      if (other.IsInterruptActor1 != false) {
        IsInterruptActor1 = other.IsInterruptActor1;
      }
      if (other.HasActivatedThisRound1 != false) {
        HasActivatedThisRound1 = other.HasActivatedThisRound1;
      }
      if (other.HasBegunActivation1 != false) {
        HasBegunActivation1 = other.HasBegunActivation1;
      }
      if (other.HasMovedThisRound1 != false) {
        HasMovedThisRound1 = other.HasMovedThisRound1;
      }
      if (other.StoodUpThisRound1 != false) {
        StoodUpThisRound1 = other.StoodUpThisRound1;
      }
      if (other.ThisUnitChecksEncounterCells1 != false) {
        ThisUnitChecksEncounterCells1 = other.ThisUnitChecksEncounterCells1;
      }
      // Float fields follow the same rule as ints: only a non-zero source value overwrites.
      if (other.StartingArmor1 != 0F) {
        StartingArmor1 = other.StartingArmor1;
      }
      if (other.StartingStructure1 != 0F) {
        StartingStructure1 = other.StartingStructure1;
      }
      if (other.EvasivePipsTotal1 != 0) {
        EvasivePipsTotal1 = other.EvasivePipsTotal1;
      }
      if (other.EvasivePipsCurrent1 != 0) {
        EvasivePipsCurrent1 = other.EvasivePipsCurrent1;
      }
      // A non-empty source string replaces this one outright; strings are not concatenated.
      if (other.MoveRestrictedRegionID1.Length != 0) {
        MoveRestrictedRegionID1 = other.MoveRestrictedRegionID1;
      }
      if (other.MoveRestrictAngle1 != false) {
        MoveRestrictAngle1 = other.MoveRestrictAngle1;
      }
      // Nested look target: created if absent, then merged.
      if (other.moveRestrictedLookTarget1_ != null) {
        if (moveRestrictedLookTarget1_ == null) {
          moveRestrictedLookTarget1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MoveRestrictedLookTarget1.MergeFrom(other.MoveRestrictedLookTarget1);
      }
      if (other.MoveRestrictedDegreesAllowed1 != 0F) {
        MoveRestrictedDegreesAllowed1 = other.MoveRestrictedDegreesAllowed1;
      }
      if (other.ForceMeleeMovesOnly1 != false) {
        ForceMeleeMovesOnly1 = other.ForceMeleeMovesOnly1;
      }
      if (other.customHeraldryDef1_ != null) {
        if (customHeraldryDef1_ == null) {
          customHeraldryDef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CustomHeraldryDef1.MergeFrom(other.CustomHeraldryDef1);
      }
      if (other.previousPosition1_ != null) {
        if (previousPosition1_ == null) {
          previousPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PreviousPosition1.MergeFrom(other.PreviousPosition1);
      }
      // Last merge step. Field order here has no effect on the result, because each field is
      // handled independently.
      if (other.previousRotation1_ != null) {
        if (previousRotation1_ == null) {
          previousRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PreviousRotation1.MergeFrom(other.PreviousRotation1);
      }
    }

    /// <summary>
    /// Reads tag/value pairs until the input, or the current nested-message limit, runs out. Known
    /// fields are stored, and repeated occurrences of a nested message merge into one instance. The
    /// parser and CodedInputStream.ReadMessage both fill messages through this method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the data, which ends the loop; no real field has tag 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not kept, so WriteTo will not reproduce them. This
          // includes a known field number arriving with an unexpected wire type.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // For a scalar or string seen more than once, the later value wins.
            InternalUid1 = input.ReadString();
            break;
          }
          case 18: {
            // If the field is already filled, by an earlier occurrence or before the call,
            // ReadMessage merges into that instance instead of replacing it.
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 26: {
            if (statCollection1_ == null) {
              statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(statCollection1_);
            break;
          }
          case 32: {
            // Case 32 is field 4 as a varint. An int32 read here can be negative.
            LastTargetedPhaseNumber1 = input.ReadInt32();
            break;
          }
          case 42: {
            if (mostRecentMeleeTarget1_ == null) {
              mostRecentMeleeTarget1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mostRecentMeleeTarget1_);
            break;
          }
          case 50: {
            // Each tag-50 record adds one key/value entry to the map.
            lastTargetedPhaseNumberByAttackerGUID1_.AddEntriesFrom(input, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
            break;
          }
          case 56: {
            // Reading a bool stores false too, unlike MergeFrom(other), which ignores false.
            IsShutDown1 = input.ReadBool();
            break;
          }
          case 66: {
            // ReadString never yields null, so the setter's null check cannot fire here.
            TeamId1 = input.ReadString();
            break;
          }
          case 74: {
            SpawnerId1 = input.ReadString();
            break;
          }
          case 82: {
            LanceId1 = input.ReadString();
            break;
          }
          case 90: {
            // Position is created on first sight and merged on later ones.
            if (currentPosition1_ == null) {
              currentPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentPosition1_);
            break;
          }
          case 98: {
            if (currentRotation1_ == null) {
              currentRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentRotation1_);
            break;
          }
          case 104: {
            JumpedLastRound1 = input.ReadBool();
            break;
          }
          case 112: {
            SprintedLastRound1 = input.ReadBool();
            break;
          }
          case 120: {
            MovedLastRound1 = input.ReadBool();
            break;
          }
          // The switch compares the decoded tag number, so field 16's two raw bytes (128, 1)
          // appear here as the single value 128.
          case 128: {
            BracedLastRound1 = input.ReadBool();
            break;
          }
          case 136: {
            SensorShadowedLastRound1 = input.ReadBool();
            break;
          }
          case 144: {
            HasFiredThisRound1 = input.ReadBool();
            break;
          }
          case 152: {
            NeedsInstabilityCheck1 = input.ReadBool();
            break;
          }
          case 160: {
            IsUnsteady1 = input.ReadBool();
            break;
          }
          case 168: {
            HasSpottedEnemiesVO1 = input.ReadBool();
            break;
          }
          case 178: {
            // Case 178 is field 22 (22<<3 | 2).
            OverriddenPilotDisplayName1 = input.ReadString();
            break;
          }
          // Wire type 5 (fixed 32-bit) for field 23: 189.
          case 189: {
            DistMovedThisRound1 = input.ReadFloat();
            break;
          }
          case 192: {
            UnderscoreIsShutDown1 = input.ReadBool();
            break;
          }
          case 200: {
            SerializableHasHandledDeath1 = input.ReadBool();
            break;
          }
          case 210: {
            // Created as an EnumMember, matching the type used in MergeFrom(other).
            if (serializableDeathMethod1_ == null) {
              serializableDeathMethod1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(serializableDeathMethod1_);
            break;
          }
          case 216: {
            // Case 216 is field 27 as a varint.
            SerializableDeathLocation1 = input.ReadInt32();
            break;
          }
          case 226: {
            UnderscoreTeamID1 = input.ReadString();
            break;
          }
          case 234: {
            UnderscoreSpawnerID1 = input.ReadString();
            break;
          }
          case 242: {
            UnderscoreLanceID1 = input.ReadString();
            break;
          }
          case 250: {
            if (imaginaryLaserWeapon1_ == null) {
              imaginaryLaserWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(imaginaryLaserWeapon1_);
            break;
          }
          // 258 = 32<<3 | 2, field 32 as a nested message.
          case 258: {
            if (weapons1_ == null) {
              weapons1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(weapons1_);
            break;
          }
          case 266: {
            if (ammoBoxes1_ == null) {
              ammoBoxes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(ammoBoxes1_);
            break;
          }
          case 274: {
            if (jumpjets1_ == null) {
              jumpjets1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(jumpjets1_);
            break;
          }
          case 282: {
            if (behaviorTree1_ == null) {
              behaviorTree1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(behaviorTree1_);
            break;
          }
          case 288: {
            // Case 288 is field 36 as a varint.
            Initiative1 = input.ReadInt32();
            break;
          }
          case 296: {
            IsInterruptActor1 = input.ReadBool();
            break;
          }
          case 304: {
            HasActivatedThisRound1 = input.ReadBool();
            break;
          }
          case 312: {
            HasBegunActivation1 = input.ReadBool();
            break;
          }
          case 320: {
            HasMovedThisRound1 = input.ReadBool();
            break;
          }
          case 328: {
            StoodUpThisRound1 = input.ReadBool();
            break;
          }
          case 336: {
            ThisUnitChecksEncounterCells1 = input.ReadBool();
            break;
          }
          // 349 = 43<<3 | 5, a fixed 32-bit float.
          case 349: {
            StartingArmor1 = input.ReadFloat();
            break;
          }
          case 357: {
            StartingStructure1 = input.ReadFloat();
            break;
          }
          case 360: {
            // Case 360 is field 45 (45<<3 | 0).
            EvasivePipsTotal1 = input.ReadInt32();
            break;
          }
          case 368: {
            EvasivePipsCurrent1 = input.ReadInt32();
            break;
          }
          case 378: {
            // Case 378 is field 47 as a length-delimited string.
            MoveRestrictedRegionID1 = input.ReadString();
            break;
          }
          case 384: {
            // Case 384 is field 48, the first tag in the third byte range.
            MoveRestrictAngle1 = input.ReadBool();
            break;
          }
          case 394: {
            if (moveRestrictedLookTarget1_ == null) {
              moveRestrictedLookTarget1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(moveRestrictedLookTarget1_);
            break;
          }
          // 405 = 50<<3 | 5, a float.
          case 405: {
            MoveRestrictedDegreesAllowed1 = input.ReadFloat();
            break;
          }
          case 408: {
            // Case 408 is field 51 (51<<3 | 0).
            ForceMeleeMovesOnly1 = input.ReadBool();
            break;
          }
          case 418: {
            if (customHeraldryDef1_ == null) {
              customHeraldryDef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(customHeraldryDef1_);
            break;
          }
          case 426: {
            if (previousPosition1_ == null) {
              previousPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(previousPosition1_);
            break;
          }
          // 434 = 54<<3 | 2, the highest tag this message reads.
          case 434: {
            if (previousRotation1_ == null) {
              previousRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(previousRotation1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
