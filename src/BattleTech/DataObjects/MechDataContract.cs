#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed mutable message type. Each field has a private backing field, a public property and a
  /// field-number constant, and every method below must handle all of them. Adding a field means
  /// touching the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom
  /// overloads. The new field's number, tag and wire type must also agree everywhere, or bytes
  /// written by one method will not be understood by another.
  /// </summary>
  public sealed class MechDataContract : pb::IMessage<MechDataContract> {
    /// <summary>
    /// The factory lambda gives each parse its own empty instance, so no state is shared between
    /// parses. Parser then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MechDataContract> _parser = new pb::MessageParser<MechDataContract>(() => new MechDataContract());
    /// <summary>
    /// Describes how one map entry is framed. The key uses tag 10 (entry field 1, length-delimited
    /// string) and the value uses tag 16 (entry field 2, varint int32). The whole entry is wrapped
    /// under tag 50, which is 6 &lt;&lt; 3 | 2, field 6 as a length-delimited value. WriteTo,
    /// CalculateSize and the case 50 branch of the stream MergeFrom all share this one codec. That
    /// keeps written entries, their predicted size and their parsing consistent.
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_lastTargetedPhaseNumberByAttackerGUID1_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 50);

    /// <summary>
    /// Each field-number constant ties a property to its wire tag, computed as number * 8 + wire
    /// type. For field 1, a string sent length-delimited (wire type 2), the tag is 1 * 8 + 2 = 10.
    /// That is the value written in WriteTo and matched in the parsing switch. Changing a number
    /// here alone does not change the hard-coded tags below.
    /// </summary>
    public const int InternalUid1FieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, and every setter rejects null. The copy
    /// constructor copies values that already meet the same rule. As a result the .Length checks in
    /// GetHashCode, WriteTo, CalculateSize and MergeFrom can read these strings without a null
    /// test.
    /// </summary>
    private string internalUid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InternalUid1 {
      get { return internalUid1_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null. To clear this field, assign
        // "". An empty string is then treated as unset: it is not written, not hashed and not
        // copied by MergeFrom.
        internalUid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 2;
    /// <summary>
    /// Message-typed fields start null, which means absent. The setter accepts null and stores
    /// whatever reference it is given without copying it, so later changes the caller makes to that
    /// object show up in this message too. Null fields are left out of the wire output, the hash
    /// and merges.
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
    /// Like EncounterTags1, a null here is skipped by WriteTo and CalculateSize. A non-null but
    /// empty NestedClass is still written: as tag 26 plus a zero length byte, that is two bytes.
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
    /// Integer fields default to 0, and zero is not written to the wire. After a write and parse, a
    /// field set to 0 cannot be told apart from one never set.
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
    /// The obsolete attribute only warns callers at compile time. The value is still copied,
    /// compared, hashed, written and merged like any other message field.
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
    /// The map is created with the instance and has no setter, so the property is never null.
    /// Callers change it in place. The copy constructor is the one place that assigns this readonly
    /// field again, swapping in a clone.
    /// </summary>
    private readonly pbc::MapField<string, int> lastTargetedPhaseNumberByAttackerGUID1_ = new pbc::MapField<string, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, int> LastTargetedPhaseNumberByAttackerGUID1 {
      // The getter returns the live map, not a copy, so entries added through it change this
      // message directly. Equals and GetHashCode look at the map's contents, so such edits change
      // both results.
      get { return lastTargetedPhaseNumberByAttackerGUID1_; }
    }

    /// <summary>Field number for the "CurrentTorsoRotation1" field.</summary>
    public const int CurrentTorsoRotation1FieldNumber = 7;
    /// <summary>
    /// Like the other NestedClass fields, this one is deep-cloned by the copy constructor.
    /// MergeFrom(MechDataContract) merges into it rather than replacing it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass currentTorsoRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CurrentTorsoRotation1 {
      get { return currentTorsoRotation1_; }
      set {
        currentTorsoRotation1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousTorsoRotation1" field.</summary>
    public const int PreviousTorsoRotation1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass previousTorsoRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PreviousTorsoRotation1 {
      get { return previousTorsoRotation1_; }
      set {
        previousTorsoRotation1_ = value;
      }
    }

    /// <summary>Field number for the "MeleeRevengeRecords1" field.</summary>
    public const int MeleeRevengeRecords1FieldNumber = 9;
    /// <summary>
    /// FlattenedArray fields follow the same rules as NestedClass ones. Null means absent; the copy
    /// constructor clones; MergeFrom merges into an existing instance, creating one first when this
    /// side is null.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray meleeRevengeRecords1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray MeleeRevengeRecords1 {
      get { return meleeRevengeRecords1_; }
      set {
        meleeRevengeRecords1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentPosition1" field.</summary>
    public const int CurrentPosition1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass currentPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CurrentPosition1 {
      get { return currentPosition1_; }
      set {
        currentPosition1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRotation1" field.</summary>
    public const int CurrentRotation1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass currentRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CurrentRotation1 {
      get { return currentRotation1_; }
      set {
        currentRotation1_ = value;
      }
    }

    /// <summary>Field number for the "MechDef1" field.</summary>
    public const int MechDef1FieldNumber = 12;
    /// <summary>
    /// The second obsolete property. It takes part in copying, equality, hashing, writing and
    /// merging exactly like MostRecentMeleeTarget1.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass mechDef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass MechDef1 {
      get { return mechDef1_; }
      set {
        mechDef1_ = value;
      }
    }

    /// <summary>Field number for the "JumpedLastRound1" field.</summary>
    public const int JumpedLastRound1FieldNumber = 13;
    /// <summary>
    /// Boolean fields default to false, and only true is written. A merge therefore copies a true
    /// value across but has no way to set a field back to false.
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
    public const int SprintedLastRound1FieldNumber = 14;
    /// <summary>
    /// Fields 1 to 15 have tags that fit in one varint byte. For a boolean such as this field 14,
    /// the tag is 14 * 8 + 0 = 112, so it costs 1 + 1 bytes when set.
    /// </summary>
    private bool sprintedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SprintedLastRound1 {
      get { return sprintedLastRound1_; }
      set {
        sprintedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "MovedLastRound1" field.</summary>
    public const int MovedLastRound1FieldNumber = 15;
    private bool movedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MovedLastRound1 {
      get { return movedLastRound1_; }
      set {
        movedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "BracedLastRound1" field.</summary>
    public const int BracedLastRound1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag needs two bytes. 16 * 8 = 128 does not fit in seven
    /// bits, which is why WriteTo emits 128, 1 for it and CalculateSize counts 2 + 1.
    /// </summary>
    private bool bracedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BracedLastRound1 {
      get { return bracedLastRound1_; }
      set {
        bracedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "SensorShadowedLastRound1" field.</summary>
    public const int SensorShadowedLastRound1FieldNumber = 17;
    private bool sensorShadowedLastRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SensorShadowedLastRound1 {
      get { return sensorShadowedLastRound1_; }
      set {
        sensorShadowedLastRound1_ = value;
      }
    }

    /// <summary>Field number for the "HasFiredThisRound1" field.</summary>
    public const int HasFiredThisRound1FieldNumber = 18;
    private bool hasFiredThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFiredThisRound1 {
      get { return hasFiredThisRound1_; }
      set {
        hasFiredThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "NeedsInstabilityCheck1" field.</summary>
    public const int NeedsInstabilityCheck1FieldNumber = 19;
    private bool needsInstabilityCheck1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsInstabilityCheck1 {
      get { return needsInstabilityCheck1_; }
      set {
        needsInstabilityCheck1_ = value;
      }
    }

    /// <summary>Field number for the "IsUnsteady1" field.</summary>
    public const int IsUnsteady1FieldNumber = 20;
    private bool isUnsteady1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsUnsteady1 {
      get { return isUnsteady1_; }
      set {
        isUnsteady1_ = value;
      }
    }

    /// <summary>Field number for the "HasSpottedEnemiesVO1" field.</summary>
    public const int HasSpottedEnemiesVO1FieldNumber = 21;
    private bool hasSpottedEnemiesVO1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSpottedEnemiesVO1 {
      get { return hasSpottedEnemiesVO1_; }
      set {
        hasSpottedEnemiesVO1_ = value;
      }
    }

    /// <summary>Field number for the "OverriddenPilotDisplayName1" field.</summary>
    public const int OverriddenPilotDisplayName1FieldNumber = 22;
    /// <summary>
    /// A string with a two-byte tag. 22 * 8 + 2 = 178 is written as varint bytes 178, 1, and the
    /// string's length prefix and UTF-8 bytes follow.
    /// </summary>
    private string overriddenPilotDisplayName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OverriddenPilotDisplayName1 {
      get { return overriddenPilotDisplayName1_; }
      set {
        overriddenPilotDisplayName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MeleeWeapon1" field.</summary>
    public const int MeleeWeapon1FieldNumber = 23;
    private global::BattleTech.DataObjects.NestedClass meleeWeapon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MeleeWeapon1 {
      get { return meleeWeapon1_; }
      set {
        meleeWeapon1_ = value;
      }
    }

    /// <summary>Field number for the "DFAWeapon1" field.</summary>
    public const int DFAWeapon1FieldNumber = 24;
    private global::BattleTech.DataObjects.NestedClass dFAWeapon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DFAWeapon1 {
      get { return dFAWeapon1_; }
      set {
        dFAWeapon1_ = value;
      }
    }

    /// <summary>Field number for the "MiscComponents1" field.</summary>
    public const int MiscComponents1FieldNumber = 25;
    private global::BattleTech.DataObjects.FlattenedArray miscComponents1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray MiscComponents1 {
      get { return miscComponents1_; }
      set {
        miscComponents1_ = value;
      }
    }

    /// <summary>Field number for the "UnderscoreIsShutDown1" field.</summary>
    public const int UnderscoreIsShutDown1FieldNumber = 26;
    private bool underscoreIsShutDown1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UnderscoreIsShutDown1 {
      get { return underscoreIsShutDown1_; }
      set {
        underscoreIsShutDown1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableHasHandledDeath1" field.</summary>
    public const int SerializableHasHandledDeath1FieldNumber = 27;
    private bool serializableHasHandledDeath1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SerializableHasHandledDeath1 {
      get { return serializableHasHandledDeath1_; }
      set {
        serializableHasHandledDeath1_ = value;
      }
    }

    /// <summary>Field number for the "SerializableDeathMethod1" field.</summary>
    public const int SerializableDeathMethod1FieldNumber = 28;
    /// <summary>
    /// EnumMember is handled as a nested message here, not as a C# enum value. It can be null, it
    /// is cloned and merged recursively, and ComputeMessageSize sizes it with a length prefix.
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
    public const int SerializableDeathLocation1FieldNumber = 29;
    /// <summary>
    /// A plain int32 varint. A negative value such as -1 is sign-extended to ten bytes on the wire,
    /// so it costs 2 + 10 bytes. A positive value below 128 costs 2 + 1 bytes.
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
    public const int UnderscoreTeamID1FieldNumber = 30;
    /// <summary>
    /// The three string fields 30 to 32 follow the string rules above. An empty string means unset,
    /// and assigning null throws.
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
    public const int UnderscoreSpawnerID1FieldNumber = 31;
    private string underscoreSpawnerID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreSpawnerID1 {
      get { return underscoreSpawnerID1_; }
      set {
        underscoreSpawnerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnderscoreLanceID1" field.</summary>
    public const int UnderscoreLanceID1FieldNumber = 32;
    private string underscoreLanceID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreLanceID1 {
      get { return underscoreLanceID1_; }
      set {
        underscoreLanceID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ImaginaryLaserWeapon1" field.</summary>
    public const int ImaginaryLaserWeapon1FieldNumber = 33;
    private global::BattleTech.DataObjects.NestedClass imaginaryLaserWeapon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ImaginaryLaserWeapon1 {
      get { return imaginaryLaserWeapon1_; }
      set {
        imaginaryLaserWeapon1_ = value;
      }
    }

    /// <summary>Field number for the "Weapons1" field.</summary>
    public const int Weapons1FieldNumber = 34;
    /// <summary>
    /// Weapons1, AmmoBoxes1 and Jumpjets1 are separate FlattenedArray messages with their own field
    /// numbers. Merging one of them does not touch the others.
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
    public const int AmmoBoxes1FieldNumber = 35;
    private global::BattleTech.DataObjects.FlattenedArray ammoBoxes1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AmmoBoxes1 {
      get { return ammoBoxes1_; }
      set {
        ammoBoxes1_ = value;
      }
    }

    /// <summary>Field number for the "Jumpjets1" field.</summary>
    public const int Jumpjets1FieldNumber = 36;
    private global::BattleTech.DataObjects.FlattenedArray jumpjets1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Jumpjets1 {
      get { return jumpjets1_; }
      set {
        jumpjets1_ = value;
      }
    }

    /// <summary>Field number for the "BehaviorTree1" field.</summary>
    public const int BehaviorTree1FieldNumber = 37;
    private global::BattleTech.DataObjects.NestedClass behaviorTree1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass BehaviorTree1 {
      get { return behaviorTree1_; }
      set {
        behaviorTree1_ = value;
      }
    }

    /// <summary>Field number for the "Initiative1" field.</summary>
    public const int Initiative1FieldNumber = 38;
    /// <summary>
    /// Field 38 is a varint int32 with tag 38 * 8 = 304. That is written as bytes 176, 2 and
    /// matched by case 304.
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
    public const int IsInterruptActor1FieldNumber = 39;
    private bool isInterruptActor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInterruptActor1 {
      get { return isInterruptActor1_; }
      set {
        isInterruptActor1_ = value;
      }
    }

    /// <summary>Field number for the "HasActivatedThisRound1" field.</summary>
    public const int HasActivatedThisRound1FieldNumber = 40;
    private bool hasActivatedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasActivatedThisRound1 {
      get { return hasActivatedThisRound1_; }
      set {
        hasActivatedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "HasBegunActivation1" field.</summary>
    public const int HasBegunActivation1FieldNumber = 41;
    private bool hasBegunActivation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBegunActivation1 {
      get { return hasBegunActivation1_; }
      set {
        hasBegunActivation1_ = value;
      }
    }

    /// <summary>Field number for the "HasMovedThisRound1" field.</summary>
    public const int HasMovedThisRound1FieldNumber = 42;
    private bool hasMovedThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMovedThisRound1 {
      get { return hasMovedThisRound1_; }
      set {
        hasMovedThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "StoodUpThisRound1" field.</summary>
    public const int StoodUpThisRound1FieldNumber = 43;
    private bool stoodUpThisRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StoodUpThisRound1 {
      get { return stoodUpThisRound1_; }
      set {
        stoodUpThisRound1_ = value;
      }
    }

    /// <summary>Field number for the "ThisUnitChecksEncounterCells1" field.</summary>
    public const int ThisUnitChecksEncounterCells1FieldNumber = 44;
    private bool thisUnitChecksEncounterCells1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ThisUnitChecksEncounterCells1 {
      get { return thisUnitChecksEncounterCells1_; }
      set {
        thisUnitChecksEncounterCells1_ = value;
      }
    }

    /// <summary>Field number for the "StartingArmor1" field.</summary>
    public const int StartingArmor1FieldNumber = 45;
    /// <summary>
    /// Float fields use wire type 5, a fixed four-byte value. The field-45 tag is 45 * 8 + 5 = 365,
    /// written as bytes 237, 2. Because -0F equals 0F under !=, a negative zero is treated as
    /// default. It is neither written nor merged, and it comes back from a round trip as 0.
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
    public const int StartingStructure1FieldNumber = 46;
    private float startingStructure1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartingStructure1 {
      get { return startingStructure1_; }
      set {
        startingStructure1_ = value;
      }
    }

    /// <summary>Field number for the "EvasivePipsTotal1" field.</summary>
    public const int EvasivePipsTotal1FieldNumber = 47;
    /// <summary>
    /// EvasivePipsTotal1 and EvasivePipsCurrent1 are independent ints. No code here links one to
    /// the other; each is stored, copied, compared and written on its own.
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
    public const int EvasivePipsCurrent1FieldNumber = 48;
    private int evasivePipsCurrent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EvasivePipsCurrent1 {
      get { return evasivePipsCurrent1_; }
      set {
        evasivePipsCurrent1_ = value;
      }
    }

    /// <summary>Field number for the "DistMovedThisRound1" field.</summary>
    public const int DistMovedThisRound1FieldNumber = 49;
    /// <summary>
    /// The third fixed-width float. It is counted as 2 + 4 bytes whatever its value, as long as it
    /// is non-zero.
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
    public const int MoveRestrictedRegionID1FieldNumber = 50;
    /// <summary>
    /// Field 50 is a string with tag 50 * 8 + 2 = 402, written as bytes 146, 3. It follows the rule
    /// that an empty string means unset.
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
    public const int MoveRestrictAngle1FieldNumber = 51;
    private bool moveRestrictAngle1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MoveRestrictAngle1 {
      get { return moveRestrictAngle1_; }
      set {
        moveRestrictAngle1_ = value;
      }
    }

    /// <summary>Field number for the "MoveRestrictedLookTarget1" field.</summary>
    public const int MoveRestrictedLookTarget1FieldNumber = 52;
    /// <summary>
    /// Field 52 is a message with tag 418. It is created on demand by both MergeFrom overloads when
    /// the incoming data carries it.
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
    public const int MoveRestrictedDegreesAllowed1FieldNumber = 53;
    /// <summary>
    /// Field 53 is a float with tag 53 * 8 + 5 = 429, written as bytes 173, 3.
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
    public const int ForceMeleeMovesOnly1FieldNumber = 54;
    private bool forceMeleeMovesOnly1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ForceMeleeMovesOnly1 {
      get { return forceMeleeMovesOnly1_; }
      set {
        forceMeleeMovesOnly1_ = value;
      }
    }

    /// <summary>Field number for the "CustomHeraldryDef1" field.</summary>
    public const int CustomHeraldryDef1FieldNumber = 55;
    private global::BattleTech.DataObjects.NestedClass customHeraldryDef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CustomHeraldryDef1 {
      get { return customHeraldryDef1_; }
      set {
        customHeraldryDef1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousPosition1" field.</summary>
    public const int PreviousPosition1FieldNumber = 56;
    private global::BattleTech.DataObjects.NestedClass previousPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PreviousPosition1 {
      get { return previousPosition1_; }
      set {
        previousPosition1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousRotation1" field.</summary>
    public const int PreviousRotation1FieldNumber = 57;
    private global::BattleTech.DataObjects.NestedClass previousRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PreviousRotation1 {
      get { return previousRotation1_; }
      set {
        previousRotation1_ = value;
      }
    }

    /// <summary>Field number for the "InMeleeIdle1" field.</summary>
    public const int InMeleeIdle1FieldNumber = 58;
    /// <summary>
    /// Field 58 is the highest number here. Its tag, 464, still fits in two varint bytes (tags
    /// below 16384 do), so every field from 16 up uses a 2-byte tag.
    /// </summary>
    private bool inMeleeIdle1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InMeleeIdle1 {
      get { return inMeleeIdle1_; }
      set {
        inMeleeIdle1_ = value;
      }
    }

    /// <summary>
    /// A single shared parser instance. Parser.ParseFrom builds a new message through the factory
    /// above and fills it by calling MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the descriptor up by position in the shared DataObjectsReflection file descriptor. The
    /// index must stay in step with the order of message types registered there. Reflection-based
    /// tools such as JsonFormatter in ToString depend on it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[135]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so code holding
    /// only an IMessage reference reaches the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: strings "", numbers 0, booleans false, messages null and
    /// the map empty. The instance would serialize to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDataContract() {
    }

    /// <summary>
    /// Deep copy. Scalars and strings are copied as values, and strings can be shared because they
    /// are immutable. Each non-null nested message is replaced by its own Clone. The this() call
    /// runs the field initializers first, including creating the map, before it is swapped for a
    /// clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDataContract(MechDataContract other) : this() {
      internalUid1_ = other.internalUid1_;
      // The null test reads the backing field and the clone goes through the property; both refer
      // to the same object. A null source stays null in the copy rather than becoming an empty
      // message, so absence survives the copy.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      lastTargetedPhaseNumber1_ = other.lastTargetedPhaseNumber1_;
      MostRecentMeleeTarget1 = other.mostRecentMeleeTarget1_ != null ? other.MostRecentMeleeTarget1.Clone() : null;
      // Cloning the map means entries later added to either instance do not appear in the other.
      lastTargetedPhaseNumberByAttackerGUID1_ = other.lastTargetedPhaseNumberByAttackerGUID1_.Clone();
      CurrentTorsoRotation1 = other.currentTorsoRotation1_ != null ? other.CurrentTorsoRotation1.Clone() : null;
      PreviousTorsoRotation1 = other.previousTorsoRotation1_ != null ? other.PreviousTorsoRotation1.Clone() : null;
      MeleeRevengeRecords1 = other.meleeRevengeRecords1_ != null ? other.MeleeRevengeRecords1.Clone() : null;
      CurrentPosition1 = other.currentPosition1_ != null ? other.CurrentPosition1.Clone() : null;
      CurrentRotation1 = other.currentRotation1_ != null ? other.CurrentRotation1.Clone() : null;
      // Copies the obsolete MechDef1 like any other field. The disabled warning 0612 keeps this
      // use of an obsolete member from producing a warning.
      MechDef1 = other.mechDef1_ != null ? other.MechDef1.Clone() : null;
      jumpedLastRound1_ = other.jumpedLastRound1_;
      sprintedLastRound1_ = other.sprintedLastRound1_;
      movedLastRound1_ = other.movedLastRound1_;
      bracedLastRound1_ = other.bracedLastRound1_;
      sensorShadowedLastRound1_ = other.sensorShadowedLastRound1_;
      hasFiredThisRound1_ = other.hasFiredThisRound1_;
      needsInstabilityCheck1_ = other.needsInstabilityCheck1_;
      isUnsteady1_ = other.isUnsteady1_;
      hasSpottedEnemiesVO1_ = other.hasSpottedEnemiesVO1_;
      // Assigns straight to the backing field. The source string already meets the non-null rule,
      // so skipping the setter's check is harmless.
      overriddenPilotDisplayName1_ = other.overriddenPilotDisplayName1_;
      MeleeWeapon1 = other.meleeWeapon1_ != null ? other.MeleeWeapon1.Clone() : null;
      DFAWeapon1 = other.dFAWeapon1_ != null ? other.DFAWeapon1.Clone() : null;
      MiscComponents1 = other.miscComponents1_ != null ? other.MiscComponents1.Clone() : null;
      underscoreIsShutDown1_ = other.underscoreIsShutDown1_;
      serializableHasHandledDeath1_ = other.serializableHasHandledDeath1_;
      // EnumMember is a message, so it is deep-cloned like the NestedClass fields instead of being
      // copied by value.
      SerializableDeathMethod1 = other.serializableDeathMethod1_ != null ? other.SerializableDeathMethod1.Clone() : null;
      serializableDeathLocation1_ = other.serializableDeathLocation1_;
      underscoreTeamID1_ = other.underscoreTeamID1_;
      underscoreSpawnerID1_ = other.underscoreSpawnerID1_;
      underscoreLanceID1_ = other.underscoreLanceID1_;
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
      // The last field copied. A field added later must also be copied here, or Clone will
      // silently drop it.
      inMeleeIdle1_ = other.inMeleeIdle1_;
    }

    /// <summary>
    /// Returns an independent deep copy through the copy constructor. Changes to the clone, its
    /// nested messages or its map do not affect this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDataContract Clone() {
      return new MechDataContract(this);
    }

    /// <summary>
    /// Any object that is not a MechDataContract turns into null through the as cast, which the
    /// typed overload reports as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MechDataContract);
    }

    /// <summary>
    /// Compares every field in field-number order and stops at the first difference. Passing null
    /// gives false, and passing the same reference gives true without looking at any field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String fields are compared with the == operator, which is an ordinal, case-sensitive
      // comparison. "A" and "a" differ here.
      if (InternalUid1 != other.InternalUid1) return false;
      // object.Equals treats two nulls as equal and one null as unequal. When both sides are set
      // it defers to the nested message's own Equals, so the comparison runs deep rather than by
      // reference.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (LastTargetedPhaseNumber1 != other.LastTargetedPhaseNumber1) return false;
      if (!object.Equals(MostRecentMeleeTarget1, other.MostRecentMeleeTarget1)) return false;
      // Map equality compares contents, not identity. Two maps with the same key-value pairs are
      // equal even if they were built in a different order.
      if (!LastTargetedPhaseNumberByAttackerGUID1.Equals(other.LastTargetedPhaseNumberByAttackerGUID1)) return false;
      if (!object.Equals(CurrentTorsoRotation1, other.CurrentTorsoRotation1)) return false;
      if (!object.Equals(PreviousTorsoRotation1, other.PreviousTorsoRotation1)) return false;
      if (!object.Equals(MeleeRevengeRecords1, other.MeleeRevengeRecords1)) return false;
      if (!object.Equals(CurrentPosition1, other.CurrentPosition1)) return false;
      if (!object.Equals(CurrentRotation1, other.CurrentRotation1)) return false;
      if (!object.Equals(MechDef1, other.MechDef1)) return false;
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
      if (!object.Equals(MeleeWeapon1, other.MeleeWeapon1)) return false;
      if (!object.Equals(DFAWeapon1, other.DFAWeapon1)) return false;
      if (!object.Equals(MiscComponents1, other.MiscComponents1)) return false;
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
      // Floats are compared with !=, so a NaN in a field makes two separate instances unequal even
      // when all their other values match. The reference check above still reports an instance as
      // equal to itself.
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
      if (InMeleeIdle1 != other.InMeleeIdle1) return false;
      // Returning true here means all 58 fields matched. A field added later must be compared
      // above, or instances differing only in that field will count as equal.
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each field that is not at its default, so fields left
    /// at default change nothing. This matches Equals: equal instances skip the same defaults and
    /// combine the same values. For example, two instances that differ only in one being
    /// default-constructed and the other having InternalUid1 set to "" hash the same.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string is skipped rather than hashed, the same way WriteTo skips it.
      if (InternalUid1.Length != 0) hash ^= InternalUid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (LastTargetedPhaseNumber1 != 0) hash ^= LastTargetedPhaseNumber1.GetHashCode();
      if (mostRecentMeleeTarget1_ != null) hash ^= MostRecentMeleeTarget1.GetHashCode();
      // The map's hash is always combined, even when the map is empty, because the map itself is
      // never null.
      hash ^= LastTargetedPhaseNumberByAttackerGUID1.GetHashCode();
      if (currentTorsoRotation1_ != null) hash ^= CurrentTorsoRotation1.GetHashCode();
      if (previousTorsoRotation1_ != null) hash ^= PreviousTorsoRotation1.GetHashCode();
      if (meleeRevengeRecords1_ != null) hash ^= MeleeRevengeRecords1.GetHashCode();
      if (currentPosition1_ != null) hash ^= CurrentPosition1.GetHashCode();
      if (currentRotation1_ != null) hash ^= CurrentRotation1.GetHashCode();
      if (mechDef1_ != null) hash ^= MechDef1.GetHashCode();
      // true.GetHashCode() is 1, so each set flag flips the lowest bit. With JumpedLastRound1 and
      // SprintedLastRound1 both true the two flips cancel out. That only affects how hashes
      // spread; Equals still decides equality.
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
      if (meleeWeapon1_ != null) hash ^= MeleeWeapon1.GetHashCode();
      if (dFAWeapon1_ != null) hash ^= DFAWeapon1.GetHashCode();
      if (miscComponents1_ != null) hash ^= MiscComponents1.GetHashCode();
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
      // The 0F test also catches -0F, so a negative zero contributes nothing, consistent with the
      // != comparison in Equals.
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
      if (InMeleeIdle1 != false) hash ^= InMeleeIdle1.GetHashCode();
      // Like Equals, this must cover any field added later, or it will stop matching Equals.
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text for logs and debugging. The format comes from JsonFormatter
    /// and the descriptor above, not from code in this class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each field that is not at its default in ascending field-number order, with the map's
    /// entries placed between fields 5 and 7. Each value is preceded by its tag bytes. The byte
    /// count must equal CalculateSize; a caller that sized a buffer from CalculateSize would fail
    /// if the two drifted apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (InternalUid1.Length != 0) {
        // Tag 10 is field 1 with wire type 2; WriteString then adds the UTF-8 length and bytes.
        output.WriteRawTag(10);
        output.WriteString(InternalUid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's length and then its bytes, so a parser can skip
        // over it or read just that range.
        output.WriteMessage(EncounterTags1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(StatCollection1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        // Tag 32 is field 4 with wire type 0. The int32 follows as a varint, so for example 3 is
        // one byte.
        output.WriteRawTag(32);
        output.WriteInt32(LastTargetedPhaseNumber1);
      }
      if (mostRecentMeleeTarget1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MostRecentMeleeTarget1);
      }
      // Writes each map entry under tag 50 using the shared codec. An empty map writes nothing,
      // which is why there is no surrounding check.
      lastTargetedPhaseNumberByAttackerGUID1_.WriteTo(output, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      if (currentTorsoRotation1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CurrentTorsoRotation1);
      }
      if (previousTorsoRotation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(PreviousTorsoRotation1);
      }
      if (meleeRevengeRecords1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(MeleeRevengeRecords1);
      }
      if (currentPosition1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(CurrentRotation1);
      }
      if (mechDef1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MechDef1);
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
        // From field 16 on, the tag is a two-byte varint: 128 for field 16 becomes 0x80, 0x01. The
        // parsing switch compares against the decoded value 128, not these raw bytes.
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
        // 178, 1 decodes to 178 = 22 * 8 + 2, a length-delimited string for field 22.
        output.WriteRawTag(178, 1);
        output.WriteString(OverriddenPilotDisplayName1);
      }
      if (meleeWeapon1_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(MeleeWeapon1);
      }
      if (dFAWeapon1_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(DFAWeapon1);
      }
      if (miscComponents1_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(MiscComponents1);
      }
      if (UnderscoreIsShutDown1 != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(UnderscoreIsShutDown1);
      }
      if (SerializableHasHandledDeath1 != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(SerializableHasHandledDeath1);
      }
      if (serializableDeathMethod1_ != null) {
        // 226, 1 decodes to 226 = 28 * 8 + 2; the EnumMember message goes out length-prefixed like
        // any other nested message.
        output.WriteRawTag(226, 1);
        output.WriteMessage(SerializableDeathMethod1);
      }
      if (SerializableDeathLocation1 != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(SerializableDeathLocation1);
      }
      if (UnderscoreTeamID1.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(UnderscoreTeamID1);
      }
      if (UnderscoreSpawnerID1.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteString(UnderscoreSpawnerID1);
      }
      if (UnderscoreLanceID1.Length != 0) {
        // The second tag byte becomes 2 here: 130, 2 decodes to 2 + 2 * 128 = 258 = 32 * 8 + 2,
        // field 32 as a string.
        output.WriteRawTag(130, 2);
        output.WriteString(UnderscoreLanceID1);
      }
      if (imaginaryLaserWeapon1_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(ImaginaryLaserWeapon1);
      }
      if (weapons1_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(Weapons1);
      }
      if (ammoBoxes1_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(AmmoBoxes1);
      }
      if (jumpjets1_ != null) {
        output.WriteRawTag(162, 2);
        output.WriteMessage(Jumpjets1);
      }
      if (behaviorTree1_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(BehaviorTree1);
      }
      if (Initiative1 != 0) {
        output.WriteRawTag(176, 2);
        output.WriteInt32(Initiative1);
      }
      if (IsInterruptActor1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(IsInterruptActor1);
      }
      if (HasActivatedThisRound1 != false) {
        output.WriteRawTag(192, 2);
        output.WriteBool(HasActivatedThisRound1);
      }
      if (HasBegunActivation1 != false) {
        output.WriteRawTag(200, 2);
        output.WriteBool(HasBegunActivation1);
      }
      if (HasMovedThisRound1 != false) {
        output.WriteRawTag(208, 2);
        output.WriteBool(HasMovedThisRound1);
      }
      if (StoodUpThisRound1 != false) {
        output.WriteRawTag(216, 2);
        output.WriteBool(StoodUpThisRound1);
      }
      if (ThisUnitChecksEncounterCells1 != false) {
        output.WriteRawTag(224, 2);
        output.WriteBool(ThisUnitChecksEncounterCells1);
      }
      if (StartingArmor1 != 0F) {
        // 237, 2 decodes to 109 + 256 = 365 = 45 * 8 + 5. Wire type 5 means WriteFloat emits
        // exactly four little-endian bytes.
        output.WriteRawTag(237, 2);
        output.WriteFloat(StartingArmor1);
      }
      if (StartingStructure1 != 0F) {
        output.WriteRawTag(245, 2);
        output.WriteFloat(StartingStructure1);
      }
      if (EvasivePipsTotal1 != 0) {
        output.WriteRawTag(248, 2);
        output.WriteInt32(EvasivePipsTotal1);
      }
      if (EvasivePipsCurrent1 != 0) {
        // The second byte reaches 3 at field 48: 128, 3 decodes to 0 + 3 * 128 = 384 = 48 * 8 + 0.
        output.WriteRawTag(128, 3);
        output.WriteInt32(EvasivePipsCurrent1);
      }
      if (DistMovedThisRound1 != 0F) {
        output.WriteRawTag(141, 3);
        output.WriteFloat(DistMovedThisRound1);
      }
      if (MoveRestrictedRegionID1.Length != 0) {
        output.WriteRawTag(146, 3);
        output.WriteString(MoveRestrictedRegionID1);
      }
      if (MoveRestrictAngle1 != false) {
        output.WriteRawTag(152, 3);
        output.WriteBool(MoveRestrictAngle1);
      }
      if (moveRestrictedLookTarget1_ != null) {
        output.WriteRawTag(162, 3);
        output.WriteMessage(MoveRestrictedLookTarget1);
      }
      if (MoveRestrictedDegreesAllowed1 != 0F) {
        output.WriteRawTag(173, 3);
        output.WriteFloat(MoveRestrictedDegreesAllowed1);
      }
      if (ForceMeleeMovesOnly1 != false) {
        output.WriteRawTag(176, 3);
        output.WriteBool(ForceMeleeMovesOnly1);
      }
      if (customHeraldryDef1_ != null) {
        output.WriteRawTag(186, 3);
        output.WriteMessage(CustomHeraldryDef1);
      }
      if (previousPosition1_ != null) {
        output.WriteRawTag(194, 3);
        output.WriteMessage(PreviousPosition1);
      }
      if (previousRotation1_ != null) {
        output.WriteRawTag(202, 3);
        output.WriteMessage(PreviousRotation1);
      }
      if (InMeleeIdle1 != false) {
        // Field 58's tag 208, 3 decodes to 80 + 384 = 464 = 58 * 8 + 0.
        output.WriteRawTag(208, 3);
        output.WriteBool(InMeleeIdle1);
      }
    }

    /// <summary>
    /// Predicts WriteTo's exact output length using the same default checks and the same order.
    /// Each term is the tag's byte count, 1 for fields up to 15 and 2 above, plus the value's
    /// encoded size. For an instance with only InternalUid1 = "abc" and JumpedLastRound1 = true, it
    /// returns (1 + 1 + 3) + (1 + 1) = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (InternalUid1.Length != 0) {
        // ComputeStringSize includes the length prefix. For "abc" that is 1 + 3 = 4, so this adds
        // 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InternalUid1);
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize likewise counts the nested message's length prefix plus its own
        // CalculateSize, so nested sizes are computed recursively.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastTargetedPhaseNumber1);
      }
      if (mostRecentMeleeTarget1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MostRecentMeleeTarget1);
      }
      // The map's size already includes one tag byte, the length and the key and value bytes for
      // each entry, so nothing is added for a tag here.
      size += lastTargetedPhaseNumberByAttackerGUID1_.CalculateSize(_map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      if (currentTorsoRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentTorsoRotation1);
      }
      if (previousTorsoRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreviousTorsoRotation1);
      }
      if (meleeRevengeRecords1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MeleeRevengeRecords1);
      }
      if (currentPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentRotation1);
      }
      if (mechDef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MechDef1);
      }
      if (JumpedLastRound1 != false) {
        // One tag byte plus one byte for the boolean's varint value, which is 1 because only true
        // reaches this line.
        size += 1 + 1;
      }
      if (SprintedLastRound1 != false) {
        size += 1 + 1;
      }
      if (MovedLastRound1 != false) {
        size += 1 + 1;
      }
      if (BracedLastRound1 != false) {
        // Two tag bytes from field 16 onward, matching the two-byte tags in WriteTo.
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
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OverriddenPilotDisplayName1);
      }
      if (meleeWeapon1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MeleeWeapon1);
      }
      if (dFAWeapon1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DFAWeapon1);
      }
      if (miscComponents1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MiscComponents1);
      }
      if (UnderscoreIsShutDown1 != false) {
        size += 2 + 1;
      }
      if (SerializableHasHandledDeath1 != false) {
        size += 2 + 1;
      }
      if (serializableDeathMethod1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SerializableDeathMethod1);
      }
      if (SerializableDeathLocation1 != 0) {
        // ComputeInt32Size returns 10 for any negative value because it is sign-extended to 64
        // bits. For SerializableDeathLocation1 = -5 this adds 12; for 5 it adds 3.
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
        // A fixed four-byte float after a two-byte tag. The value itself does not change the size.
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
      if (InMeleeIdle1 != false) {
        size += 2 + 1;
      }
      // The sum must match what WriteTo writes for the same state. Read it again after changing
      // any field, because the result is not cached here.
      return size;
    }

    /// <summary>
    /// Combines another instance into this one field by field. Scalars and strings that are not at
    /// their default overwrite this instance's values, nested messages are merged recursively and
    /// map entries are added. Defaults in the other instance leave this one unchanged. So with
    /// JumpedLastRound1 true here and false in other, it stays true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechDataContract other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only a non-empty string replaces this instance's value. An empty string in the other
      // instance cannot clear it.
      if (other.InternalUid1.Length != 0) {
        InternalUid1 = other.InternalUid1;
      }
      if (other.encounterTags1_ != null) {
        // Creates an empty nested message when this side has none, then merges into it. When both
        // sides are set, their contents are combined rather than this side being replaced. The
        // other instance's nested object is not shared afterwards.
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.statCollection1_ != null) {
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.LastTargetedPhaseNumber1 != 0) {
        // Only a non-zero value replaces this one, so merging cannot reset the field to 0.
        LastTargetedPhaseNumber1 = other.LastTargetedPhaseNumber1;
      }
      if (other.mostRecentMeleeTarget1_ != null) {
        if (mostRecentMeleeTarget1_ == null) {
          mostRecentMeleeTarget1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MostRecentMeleeTarget1.MergeFrom(other.MostRecentMeleeTarget1);
      }
      // Adds every entry of the other instance's map into this map. Entries already here that the
      // other map lacks are kept.
      lastTargetedPhaseNumberByAttackerGUID1_.Add(other.lastTargetedPhaseNumberByAttackerGUID1_);
      if (other.currentTorsoRotation1_ != null) {
        if (currentTorsoRotation1_ == null) {
          currentTorsoRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CurrentTorsoRotation1.MergeFrom(other.CurrentTorsoRotation1);
      }
      if (other.previousTorsoRotation1_ != null) {
        if (previousTorsoRotation1_ == null) {
          previousTorsoRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PreviousTorsoRotation1.MergeFrom(other.PreviousTorsoRotation1);
      }
      if (other.meleeRevengeRecords1_ != null) {
        if (meleeRevengeRecords1_ == null) {
          meleeRevengeRecords1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        // A FlattenedArray is merged by its own MergeFrom, so how its contents combine is decided
        // by that type rather than here.
        MeleeRevengeRecords1.MergeFrom(other.MeleeRevengeRecords1);
      }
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
      if (other.mechDef1_ != null) {
        if (mechDef1_ == null) {
          mechDef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MechDef1.MergeFrom(other.MechDef1);
      }
      // Only true is copied; the field becomes true if either side was true.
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
      // A non-empty string from the other instance overwrites through the setter; the value is
      // already non-null.
      if (other.OverriddenPilotDisplayName1.Length != 0) {
        OverriddenPilotDisplayName1 = other.OverriddenPilotDisplayName1;
      }
      if (other.meleeWeapon1_ != null) {
        if (meleeWeapon1_ == null) {
          meleeWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MeleeWeapon1.MergeFrom(other.MeleeWeapon1);
      }
      if (other.dFAWeapon1_ != null) {
        if (dFAWeapon1_ == null) {
          dFAWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DFAWeapon1.MergeFrom(other.DFAWeapon1);
      }
      if (other.miscComponents1_ != null) {
        if (miscComponents1_ == null) {
          miscComponents1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        MiscComponents1.MergeFrom(other.MiscComponents1);
      }
      if (other.UnderscoreIsShutDown1 != false) {
        UnderscoreIsShutDown1 = other.UnderscoreIsShutDown1;
      }
      if (other.SerializableHasHandledDeath1 != false) {
        SerializableHasHandledDeath1 = other.SerializableHasHandledDeath1;
      }
      // EnumMember follows the same create-then-merge pattern as the other nested messages.
      if (other.serializableDeathMethod1_ != null) {
        if (serializableDeathMethod1_ == null) {
          serializableDeathMethod1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        SerializableDeathMethod1.MergeFrom(other.SerializableDeathMethod1);
      }
      // Negative values count as non-default and are copied, for example -2 replaces whatever
      // value this field held.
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
      // A -0F in the other instance fails the != 0F test and is not copied, so this side's value
      // stays.
      if (other.StartingArmor1 != 0F) {
        StartingArmor1 = other.StartingArmor1;
      }
      if (other.StartingStructure1 != 0F) {
        StartingStructure1 = other.StartingStructure1;
      }
      if (other.EvasivePipsTotal1 != 0) {
        // EvasivePipsTotal1 and EvasivePipsCurrent1 are merged separately. Either one can be
        // overwritten without the other.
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
      // The final field. Any field added later needs its own branch here, or merges will ignore
      // it.
      if (other.InMeleeIdle1 != false) {
        InMeleeIdle1 = other.InMeleeIdle1;
      }
    }

    /// <summary>
    /// Parses wire data into this instance, merging with whatever it already holds. Parser calls it
    /// on a fresh instance. Calling it on a populated one overwrites scalars but merges into
    /// existing nested messages and adds to the map. Each recognized tag routes to one field; the
    /// tag values must equal those written by WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current nested-message limit is used up, which
      // ends the loop. A stream with no bytes leaves every field at its default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that match no case are skipped and discarded. That covers unknown field numbers
            // and known fields sent with a different wire type, for example field 4 arriving as
            // tag 34. Nothing keeps them, so writing this message back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            // A scalar repeated in the input is assigned again each time, so the last occurrence
            // wins.
            InternalUid1 = input.ReadString();
            break;
          }
          case 18: {
            // Reuses an existing nested message when there is one, so ReadMessage merges into it.
            // Two occurrences of field 2 in the input therefore combine instead of the second
            // replacing the first.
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
            // ReadInt32 accepts the ten-byte sign-extended form, so negative values written by
            // WriteTo come back unchanged.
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
            // Each tag-50 record carries one map entry, decoded with the shared codec and added to
            // the map. Repeated tag-50 records build up the map entry by entry.
            lastTargetedPhaseNumberByAttackerGUID1_.AddEntriesFrom(input, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
            break;
          }
          case 58: {
            if (currentTorsoRotation1_ == null) {
              currentTorsoRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentTorsoRotation1_);
            break;
          }
          case 66: {
            if (previousTorsoRotation1_ == null) {
              previousTorsoRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(previousTorsoRotation1_);
            break;
          }
          case 74: {
            if (meleeRevengeRecords1_ == null) {
              meleeRevengeRecords1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(meleeRevengeRecords1_);
            break;
          }
          case 82: {
            if (currentPosition1_ == null) {
              currentPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentPosition1_);
            break;
          }
          case 90: {
            if (currentRotation1_ == null) {
              currentRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentRotation1_);
            break;
          }
          case 98: {
            if (mechDef1_ == null) {
              mechDef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mechDef1_);
            break;
          }
          case 104: {
            // Tag 104 is 13 * 8 + 0, a varint boolean.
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
          case 128: {
            // Case 128 is the decoded form of the two bytes 128, 1 written for field 16; the
            // switch works on decoded tag values throughout.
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
            // Goes through the setter; ReadString returns a string, so the non-null rule holds.
            OverriddenPilotDisplayName1 = input.ReadString();
            break;
          }
          case 186: {
            if (meleeWeapon1_ == null) {
              meleeWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(meleeWeapon1_);
            break;
          }
          case 194: {
            if (dFAWeapon1_ == null) {
              dFAWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dFAWeapon1_);
            break;
          }
          case 202: {
            if (miscComponents1_ == null) {
              miscComponents1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(miscComponents1_);
            break;
          }
          case 208: {
            UnderscoreIsShutDown1 = input.ReadBool();
            break;
          }
          case 216: {
            SerializableHasHandledDeath1 = input.ReadBool();
            break;
          }
          case 226: {
            // Creates an empty EnumMember on first sight and merges repeated occurrences into it,
            // like the other nested fields.
            if (serializableDeathMethod1_ == null) {
              serializableDeathMethod1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(serializableDeathMethod1_);
            break;
          }
          case 232: {
            SerializableDeathLocation1 = input.ReadInt32();
            break;
          }
          case 242: {
            UnderscoreTeamID1 = input.ReadString();
            break;
          }
          case 250: {
            UnderscoreSpawnerID1 = input.ReadString();
            break;
          }
          case 258: {
            // Case 258 matches the bytes 130, 2 written for field 32.
            UnderscoreLanceID1 = input.ReadString();
            break;
          }
          case 266: {
            if (imaginaryLaserWeapon1_ == null) {
              imaginaryLaserWeapon1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(imaginaryLaserWeapon1_);
            break;
          }
          case 274: {
            if (weapons1_ == null) {
              weapons1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(weapons1_);
            break;
          }
          case 282: {
            if (ammoBoxes1_ == null) {
              ammoBoxes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(ammoBoxes1_);
            break;
          }
          case 290: {
            if (jumpjets1_ == null) {
              jumpjets1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(jumpjets1_);
            break;
          }
          case 298: {
            if (behaviorTree1_ == null) {
              behaviorTree1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(behaviorTree1_);
            break;
          }
          case 304: {
            Initiative1 = input.ReadInt32();
            break;
          }
          case 312: {
            IsInterruptActor1 = input.ReadBool();
            break;
          }
          case 320: {
            HasActivatedThisRound1 = input.ReadBool();
            break;
          }
          case 328: {
            HasBegunActivation1 = input.ReadBool();
            break;
          }
          case 336: {
            HasMovedThisRound1 = input.ReadBool();
            break;
          }
          case 344: {
            StoodUpThisRound1 = input.ReadBool();
            break;
          }
          case 352: {
            ThisUnitChecksEncounterCells1 = input.ReadBool();
            break;
          }
          case 365: {
            // Tag 365 has wire type 5. ReadFloat consumes exactly four bytes, matching WriteFloat.
            StartingArmor1 = input.ReadFloat();
            break;
          }
          case 373: {
            StartingStructure1 = input.ReadFloat();
            break;
          }
          case 376: {
            // Case 376 matches the bytes 248, 2 written for field 47.
            EvasivePipsTotal1 = input.ReadInt32();
            break;
          }
          case 384: {
            // Case 384 matches the bytes 128, 3 written for field 48.
            EvasivePipsCurrent1 = input.ReadInt32();
            break;
          }
          case 397: {
            // Tag 397 = 49 * 8 + 5, so this float also has a fixed four-byte width.
            DistMovedThisRound1 = input.ReadFloat();
            break;
          }
          case 402: {
            MoveRestrictedRegionID1 = input.ReadString();
            break;
          }
          case 408: {
            MoveRestrictAngle1 = input.ReadBool();
            break;
          }
          case 418: {
            if (moveRestrictedLookTarget1_ == null) {
              moveRestrictedLookTarget1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(moveRestrictedLookTarget1_);
            break;
          }
          case 429: {
            // Tag 429 = 53 * 8 + 5; if it arrived with another wire type, the default branch would
            // skip it.
            MoveRestrictedDegreesAllowed1 = input.ReadFloat();
            break;
          }
          case 432: {
            ForceMeleeMovesOnly1 = input.ReadBool();
            break;
          }
          case 442: {
            if (customHeraldryDef1_ == null) {
              customHeraldryDef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(customHeraldryDef1_);
            break;
          }
          case 450: {
            if (previousPosition1_ == null) {
              previousPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(previousPosition1_);
            break;
          }
          case 458: {
            if (previousRotation1_ == null) {
              previousRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(previousRotation1_);
            break;
          }
          case 464: {
            // Field 58, tag 464. A new field needs a case here, or the data written for it will be
            // skipped as unknown.
            InMeleeIdle1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
