#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed message type whose Equals(VehicleDataContract), Clone and
  /// MergeFrom(VehicleDataContract) fulfil the typed IMessage contract, so library code such as
  /// MessageParser and JsonFormatter can treat it like any other message.
  /// </summary>
  public sealed class VehicleDataContract : pb::IMessage<VehicleDataContract> {
    /// <summary>
    /// Leaves every field at its initializer or type default: strings are "", numbers are 0, flags
    /// are false, nested messages are null and the map is empty. That is the all-absent state that
    /// WriteTo turns into zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleDataContract() {
    }

    /// <summary>
    /// Copy constructor used by Clone. It chains to the empty constructor first so that field
    /// initializers run, and then overwrites each field from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleDataContract(VehicleDataContract other) : this() {
      // Scalar and string fields are copied straight into the backing field, which skips the
      // setter's null check. Strings are immutable, so sharing the reference is harmless, and
      // other's string field can't be null because every assignment to it goes through the
      // initializer, CheckNotNull or ReadString.
      internalUid1_ = other.internalUid1_;
      // A nested message is copied through its own Clone only when the source holds one. Null
      // stays null, so the copy keeps the field absent and WriteTo will skip it.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      lastTargetedPhaseNumber1_ = other.lastTargetedPhaseNumber1_;
      MostRecentMeleeTarget1 = other.mostRecentMeleeTarget1_ != null ? other.MostRecentMeleeTarget1.Clone() : null;
      // Assigning the readonly map field is allowed here only because this is a constructor. The
      // cloned map replaces the empty one from the initializer, so later edits to either message's
      // map don't show up in the other.
      lastTargetedPhaseNumberByAttackerGUID1_ = other.lastTargetedPhaseNumberByAttackerGUID1_.Clone();
      CurrentPosition1 = other.currentPosition1_ != null ? other.CurrentPosition1.Clone() : null;
      CurrentRotation1 = other.currentRotation1_ != null ? other.CurrentRotation1.Clone() : null;
      jumpedLastRound1_ = other.jumpedLastRound1_;
      sprintedLastRound1_ = other.sprintedLastRound1_;
      movedLastRound1_ = other.movedLastRound1_;
      bracedLastRound1_ = other.bracedLastRound1_;
      sensorShadowedLastRound1_ = other.sensorShadowedLastRound1_;
      hasFiredThisRound1_ = other.hasFiredThisRound1_;
      needsInstabilityCheck1_ = other.needsInstabilityCheck1_;
      isUnsteady1_ = other.isUnsteady1_;
      hasSpottedEnemiesVO1_ = other.hasSpottedEnemiesVO1_;
      overriddenPilotDisplayName1_ = other.overriddenPilotDisplayName1_;
      underscoreIsShutDown1_ = other.underscoreIsShutDown1_;
      serializableHasHandledDeath1_ = other.serializableHasHandledDeath1_;
      // SerializableDeathMethod1 is copied like the NestedClass fields even though its type is
      // EnumMember. The rest of the class also treats it as a message: it is read with ReadMessage
      // and merged with MergeFrom.
      SerializableDeathMethod1 = other.serializableDeathMethod1_ != null ? other.SerializableDeathMethod1.Clone() : null;
      serializableDeathLocation1_ = other.serializableDeathLocation1_;
      underscoreTeamID1_ = other.underscoreTeamID1_;
      underscoreSpawnerID1_ = other.underscoreSpawnerID1_;
      underscoreLanceID1_ = other.underscoreLanceID1_;
      // Weapons1, AmmoBoxes1 and Jumpjets1, a few lines down, are FlattenedArray messages and
      // follow the same null-guarded Clone pattern as the NestedClass fields.
      ImaginaryLaserWeapon1 = other.imaginaryLaserWeapon1_ != null ? other.ImaginaryLaserWeapon1.Clone() : null;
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
      distMovedThisRound1_ = other.distMovedThisRound1_;
      moveRestrictedRegionID1_ = other.moveRestrictedRegionID1_;
      moveRestrictAngle1_ = other.moveRestrictAngle1_;
      MoveRestrictedLookTarget1 = other.moveRestrictedLookTarget1_ != null ? other.MoveRestrictedLookTarget1.Clone() : null;
      moveRestrictedDegreesAllowed1_ = other.moveRestrictedDegreesAllowed1_;
      forceMeleeMovesOnly1_ = other.forceMeleeMovesOnly1_;
      CustomHeraldryDef1 = other.customHeraldryDef1_ != null ? other.CustomHeraldryDef1.Clone() : null;
      PreviousPosition1 = other.previousPosition1_ != null ? other.PreviousPosition1.Clone() : null;
      PreviousRotation1 = other.previousRotation1_ != null ? other.PreviousRotation1.Clone() : null;
    }

    /// <summary>
    /// Returns a new instance through the copy constructor, so the result starts equal to this
    /// message under Equals while having its own map and its own clones of each nested message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VehicleDataContract Clone() {
      return new VehicleDataContract(this);
    }

    /// <summary>Field number for the "InternalUid1" field.</summary>
    public const int InternalUid1FieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, so Length checks in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom never need a null guard. An empty value counts as absent and is not written.
    /// </summary>
    private string internalUid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InternalUid1 {
      get { return internalUid1_; }
      set {
        // Rejects null with ArgumentNullException through ProtoPreconditions.CheckNotNull. This
        // setter is the rule that keeps the backing field non-null, and the rest of the class
        // depends on that. To clear the field, assign "" instead.
        internalUid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 2;
    /// <summary>
    /// Nested message fields hold null when absent. Their setters accept null, which is how a
    /// caller removes the field from the next WriteTo.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 3;
    /// <summary>
    /// Same null-means-absent rule as EncounterTags1. Assigning an instance stores that exact
    /// object, and it is not copied.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass statCollection1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        statCollection1_ = value;
      }
    }

    /// <summary>Field number for the "LastTargetedPhaseNumber1" field.</summary>
    public const int LastTargetedPhaseNumber1FieldNumber = 4;
    /// <summary>
    /// Plain int encoded as a varint. A negative value is sign-extended to ten bytes on the wire,
    /// and zero is never written.
    /// </summary>
    private int lastTargetedPhaseNumber1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastTargetedPhaseNumber1 {
      get { return lastTargetedPhaseNumber1_; }
      set {
        lastTargetedPhaseNumber1_ = value;
      }
    }

    /// <summary>Field number for the "MostRecentMeleeTarget1" field.</summary>
    public const int MostRecentMeleeTarget1FieldNumber = 5;
    /// <summary>
    /// Field 5 is marked obsolete, but it still takes part in every path here: copy, Equals,
    /// hashing, writing, sizing and both merges. Old data that carries tag 42 is still read into
    /// it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass mostRecentMeleeTarget1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass MostRecentMeleeTarget1 {
      get { return mostRecentMeleeTarget1_; }
      set {
        mostRecentMeleeTarget1_ = value;
      }
    }

    /// <summary>Field number for the "LastTargetedPhaseNumberByAttackerGUID1" field.</summary>
    public const int LastTargetedPhaseNumberByAttackerGUID1FieldNumber = 6;
    /// <summary>
    /// Readonly so the map instance never changes. Callers add and remove entries in place, and an
    /// empty map writes nothing.
    /// </summary>
    private readonly pbc::MapField<string, int> lastTargetedPhaseNumberByAttackerGUID1_ = new pbc::MapField<string, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, int> LastTargetedPhaseNumberByAttackerGUID1 {
      // Exposes the live map with no setter. Mutations through this property change this message
      // directly.
      get { return lastTargetedPhaseNumberByAttackerGUID1_; }
    }

    /// <summary>Field number for the "CurrentPosition1" field.</summary>
    public const int CurrentPosition1FieldNumber = 7;
    /// <summary>
    /// Position and rotation pairs (current here, previous at fields 49 and 50) are independent
    /// nested messages. Each one can be present or absent on its own.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass currentPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CurrentPosition1 {
      get { return currentPosition1_; }
      set {
        currentPosition1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRotation1" field.</summary>
    public const int CurrentRotation1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass currentRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CurrentRotation1 {
      get { return currentRotation1_; }
      set {
        currentRotation1_ = value;
      }
    }

    /// <summary>Field number for the "JumpedLastRound1" field.</summary>
    public const int JumpedLastRound1FieldNumber = 9;
    /// <summary>
    /// Boolean flags such as this one are written only when true. A message with every flag false
    /// therefore spends no bytes on them.
    /// </summary>
    private bool jumpedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool JumpedLastRound1 {
      get { return jumpedLastRound1_; }
      set {
        jumpedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "SprintedLastRound1" field.</summary>
    public const int SprintedLastRound1FieldNumber = 10;
    private bool sprintedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SprintedLastRound1 {
      get { return sprintedLastRound1_; }
      set {
        sprintedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "MovedLastRound1" field.</summary>
    public const int MovedLastRound1FieldNumber = 11;
    private bool movedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MovedLastRound1 {
      get { return movedLastRound1_; }
      set {
        movedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "BracedLastRound1" field.</summary>
    public const int BracedLastRound1FieldNumber = 12;
    private bool bracedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BracedLastRound1 {
      get { return bracedLastRound1_; }
      set {
        bracedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "SensorShadowedLastRound1" field.</summary>
    public const int SensorShadowedLastRound1FieldNumber = 13;
    private bool sensorShadowedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SensorShadowedLastRound1 {
      get { return sensorShadowedLastRound1_; }
      set {
        sensorShadowedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "HasFiredThisRound1" field.</summary>
    public const int HasFiredThisRound1FieldNumber = 14;
    private bool hasFiredThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFiredThisRound1 {
      get { return hasFiredThisRound1_; }
      set {
        hasFiredThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "NeedsInstabilityCheck1" field.</summary>
    public const int NeedsInstabilityCheck1FieldNumber = 15;
    private bool needsInstabilityCheck1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsInstabilityCheck1 {
      get { return needsInstabilityCheck1_; }
      set {
        needsInstabilityCheck1_ = value;
      }
    }

    /// <summary>Field number for the "IsUnsteady1" field.</summary>
    public const int IsUnsteady1FieldNumber = 16;
    private bool isUnsteady1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsUnsteady1 {
      get { return isUnsteady1_; }
      set {
        isUnsteady1_ = value;
      }
    }

    /// <summary>Field number for the "HasSpottedEnemiesVO1" field.</summary>
    public const int HasSpottedEnemiesVO1FieldNumber = 17;
    private bool hasSpottedEnemiesVO1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSpottedEnemiesVO1 {
      get { return hasSpottedEnemiesVO1_; }
      set {
        hasSpottedEnemiesVO1_ = value;
      }
    }

    /// <summary>Field number for the "OverriddenPilotDisplayName1" field.</summary>
    public const int OverriddenPilotDisplayName1FieldNumber = 18;
    /// <summary>
    /// Another non-null string defaulting to "". The setter below rejects null just as the
    /// InternalUid1 setter does.
    /// </summary>
    private string overriddenPilotDisplayName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OverriddenPilotDisplayName1 {
      get { return overriddenPilotDisplayName1_; }
      set {
        overriddenPilotDisplayName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnderscoreIsShutDown1" field.</summary>
    public const int UnderscoreIsShutDown1FieldNumber = 19;
    private bool underscoreIsShutDown1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UnderscoreIsShutDown1 {
      get { return underscoreIsShutDown1_; }
      set {
        underscoreIsShutDown1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableHasHandledDeath1" field.</summary>
    public const int SerializableHasHandledDeath1FieldNumber = 20;
    private bool serializableHasHandledDeath1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SerializableHasHandledDeath1 {
      get { return serializableHasHandledDeath1_; }
      set {
        serializableHasHandledDeath1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableDeathMethod1" field.</summary>
    public const int SerializableDeathMethod1FieldNumber = 21;
    /// <summary>
    /// Typed as EnumMember but handled as a nested message with a null default. It is not a C#
    /// enum, so its absence is null rather than zero.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember serializableDeathMethod1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember SerializableDeathMethod1 {
      get { return serializableDeathMethod1_; }
      set {
        serializableDeathMethod1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableDeathLocation1" field.</summary>
    public const int SerializableDeathLocation1FieldNumber = 22;
    /// <summary>
    /// An int with no range check in this class. Zero counts as absent, so a legitimate zero value
    /// is indistinguishable from unset after a round trip.
    /// </summary>
    private int serializableDeathLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SerializableDeathLocation1 {
      get { return serializableDeathLocation1_; }
      set {
        serializableDeathLocation1_ = value;
      }
    }

    /// <summary>Field number for the "UnderscoreTeamID1" field.</summary>
    public const int UnderscoreTeamID1FieldNumber = 23;
    /// <summary>
    /// The three identifier strings at fields 23 to 25 share the same rules: "" by default, null
    /// rejected by the setter, and skipped on write when empty.
    /// </summary>
    private string underscoreTeamID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreTeamID1 {
      get { return underscoreTeamID1_; }
      set {
        underscoreTeamID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnderscoreSpawnerID1" field.</summary>
    public const int UnderscoreSpawnerID1FieldNumber = 24;
    private string underscoreSpawnerID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreSpawnerID1 {
      get { return underscoreSpawnerID1_; }
      set {
        underscoreSpawnerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnderscoreLanceID1" field.</summary>
    public const int UnderscoreLanceID1FieldNumber = 25;
    private string underscoreLanceID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreLanceID1 {
      get { return underscoreLanceID1_; }
      set {
        underscoreLanceID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ImaginaryLaserWeapon1" field.</summary>
    public const int ImaginaryLaserWeapon1FieldNumber = 26;
    /// <summary>
    /// A nested message like the others. Being field 26, its tag needs two bytes on the wire.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass imaginaryLaserWeapon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ImaginaryLaserWeapon1 {
      get { return imaginaryLaserWeapon1_; }
      set {
        imaginaryLaserWeapon1_ = value;
      }
    }

    /// <summary>Field number for the "Weapons1" field.</summary>
    public const int Weapons1FieldNumber = 27;
    /// <summary>
    /// A FlattenedArray message rather than a repeated field, so the whole list travels as one
    /// length-delimited blob under a single tag. On merge it is combined by
    /// FlattenedArray.MergeFrom rather than appended element by element.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray weapons1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Weapons1 {
      get { return weapons1_; }
      set {
        weapons1_ = value;
      }
    }

    /// <summary>Field number for the "AmmoBoxes1" field.</summary>
    public const int AmmoBoxes1FieldNumber = 28;
    private global::BattleTech.DataObjects.FlattenedArray ammoBoxes1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AmmoBoxes1 {
      get { return ammoBoxes1_; }
      set {
        ammoBoxes1_ = value;
      }
    }

    /// <summary>Field number for the "Jumpjets1" field.</summary>
    public const int Jumpjets1FieldNumber = 29;
    private global::BattleTech.DataObjects.FlattenedArray jumpjets1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Jumpjets1 {
      get { return jumpjets1_; }
      set {
        jumpjets1_ = value;
      }
    }

    /// <summary>Field number for the "BehaviorTree1" field.</summary>
    public const int BehaviorTree1FieldNumber = 30;
    private global::BattleTech.DataObjects.NestedClass behaviorTree1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass BehaviorTree1 {
      get { return behaviorTree1_; }
      set {
        behaviorTree1_ = value;
      }
    }

    /// <summary>Field number for the "Initiative1" field.</summary>
    public const int Initiative1FieldNumber = 31;
    /// <summary>
    /// Field 31 is past 15, so its varint tag 31&lt;&lt;3|0 = 248 is at least 128 and takes two
    /// bytes, written as (248, 1).
    /// </summary>
    private int initiative1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Initiative1 {
      get { return initiative1_; }
      set {
        initiative1_ = value;
      }
    }

    /// <summary>Field number for the "IsInterruptActor1" field.</summary>
    public const int IsInterruptActor1FieldNumber = 32;
    private bool isInterruptActor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInterruptActor1 {
      get { return isInterruptActor1_; }
      set {
        isInterruptActor1_ = value;
      }
    }

    /// <summary>Field number for the "HasActivatedThisRound1" field.</summary>
    public const int HasActivatedThisRound1FieldNumber = 33;
    private bool hasActivatedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasActivatedThisRound1 {
      get { return hasActivatedThisRound1_; }
      set {
        hasActivatedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "HasBegunActivation1" field.</summary>
    public const int HasBegunActivation1FieldNumber = 34;
    private bool hasBegunActivation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBegunActivation1 {
      get { return hasBegunActivation1_; }
      set {
        hasBegunActivation1_ = value;
      }
    }

    /// <summary>Field number for the "HasMovedThisRound1" field.</summary>
    public const int HasMovedThisRound1FieldNumber = 35;
    private bool hasMovedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMovedThisRound1 {
      get { return hasMovedThisRound1_; }
      set {
        hasMovedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "StoodUpThisRound1" field.</summary>
    public const int StoodUpThisRound1FieldNumber = 36;
    private bool stoodUpThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StoodUpThisRound1 {
      get { return stoodUpThisRound1_; }
      set {
        stoodUpThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "ThisUnitChecksEncounterCells1" field.</summary>
    public const int ThisUnitChecksEncounterCells1FieldNumber = 37;
    private bool thisUnitChecksEncounterCells1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ThisUnitChecksEncounterCells1 {
      get { return thisUnitChecksEncounterCells1_; }
      set {
        thisUnitChecksEncounterCells1_ = value;
      }
    }

    /// <summary>Field number for the "StartingArmor1" field.</summary>
    public const int StartingArmor1FieldNumber = 38;
    /// <summary>
    /// Floats are written as fixed 4-byte values with wire type 5. Only values that compare unequal
    /// to 0F are written, so negative zero is dropped too and reads back as 0.
    /// </summary>
    private float startingArmor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartingArmor1 {
      get { return startingArmor1_; }
      set {
        startingArmor1_ = value;
      }
    }

    /// <summary>Field number for the "StartingStructure1" field.</summary>
    public const int StartingStructure1FieldNumber = 39;
    private float startingStructure1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartingStructure1 {
      get { return startingStructure1_; }
      set {
        startingStructure1_ = value;
      }
    }

    /// <summary>Field number for the "EvasivePipsTotal1" field.</summary>
    public const int EvasivePipsTotal1FieldNumber = 40;
    /// <summary>
    /// EvasivePipsTotal1 and EvasivePipsCurrent1 are independent ints, and nothing in this class
    /// relates one to the other.
    /// </summary>
    private int evasivePipsTotal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EvasivePipsTotal1 {
      get { return evasivePipsTotal1_; }
      set {
        evasivePipsTotal1_ = value;
      }
    }

    /// <summary>Field number for the "EvasivePipsCurrent1" field.</summary>
    public const int EvasivePipsCurrent1FieldNumber = 41;
    private int evasivePipsCurrent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EvasivePipsCurrent1 {
      get { return evasivePipsCurrent1_; }
      set {
        evasivePipsCurrent1_ = value;
      }
    }

    /// <summary>Field number for the "DistMovedThisRound1" field.</summary>
    public const int DistMovedThisRound1FieldNumber = 42;
    /// <summary>
    /// Float stored and compared exactly, with no rounding. Equals uses float inequality, so a NaN
    /// here never equals another NaN.
    /// </summary>
    private float distMovedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DistMovedThisRound1 {
      get { return distMovedThisRound1_; }
      set {
        distMovedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "MoveRestrictedRegionID1" field.</summary>
    public const int MoveRestrictedRegionID1FieldNumber = 43;
    /// <summary>
    /// Non-null string like the other identifiers. An empty value counts as absent.
    /// </summary>
    private string moveRestrictedRegionID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MoveRestrictedRegionID1 {
      get { return moveRestrictedRegionID1_; }
      set {
        moveRestrictedRegionID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MoveRestrictAngle1" field.</summary>
    public const int MoveRestrictAngle1FieldNumber = 44;
    /// <summary>
    /// Unlike its neighbours this is a bool, not a float. It is encoded as a one-byte varint under
    /// the two-byte tag (224, 2).
    /// </summary>
    private bool moveRestrictAngle1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MoveRestrictAngle1 {
      get { return moveRestrictAngle1_; }
      set {
        moveRestrictAngle1_ = value;
      }
    }

    /// <summary>Field number for the "MoveRestrictedLookTarget1" field.</summary>
    public const int MoveRestrictedLookTarget1FieldNumber = 45;
    /// <summary>
    /// Nested message with the null-means-absent rule, and it is created lazily by both merge
    /// paths.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass moveRestrictedLookTarget1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MoveRestrictedLookTarget1 {
      get { return moveRestrictedLookTarget1_; }
      set {
        moveRestrictedLookTarget1_ = value;
      }
    }

    /// <summary>Field number for the "MoveRestrictedDegreesAllowed1" field.</summary>
    public const int MoveRestrictedDegreesAllowed1FieldNumber = 46;
    /// <summary>
    /// Float with fixed 4-byte encoding under tag 373 = 46&lt;&lt;3|5.
    /// </summary>
    private float moveRestrictedDegreesAllowed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MoveRestrictedDegreesAllowed1 {
      get { return moveRestrictedDegreesAllowed1_; }
      set {
        moveRestrictedDegreesAllowed1_ = value;
      }
    }

    /// <summary>Field number for the "ForceMeleeMovesOnly1" field.</summary>
    public const int ForceMeleeMovesOnly1FieldNumber = 47;
    private bool forceMeleeMovesOnly1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ForceMeleeMovesOnly1 {
      get { return forceMeleeMovesOnly1_; }
      set {
        forceMeleeMovesOnly1_ = value;
      }
    }

    /// <summary>Field number for the "CustomHeraldryDef1" field.</summary>
    public const int CustomHeraldryDef1FieldNumber = 48;
    /// <summary>
    /// Fields 48 to 50 have the highest numbers, and their tags reach the third byte range: field
    /// 48 gives 386, written as (130, 3).
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass customHeraldryDef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CustomHeraldryDef1 {
      get { return customHeraldryDef1_; }
      set {
        customHeraldryDef1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousPosition1" field.</summary>
    public const int PreviousPosition1FieldNumber = 49;
    /// <summary>
    /// Previous position and rotation mirror the current pair at fields 7 and 8 but are stored,
    /// compared and merged independently.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass previousPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PreviousPosition1 {
      get { return previousPosition1_; }
      set {
        previousPosition1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousRotation1" field.</summary>
    public const int PreviousRotation1FieldNumber = 50;
    private global::BattleTech.DataObjects.NestedClass previousRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PreviousRotation1 {
      get { return previousRotation1_; }
      set {
        previousRotation1_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for any other type, and the typed Equals turns null into false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VehicleDataContract);
    }

    /// <summary>
    /// Field-by-field value equality that returns at the first field that differs. Nested messages
    /// and the map are compared by content, not by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VehicleDataContract other) {
      // A null argument is never equal, and this check comes before any member access so the
      // method does not dereference null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-instance shortcut that skips comparing all fifty fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality in C# compares characters ordinally, so "a" and "A" make the two
      // messages unequal.
      if (InternalUid1 != other.InternalUid1) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
      // nested type's Equals. An absent field and a present-but-empty nested message therefore
      // compare unequal.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (LastTargetedPhaseNumber1 != other.LastTargetedPhaseNumber1) return false;
      if (!object.Equals(MostRecentMeleeTarget1, other.MostRecentMeleeTarget1)) return false;
      // MapField equality compares entries, not instances, so two maps built separately with the
      // same key/value pairs pass.
      if (!LastTargetedPhaseNumberByAttackerGUID1.Equals(other.LastTargetedPhaseNumberByAttackerGUID1)) return false;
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
      if (UnderscoreIsShutDown1 != other.UnderscoreIsShutDown1) return false;
      if (SerializableHasHandledDeath1 != other.SerializableHasHandledDeath1) return false;
      if (!object.Equals(SerializableDeathMethod1, other.SerializableDeathMethod1)) return false;
      if (SerializableDeathLocation1 != other.SerializableDeathLocation1) return false;
      if (UnderscoreTeamID1 != other.UnderscoreTeamID1) return false;
      if (UnderscoreSpawnerID1 != other.UnderscoreSpawnerID1) return false;
      if (UnderscoreLanceID1 != other.UnderscoreLanceID1) return false;
      if (!object.Equals(ImaginaryLaserWeapon1, other.ImaginaryLaserWeapon1)) return false;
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
      // Float fields use the != operator, so 0F and -0F compare equal, and a NaN on either side
      // makes this return false.
      if (StartingArmor1 != other.StartingArmor1) return false;
      if (StartingStructure1 != other.StartingStructure1) return false;
      if (EvasivePipsTotal1 != other.EvasivePipsTotal1) return false;
      if (EvasivePipsCurrent1 != other.EvasivePipsCurrent1) return false;
      if (DistMovedThisRound1 != other.DistMovedThisRound1) return false;
      if (MoveRestrictedRegionID1 != other.MoveRestrictedRegionID1) return false;
      if (MoveRestrictAngle1 != other.MoveRestrictAngle1) return false;
      if (!object.Equals(MoveRestrictedLookTarget1, other.MoveRestrictedLookTarget1)) return false;
      if (MoveRestrictedDegreesAllowed1 != other.MoveRestrictedDegreesAllowed1) return false;
      if (ForceMeleeMovesOnly1 != other.ForceMeleeMovesOnly1) return false;
      if (!object.Equals(CustomHeraldryDef1, other.CustomHeraldryDef1)) return false;
      if (!object.Equals(PreviousPosition1, other.PreviousPosition1)) return false;
      if (!object.Equals(PreviousRotation1, other.PreviousRotation1)) return false;
      // Reached only when every one of the fifty fields matched.
      return true;
    }

    /// <summary>
    /// Combines per-field hashes with XOR, and fields at their default contribute nothing. This
    /// keeps the hash consistent with Equals, which treats a default field as equal to an unset
    /// one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 means a message with every field at its default hashes to 1, apart from
      // whatever the map's own hash contributes.
      int hash = 1;
      // Strings are hashed only when non-empty, mirroring the absence rule used by WriteTo.
      if (InternalUid1.Length != 0) hash ^= InternalUid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (LastTargetedPhaseNumber1 != 0) hash ^= LastTargetedPhaseNumber1.GetHashCode();
      if (mostRecentMeleeTarget1_ != null) hash ^= MostRecentMeleeTarget1.GetHashCode();
      // The map is XORed in unconditionally, because it is never null and its hash reflects its
      // own entries.
      hash ^= LastTargetedPhaseNumberByAttackerGUID1.GetHashCode();
      if (currentPosition1_ != null) hash ^= CurrentPosition1.GetHashCode();
      if (currentRotation1_ != null) hash ^= CurrentRotation1.GetHashCode();
      // bool.GetHashCode gives 1 for true, so true flags cancel in pairs. With JumpedLastRound1
      // and SprintedLastRound1 both true, hash goes 1 ^ 1 = 0, then 0 ^ 1 = 1, the same as with
      // both false.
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
      if (UnderscoreIsShutDown1 != false) hash ^= UnderscoreIsShutDown1.GetHashCode();
      if (SerializableHasHandledDeath1 != false) hash ^= SerializableHasHandledDeath1.GetHashCode();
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
      // 0F and -0F both fail this test, so either one leaves the hash unchanged. That agrees with
      // Equals, which treats them as equal.
      if (StartingArmor1 != 0F) hash ^= StartingArmor1.GetHashCode();
      if (StartingStructure1 != 0F) hash ^= StartingStructure1.GetHashCode();
      if (EvasivePipsTotal1 != 0) hash ^= EvasivePipsTotal1.GetHashCode();
      if (EvasivePipsCurrent1 != 0) hash ^= EvasivePipsCurrent1.GetHashCode();
      if (DistMovedThisRound1 != 0F) hash ^= DistMovedThisRound1.GetHashCode();
      if (MoveRestrictedRegionID1.Length != 0) hash ^= MoveRestrictedRegionID1.GetHashCode();
      if (MoveRestrictAngle1 != false) hash ^= MoveRestrictAngle1.GetHashCode();
      if (moveRestrictedLookTarget1_ != null) hash ^= MoveRestrictedLookTarget1.GetHashCode();
      if (MoveRestrictedDegreesAllowed1 != 0F) hash ^= MoveRestrictedDegreesAllowed1.GetHashCode();
      if (ForceMeleeMovesOnly1 != false) hash ^= ForceMeleeMovesOnly1.GetHashCode();
      if (customHeraldryDef1_ != null) hash ^= CustomHeraldryDef1.GetHashCode();
      if (previousPosition1_ != null) hash ^= PreviousPosition1.GetHashCode();
      if (previousRotation1_ != null) hash ^= PreviousRotation1.GetHashCode();
      // The result is only as stable as the nested types' and strings' own hash codes.
      return hash;
    }

    /// <summary>
    /// Renders the message as diagnostic JSON through the library's formatter, which is meant for
    /// logs and debugging rather than for round-tripping.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, each as a tag followed by its value. A
    /// field at its default is skipped entirely, so an all-default message writes nothing.
    /// CalculateSize must account for exactly these bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is field number << 3 | wire type. Here 1<<3|2 = 10 marks field 1 as
      // length-delimited, and WriteString then writes the byte length and the UTF-8 bytes.
      if (InternalUid1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(InternalUid1);
      }
      if (encounterTags1_ != null) {
        // 2<<3|2 = 18. WriteMessage writes the nested message's size, taken from its
        // CalculateSize, followed by its own WriteTo output.
        output.WriteRawTag(18);
        output.WriteMessage(EncounterTags1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(StatCollection1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        // 4<<3|0 = 32, a varint. A negative int written here takes ten bytes.
        output.WriteRawTag(32);
        output.WriteInt32(LastTargetedPhaseNumber1);
      }
      if (mostRecentMeleeTarget1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MostRecentMeleeTarget1);
      }
      // The map writes its own entries, each framed under tag 50 = 6<<3|2 by the codec below. An
      // empty map writes nothing, so no presence test is needed.
      lastTargetedPhaseNumberByAttackerGUID1_.WriteTo(output, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      if (currentPosition1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CurrentRotation1);
      }
      // 9<<3|0 = 72, followed by a one-byte varint 1 for true.
      if (JumpedLastRound1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(JumpedLastRound1);
      }
      if (SprintedLastRound1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(SprintedLastRound1);
      }
      if (MovedLastRound1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(MovedLastRound1);
      }
      if (BracedLastRound1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(BracedLastRound1);
      }
      if (SensorShadowedLastRound1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SensorShadowedLastRound1);
      }
      if (HasFiredThisRound1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(HasFiredThisRound1);
      }
      if (NeedsInstabilityCheck1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(NeedsInstabilityCheck1);
      }
      if (IsUnsteady1 != false) {
        // Field 16 is the first one whose tag no longer fits in one byte: 16<<3 = 128 is
        // varint-encoded as 0x80, 0x01, which is the (128, 1) pair.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsUnsteady1);
      }
      if (HasSpottedEnemiesVO1 != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(HasSpottedEnemiesVO1);
      }
      if (OverriddenPilotDisplayName1.Length != 0) {
        // 18<<3|2 = 146, encoded as (146, 1), followed by the length-prefixed string.
        output.WriteRawTag(146, 1);
        output.WriteString(OverriddenPilotDisplayName1);
      }
      if (UnderscoreIsShutDown1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(UnderscoreIsShutDown1);
      }
      if (SerializableHasHandledDeath1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(SerializableHasHandledDeath1);
      }
      if (serializableDeathMethod1_ != null) {
        // 21<<3|2 = 170, written as (170, 1), because this EnumMember travels as a nested message.
        output.WriteRawTag(170, 1);
        output.WriteMessage(SerializableDeathMethod1);
      }
      if (SerializableDeathLocation1 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(SerializableDeathLocation1);
      }
      if (UnderscoreTeamID1.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(UnderscoreTeamID1);
      }
      if (UnderscoreSpawnerID1.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(UnderscoreSpawnerID1);
      }
      if (UnderscoreLanceID1.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(UnderscoreLanceID1);
      }
      if (imaginaryLaserWeapon1_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(ImaginaryLaserWeapon1);
      }
      if (weapons1_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(Weapons1);
      }
      if (ammoBoxes1_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(AmmoBoxes1);
      }
      if (jumpjets1_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(Jumpjets1);
      }
      if (behaviorTree1_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(BehaviorTree1);
      }
      if (Initiative1 != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(Initiative1);
      }
      if (IsInterruptActor1 != false) {
        // 32<<3 = 256, whose varint bytes are 256 & 127 | 128 = 128 and 256 >> 7 = 2, giving (128,
        // 2).
        output.WriteRawTag(128, 2);
        output.WriteBool(IsInterruptActor1);
      }
      if (HasActivatedThisRound1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(HasActivatedThisRound1);
      }
      if (HasBegunActivation1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(HasBegunActivation1);
      }
      if (HasMovedThisRound1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(HasMovedThisRound1);
      }
      if (StoodUpThisRound1 != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(StoodUpThisRound1);
      }
      if (ThisUnitChecksEncounterCells1 != false) {
        output.WriteRawTag(168, 2);
        output.WriteBool(ThisUnitChecksEncounterCells1);
      }
      if (StartingArmor1 != 0F) {
        // Worked tag: 38<<3|5 = 309, whose low seven bits are 53, so 53 | 128 = 181 and 309 >> 7 =
        // 2, giving (181, 2). WriteFloat then writes four little-endian bytes.
        output.WriteRawTag(181, 2);
        output.WriteFloat(StartingArmor1);
      }
      if (StartingStructure1 != 0F) {
        output.WriteRawTag(189, 2);
        output.WriteFloat(StartingStructure1);
      }
      if (EvasivePipsTotal1 != 0) {
        output.WriteRawTag(192, 2);
        output.WriteInt32(EvasivePipsTotal1);
      }
      if (EvasivePipsCurrent1 != 0) {
        output.WriteRawTag(200, 2);
        output.WriteInt32(EvasivePipsCurrent1);
      }
      if (DistMovedThisRound1 != 0F) {
        output.WriteRawTag(213, 2);
        output.WriteFloat(DistMovedThisRound1);
      }
      if (MoveRestrictedRegionID1.Length != 0) {
        output.WriteRawTag(218, 2);
        output.WriteString(MoveRestrictedRegionID1);
      }
      if (MoveRestrictAngle1 != false) {
        output.WriteRawTag(224, 2);
        output.WriteBool(MoveRestrictAngle1);
      }
      if (moveRestrictedLookTarget1_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(MoveRestrictedLookTarget1);
      }
      if (MoveRestrictedDegreesAllowed1 != 0F) {
        output.WriteRawTag(245, 2);
        output.WriteFloat(MoveRestrictedDegreesAllowed1);
      }
      if (ForceMeleeMovesOnly1 != false) {
        output.WriteRawTag(248, 2);
        output.WriteBool(ForceMeleeMovesOnly1);
      }
      if (customHeraldryDef1_ != null) {
        // 48<<3|2 = 386, encoded as 386 & 127 | 128 = 130 and 386 >> 7 = 3.
        output.WriteRawTag(130, 3);
        output.WriteMessage(CustomHeraldryDef1);
      }
      if (previousPosition1_ != null) {
        output.WriteRawTag(138, 3);
        output.WriteMessage(PreviousPosition1);
      }
      if (previousRotation1_ != null) {
        output.WriteRawTag(146, 3);
        output.WriteMessage(PreviousRotation1);
      }
    }

    /// <summary>
    /// Sums the exact byte count that WriteTo produces, field by field under the same presence
    /// tests. WriteMessage and a parent's ComputeMessageSize use this number as a length prefix, so
    /// any mismatch with WriteTo corrupts the framing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (InternalUid1.Length != 0) {
        // One tag byte plus ComputeStringSize, which covers the length prefix and the UTF-8 bytes.
        // For "abc" that is 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InternalUid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        // ComputeInt32Size returns 1 for values 1 to 127 and 10 for any negative value, so a
        // LastTargetedPhaseNumber1 of -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastTargetedPhaseNumber1);
      }
      if (mostRecentMeleeTarget1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MostRecentMeleeTarget1);
      }
      // The map codec counts each entry's tag, length prefix, key and value itself, so no tag size
      // is added here.
      size += lastTargetedPhaseNumberByAttackerGUID1_.CalculateSize(_map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      if (currentPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentRotation1);
      }
      if (JumpedLastRound1 != false) {
        // One tag byte plus one varint byte for true. Only true reaches this line, so the value
        // byte is always exactly 1.
        size += 1 + 1;
      }
      if (SprintedLastRound1 != false) {
        size += 1 + 1;
      }
      if (MovedLastRound1 != false) {
        size += 1 + 1;
      }
      if (BracedLastRound1 != false) {
        size += 1 + 1;
      }
      if (SensorShadowedLastRound1 != false) {
        size += 1 + 1;
      }
      if (HasFiredThisRound1 != false) {
        size += 1 + 1;
      }
      if (NeedsInstabilityCheck1 != false) {
        size += 1 + 1;
      }
      if (IsUnsteady1 != false) {
        // From field 16 on, the tag takes two bytes, matching the two-byte WriteRawTag calls in
        // WriteTo.
        size += 2 + 1;
      }
      if (HasSpottedEnemiesVO1 != false) {
        size += 2 + 1;
      }
      if (OverriddenPilotDisplayName1.Length != 0) {
        // Two tag bytes plus a length-prefixed UTF-8 string. A 130-byte name costs 2 + (2 + 130) =
        // 134, because a length above 127 needs a two-byte varint.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OverriddenPilotDisplayName1);
      }
      if (UnderscoreIsShutDown1 != false) {
        size += 2 + 1;
      }
      if (SerializableHasHandledDeath1 != false) {
        size += 2 + 1;
      }
      if (serializableDeathMethod1_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SerializableDeathMethod1);
      }
      if (SerializableDeathLocation1 != 0) {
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
        // Two tag bytes plus four fixed bytes: a float always costs 6 when present, whatever its
        // value.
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
      if (DistMovedThisRound1 != 0F) {
        size += 2 + 4;
      }
      if (MoveRestrictedRegionID1.Length != 0) {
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
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CustomHeraldryDef1);
      }
      if (previousPosition1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PreviousPosition1);
      }
      if (previousRotation1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PreviousRotation1);
      }
      // For a message that only has InternalUid1 = "abc" and JumpedLastRound1 = true, the total is
      // 5 + 2 = 7 bytes, plus whatever the map adds.
      return size;
    }

    /// <summary>
    /// Merges another in-memory message into this one using proto3 merge rules. Non-default scalars
    /// and strings overwrite, nested messages merge recursively, and map entries are added. Fields
    /// that are default in other leave this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VehicleDataContract other) {
      // A null source is treated as an empty message, so the call does nothing and does not throw.
      if (other == null) {
        return;
      }
      // An empty source string never overwrites. If this holds "a" and other holds "", the result
      // keeps "a", so a merge cannot clear a string.
      if (other.InternalUid1.Length != 0) {
        InternalUid1 = other.InternalUid1;
      }
      // The target nested message is created only when the source has one, so merging never turns
      // an absent field into an empty present one.
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Merges recursively rather than replacing, so sub-fields already set here survive
        // wherever the source's nested message leaves them at default.
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.statCollection1_ != null) {
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.LastTargetedPhaseNumber1 != 0) {
        LastTargetedPhaseNumber1 = other.LastTargetedPhaseNumber1;
      }
      if (other.mostRecentMeleeTarget1_ != null) {
        if (mostRecentMeleeTarget1_ == null) {
          mostRecentMeleeTarget1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MostRecentMeleeTarget1.MergeFrom(other.MostRecentMeleeTarget1);
      }
      // Unlike the scalar fields, the map is not replaced. It gains the source's entries through
      // the map's Add method.
      lastTargetedPhaseNumberByAttackerGUID1_.Add(other.lastTargetedPhaseNumberByAttackerGUID1_);
      if (other.currentPosition1_ != null) {
        if (currentPosition1_ == null) {
          currentPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CurrentPosition1.MergeFrom(other.CurrentPosition1);
      }
      if (other.currentRotation1_ != null) {
        if (currentRotation1_ == null) {
          currentRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CurrentRotation1.MergeFrom(other.CurrentRotation1);
      }
      // Only true is copied, so a false in other never resets a true here. Merging cannot clear a
      // flag.
      if (other.JumpedLastRound1 != false) {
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
      if (other.UnderscoreIsShutDown1 != false) {
        UnderscoreIsShutDown1 = other.UnderscoreIsShutDown1;
      }
      if (other.SerializableHasHandledDeath1 != false) {
        SerializableHasHandledDeath1 = other.SerializableHasHandledDeath1;
      }
      if (other.serializableDeathMethod1_ != null) {
        if (serializableDeathMethod1_ == null) {
          // Created lazily like the NestedClass fields but as an EnumMember, matching the field's
          // declared type.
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
      if (other.weapons1_ != null) {
        if (weapons1_ == null) {
          // FlattenedArray fields merge through FlattenedArray.MergeFrom, and that type decides
          // how its contents combine.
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
      // Only values that compare unequal to 0F are copied, so neither 0F nor -0F in the source
      // changes the current value.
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
      if (other.DistMovedThisRound1 != 0F) {
        DistMovedThisRound1 = other.DistMovedThisRound1;
      }
      if (other.MoveRestrictedRegionID1.Length != 0) {
        MoveRestrictedRegionID1 = other.MoveRestrictedRegionID1;
      }
      if (other.MoveRestrictAngle1 != false) {
        MoveRestrictAngle1 = other.MoveRestrictAngle1;
      }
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
      if (other.previousRotation1_ != null) {
        if (previousRotation1_ == null) {
          previousRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PreviousRotation1.MergeFrom(other.PreviousRotation1);
      }
    }

    /// <summary>
    /// Reads tag/value pairs until the input is exhausted and applies each one to the matching
    /// field. Scalars and strings take whatever value is read, including explicit defaults, while
    /// nested messages and the map merge into what this instance already holds. Parser uses it to
    /// fill a new instance, and it can also be called on a message that already has data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns the whole tag varint decoded, or 0 at end of input (or at the end of the
      // current length-delimited limit when this is nested), which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below is skipped and discarded, with no unknown-field store kept. A
          // known field number with the wrong wire type also lands here: field 9 sent
          // length-delimited arrives as 9<<3|2 = 74, not 72.
          default:
            // SkipLastField uses the wire type in the low three bits of the last tag to know how
            // many bytes to step over.
            input.SkipLastField();
            break;
          // Tag 10 is field 1 as length-delimited. ReadString returns a non-null string, so the
          // property's null check always passes here.
          case 10: {
            InternalUid1 = input.ReadString();
            break;
          }
          case 18: {
            // The nested instance is created only on first sight. ReadMessage then merges into it,
            // so a field that appears twice in the stream combines both occurrences instead of
            // keeping only the last.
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
          // 4<<3|0 = 32, so a varint int32 follows. A later occurrence of the tag overwrites an
          // earlier one.
          case 32: {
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
          // 50 = 6<<3|2. Each map entry arrives as its own tag-50 record, and AddEntriesFrom reads
          // one of them using the static codec.
          case 50: {
            lastTargetedPhaseNumberByAttackerGUID1_.AddEntriesFrom(input, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
            break;
          }
          case 58: {
            if (currentPosition1_ == null) {
              currentPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentPosition1_);
            break;
          }
          case 66: {
            if (currentRotation1_ == null) {
              currentRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentRotation1_);
            break;
          }
          case 72: {
            // Assigns whatever was read, so an explicit false in the stream does set false. This
            // differs from MergeFrom(VehicleDataContract), which ignores false.
            JumpedLastRound1 = input.ReadBool();
            break;
          }
          case 80: {
            SprintedLastRound1 = input.ReadBool();
            break;
          }
          case 88: {
            MovedLastRound1 = input.ReadBool();
            break;
          }
          case 96: {
            BracedLastRound1 = input.ReadBool();
            break;
          }
          case 104: {
            SensorShadowedLastRound1 = input.ReadBool();
            break;
          }
          case 112: {
            HasFiredThisRound1 = input.ReadBool();
            break;
          }
          case 120: {
            NeedsInstabilityCheck1 = input.ReadBool();
            break;
          }
          // ReadTag decodes the two-byte (128, 1) written by WriteTo back into the single value
          // 128 = 16<<3|0, so cases compare against the decoded number.
          case 128: {
            IsUnsteady1 = input.ReadBool();
            break;
          }
          case 136: {
            HasSpottedEnemiesVO1 = input.ReadBool();
            break;
          }
          case 146: {
            OverriddenPilotDisplayName1 = input.ReadString();
            break;
          }
          case 152: {
            UnderscoreIsShutDown1 = input.ReadBool();
            break;
          }
          case 160: {
            SerializableHasHandledDeath1 = input.ReadBool();
            break;
          }
          case 170: {
            if (serializableDeathMethod1_ == null) {
              serializableDeathMethod1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(serializableDeathMethod1_);
            break;
          }
          case 176: {
            SerializableDeathLocation1 = input.ReadInt32();
            break;
          }
          case 186: {
            UnderscoreTeamID1 = input.ReadString();
            break;
          }
          case 194: {
            UnderscoreSpawnerID1 = input.ReadString();
            break;
          }
          case 202: {
            UnderscoreLanceID1 = input.ReadString();
            break;
          }
          case 210: {
            if (imaginaryLaserWeapon1_ == null) {
              imaginaryLaserWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(imaginaryLaserWeapon1_);
            break;
          }
          case 218: {
            if (weapons1_ == null) {
              weapons1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(weapons1_);
            break;
          }
          case 226: {
            if (ammoBoxes1_ == null) {
              ammoBoxes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(ammoBoxes1_);
            break;
          }
          case 234: {
            if (jumpjets1_ == null) {
              jumpjets1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(jumpjets1_);
            break;
          }
          case 242: {
            if (behaviorTree1_ == null) {
              behaviorTree1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(behaviorTree1_);
            break;
          }
          case 248: {
            Initiative1 = input.ReadInt32();
            break;
          }
          // 256 = 32<<3|0, the decoded form of the (128, 2) pair written for IsInterruptActor1.
          case 256: {
            IsInterruptActor1 = input.ReadBool();
            break;
          }
          case 264: {
            HasActivatedThisRound1 = input.ReadBool();
            break;
          }
          case 272: {
            HasBegunActivation1 = input.ReadBool();
            break;
          }
          case 280: {
            HasMovedThisRound1 = input.ReadBool();
            break;
          }
          case 288: {
            StoodUpThisRound1 = input.ReadBool();
            break;
          }
          case 296: {
            ThisUnitChecksEncounterCells1 = input.ReadBool();
            break;
          }
          // 309 = 38<<3|5, where wire type 5 means ReadFloat consumes exactly four bytes.
          case 309: {
            StartingArmor1 = input.ReadFloat();
            break;
          }
          case 317: {
            StartingStructure1 = input.ReadFloat();
            break;
          }
          case 320: {
            EvasivePipsTotal1 = input.ReadInt32();
            break;
          }
          case 328: {
            EvasivePipsCurrent1 = input.ReadInt32();
            break;
          }
          // 341 = 42<<3|5, the fixed 32-bit float for DistMovedThisRound1.
          case 341: {
            DistMovedThisRound1 = input.ReadFloat();
            break;
          }
          case 346: {
            MoveRestrictedRegionID1 = input.ReadString();
            break;
          }
          case 352: {
            MoveRestrictAngle1 = input.ReadBool();
            break;
          }
          case 362: {
            if (moveRestrictedLookTarget1_ == null) {
              moveRestrictedLookTarget1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(moveRestrictedLookTarget1_);
            break;
          }
          // 373 = 46<<3|5, the float for MoveRestrictedDegreesAllowed1.
          case 373: {
            MoveRestrictedDegreesAllowed1 = input.ReadFloat();
            break;
          }
          case 376: {
            ForceMeleeMovesOnly1 = input.ReadBool();
            break;
          }
          // 386 = 48<<3|2, the decoded form of the three-byte range tag (130, 3) written for
          // CustomHeraldryDef1.
          case 386: {
            if (customHeraldryDef1_ == null) {
              customHeraldryDef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(customHeraldryDef1_);
            break;
          }
          case 394: {
            if (previousPosition1_ == null) {
              previousPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(previousPosition1_);
            break;
          }
          // 402 = 50<<3|2, the highest field number this loop recognizes.
          case 402: {
            if (previousRotation1_ == null) {
              previousRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(previousRotation1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory hands the parser an empty instance each time, and the parser then fills it
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<VehicleDataContract> _parser = new pb::MessageParser<VehicleDataContract>(() => new VehicleDataContract());
    /// <summary>
    /// Describes how each map entry is framed. Key strings use tag 10 (field 1, length-delimited),
    /// int values use tag 16 (field 2, varint), and each entry is wrapped under tag 50, the outer
    /// field 6. WriteTo, CalculateSize and AddEntriesFrom all depend on this one codec.
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_lastTargetedPhaseNumberByAttackerGUID1_codec = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 50);

    /// <summary>
    /// Shared parser, safe to reuse because it holds only the factory. Its ParseFrom methods return
    /// a new message built from bytes or a stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VehicleDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Reflection metadata used by the library, for example by JsonFormatter in ToString.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by its position in the message list of the DataObjectsReflection file
      // descriptor. The index must match that list's order, or reflection will describe a
      // different message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[137]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so code holding
    /// only the interface sees the same metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

  #endregion

}

#endregion Designer generated code
