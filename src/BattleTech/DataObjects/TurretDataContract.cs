#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed protobuf message type implementing IMessage&lt;T&gt;, so the Google.Protobuf runtime
  /// can parse, write, size, compare and clone it without reflection. Absent values follow proto3
  /// rules: a scalar equal to its default (0, 0F, false or "") and a null nested message are never
  /// written, and reading an empty stream leaves every field at that default. Because of this, a
  /// field explicitly set to its default cannot be told apart from a field that was never set.
  /// </summary>
  public sealed class TurretDataContract : pb::IMessage<TurretDataContract> {
    /// <summary>
    /// Shared parser for the type; its factory returns a fresh empty instance that the runtime
    /// fills through MergeFrom(CodedInputStream), so every parse yields a new object and never
    /// touches an existing one.
    /// </summary>
    private static readonly pb::MessageParser<TurretDataContract> _parser = new pb::MessageParser<TurretDataContract>(() => new TurretDataContract());
    /// <summary>
    /// String fields start as "" and their setters reject null, so the Length checks in WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom can never meet a null string.
    /// </summary>
    private string internalUid1_ = "";
    /// <summary>
    /// Codec for the map in field 6, applied to each entry as a small embedded message. Key tag 10
    /// is (1 &lt;&lt; 3) | 2, field 1 with length-delimited wire type; value tag 16 is (2 &lt;&lt;
    /// 3) | 0, field 2 as a varint; and 50 is (6 &lt;&lt; 3) | 2, the tag each map entry is written
    /// under in the outer message.
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_lastTargetedPhaseNumberByAttackerGUID1_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 50);
    /// <summary>
    /// Readonly and created eagerly, so the map is never null; callers change its contents in place
    /// because the property has no setter.
    /// </summary>
    private readonly pbc::MapField<string, int> lastTargetedPhaseNumberByAttackerGUID1_ = new pbc::MapField<string, int>();
    /// <summary>
    /// Nested message fields stay null until assigned, merged or read; null means "absent" and is
    /// skipped by WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private NestedClass encounterTags1_;
    private NestedClass statCollection1_;
    private int lastTargetedPhaseNumber1_;
    private NestedClass mostRecentMeleeTarget1_;
    private NestedClass currentPosition1_;
    private NestedClass currentRotation1_;
    private bool jumpedLastRound1_;
    private bool sprintedLastRound1_;
    private bool movedLastRound1_;
    private bool bracedLastRound1_;
    private bool sensorShadowedLastRound1_;
    private bool hasFiredThisRound1_;
    private bool needsInstabilityCheck1_;
    private bool isUnsteady1_;
    private bool hasSpottedEnemiesVO1_;
    private string overriddenPilotDisplayName1_ = "";
    private bool underscoreIsShutDown1_;
    private bool serializableHasHandledDeath1_;
    /// <summary>
    /// EnumMember is handled like every other nested message here (cloned, merged, written with
    /// WriteMessage), not as a C# enum value.
    /// </summary>
    private EnumMember serializableDeathMethod1_;
    private int serializableDeathLocation1_;
    private string underscoreTeamID1_ = "";
    private string underscoreSpawnerID1_ = "";
    private string underscoreLanceID1_ = "";
    private NestedClass imaginaryLaserWeapon1_;
    /// <summary>
    /// FlattenedArray fields are nested messages as well, so their contents are copied or merged as
    /// whole messages and never element by element in this class.
    /// </summary>
    private FlattenedArray weapons1_;
    private FlattenedArray ammoBoxes1_;
    private FlattenedArray jumpjets1_;
    private NestedClass behaviorTree1_;
    private int initiative1_;
    private bool isInterruptActor1_;
    private bool hasActivatedThisRound1_;
    private bool hasBegunActivation1_;
    private bool hasMovedThisRound1_;
    private bool stoodUpThisRound1_;
    private bool thisUnitChecksEncounterCells1_;
    /// <summary>
    /// Float fields are encoded as fixed 4-byte values, and Equals compares them with plain !=, so
    /// two values must match exactly to count as equal.
    /// </summary>
    private float startingArmor1_;
    private float startingStructure1_;
    private int evasivePipsTotal1_;
    private int evasivePipsCurrent1_;
    private float distMovedThisRound1_;
    private string moveRestrictedRegionID1_ = "";
    private bool moveRestrictAngle1_;
    private NestedClass moveRestrictedLookTarget1_;
    private float moveRestrictedDegreesAllowed1_;
    private bool forceMeleeMovesOnly1_;
    private NestedClass customHeraldryDef1_;
    private NestedClass previousPosition1_;
    private NestedClass previousRotation1_;

    /// <summary>
    /// Creates an instance with every scalar at its default, every string "", every nested message
    /// null and an empty map.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurretDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Scalars and strings are copied by value or reference (strings
    /// are immutable, so sharing them is harmless), while each non-null nested message is replaced
    /// with its own Clone() and the map is cloned. Changing a nested message on the copy therefore
    /// never reaches the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurretDataContract(TurretDataContract other) : this() {
      internalUid1_ = other.internalUid1_;
      // Null stays null: the branch calls Clone only on a present message, because calling it
      // through a null property would throw.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      lastTargetedPhaseNumber1_ = other.lastTargetedPhaseNumber1_;
      MostRecentMeleeTarget1 = other.mostRecentMeleeTarget1_ != null ? other.MostRecentMeleeTarget1.Clone() : null;
      // Cloning the map gives the copy its own dictionary; assigning the reference would let both
      // instances share and mutate the same entries.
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
      // Strings are assigned to the backing field directly, which skips the setter's null check;
      // the source field can never be null, since every path that sets it goes through that check
      // or the "" initializer.
      overriddenPilotDisplayName1_ = other.overriddenPilotDisplayName1_;
      underscoreIsShutDown1_ = other.underscoreIsShutDown1_;
      serializableHasHandledDeath1_ = other.serializableHasHandledDeath1_;
      // The death-method message is deep-copied the same way as the NestedClass fields, so the
      // copy owns a separate EnumMember.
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
    }

    /// <summary>
    /// Static entry point for parsing, e.g. Parser.ParseFrom(bytes), which builds a new instance
    /// and fills it from the encoded data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TurretDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema metadata is looked up by its position in the message list of the
      // DataObjectsReflection file descriptor, so this type and that descriptor must stay in step.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[136]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Deep copy through the copy constructor; the result compares Equal to the source until either
    /// one is changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TurretDataContract Clone() {
      return new TurretDataContract(this);
    }

    /// <summary>
    /// Field number constants match the numbers used to build each wire tag: tag = (fieldNumber
    /// &lt;&lt; 3) | wireType, so field 1 as a string gives (1 &lt;&lt; 3) | 2 = 10, the value
    /// written in WriteTo and matched in MergeFrom.
    /// </summary>
    public const int InternalUid1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InternalUid1 {
      get { return internalUid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the "" invariant; to
        // clear the value, assign "" instead.
        internalUid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Message setters accept null, which marks the field absent; no copy is made, so the instance
    /// keeps a reference to the caller's object.
    /// </summary>
    public const int EncounterTags1FieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    public const int StatCollection1FieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        statCollection1_ = value;
      }
    }

    /// <summary>
    /// Int32 fields use varint encoding: small non-negative values take one byte, while a negative
    /// value is sign-extended and always takes ten bytes.
    /// </summary>
    public const int LastTargetedPhaseNumber1FieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastTargetedPhaseNumber1 {
      get { return lastTargetedPhaseNumber1_; }
      set {
        lastTargetedPhaseNumber1_ = value;
      }
    }

    /// <summary>
    /// Field 5 is kept on the wire and still read, written, compared and merged even though the
    /// property is marked obsolete; removing it would change how old data parses.
    /// </summary>
    public const int MostRecentMeleeTarget1FieldNumber = 5;
    // Deprecated: Marked as obsolete in proto.
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MostRecentMeleeTarget1 {
      get { return mostRecentMeleeTarget1_; }
      set {
        mostRecentMeleeTarget1_ = value;
      }
    }

    /// <summary>
    /// Map field 6 maps string keys to ints; on the wire each entry is a separate length-delimited
    /// record tagged 50.
    /// </summary>
    public const int LastTargetedPhaseNumberByAttackerGUID1FieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, int> LastTargetedPhaseNumberByAttackerGUID1 {
      // Getter only: the map instance is fixed for the life of the object, and replacing its
      // contents means calling Clear and Add on it.
      get { return lastTargetedPhaseNumberByAttackerGUID1_; }
    }

    public const int CurrentPosition1FieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass CurrentPosition1 {
      get { return currentPosition1_; }
      set {
        currentPosition1_ = value;
      }
    }

    public const int CurrentRotation1FieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass CurrentRotation1 {
      get { return currentRotation1_; }
      set {
        currentRotation1_ = value;
      }
    }

    /// <summary>
    /// Bool fields are written only when true, so a false value takes no bytes; the tag for field 9
    /// is 9 &lt;&lt; 3 = 72.
    /// </summary>
    public const int JumpedLastRound1FieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool JumpedLastRound1 {
      get { return jumpedLastRound1_; }
      set {
        jumpedLastRound1_ = value;
      }
    }

    public const int SprintedLastRound1FieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SprintedLastRound1 {
      get { return sprintedLastRound1_; }
      set {
        sprintedLastRound1_ = value;
      }
    }

    public const int MovedLastRound1FieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MovedLastRound1 {
      get { return movedLastRound1_; }
      set {
        movedLastRound1_ = value;
      }
    }

    public const int BracedLastRound1FieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BracedLastRound1 {
      get { return bracedLastRound1_; }
      set {
        bracedLastRound1_ = value;
      }
    }

    public const int SensorShadowedLastRound1FieldNumber = 13;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SensorShadowedLastRound1 {
      get { return sensorShadowedLastRound1_; }
      set {
        sensorShadowedLastRound1_ = value;
      }
    }

    public const int HasFiredThisRound1FieldNumber = 14;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasFiredThisRound1 {
      get { return hasFiredThisRound1_; }
      set {
        hasFiredThisRound1_ = value;
      }
    }

    public const int NeedsInstabilityCheck1FieldNumber = 15;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsInstabilityCheck1 {
      get { return needsInstabilityCheck1_; }
      set {
        needsInstabilityCheck1_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first whose tag no longer fits in one byte: 16 &lt;&lt; 3 = 128 exceeds 127,
    /// so from here on tags take two varint bytes, which is why CalculateSize switches from 1 + ...
    /// to 2 + ...
    /// </summary>
    public const int IsUnsteady1FieldNumber = 16;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsUnsteady1 {
      get { return isUnsteady1_; }
      set {
        isUnsteady1_ = value;
      }
    }

    public const int HasSpottedEnemiesVO1FieldNumber = 17;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasSpottedEnemiesVO1 {
      get { return hasSpottedEnemiesVO1_; }
      set {
        hasSpottedEnemiesVO1_ = value;
      }
    }

    /// <summary>
    /// Another non-null string field; the empty string is its default and is neither written nor
    /// merged over a non-empty value.
    /// </summary>
    public const int OverriddenPilotDisplayName1FieldNumber = 18;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OverriddenPilotDisplayName1 {
      get { return overriddenPilotDisplayName1_; }
      set {
        overriddenPilotDisplayName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UnderscoreIsShutDown1FieldNumber = 19;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UnderscoreIsShutDown1 {
      get { return underscoreIsShutDown1_; }
      set {
        underscoreIsShutDown1_ = value;
      }
    }

    public const int SerializableHasHandledDeath1FieldNumber = 20;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SerializableHasHandledDeath1 {
      get { return serializableHasHandledDeath1_; }
      set {
        serializableHasHandledDeath1_ = value;
      }
    }

    /// <summary>
    /// Held as a nested message, so an absent value (null) and a present but empty message are
    /// distinct states that Equals treats as different.
    /// </summary>
    public const int SerializableDeathMethod1FieldNumber = 21;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember SerializableDeathMethod1 {
      get { return serializableDeathMethod1_; }
      set {
        serializableDeathMethod1_ = value;
      }
    }

    public const int SerializableDeathLocation1FieldNumber = 22;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SerializableDeathLocation1 {
      get { return serializableDeathLocation1_; }
      set {
        serializableDeathLocation1_ = value;
      }
    }

    public const int UnderscoreTeamID1FieldNumber = 23;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreTeamID1 {
      get { return underscoreTeamID1_; }
      set {
        underscoreTeamID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UnderscoreSpawnerID1FieldNumber = 24;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreSpawnerID1 {
      get { return underscoreSpawnerID1_; }
      set {
        underscoreSpawnerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int UnderscoreLanceID1FieldNumber = 25;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnderscoreLanceID1 {
      get { return underscoreLanceID1_; }
      set {
        underscoreLanceID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ImaginaryLaserWeapon1FieldNumber = 26;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass ImaginaryLaserWeapon1 {
      get { return imaginaryLaserWeapon1_; }
      set {
        imaginaryLaserWeapon1_ = value;
      }
    }

    /// <summary>
    /// Weapons, ammunition boxes and jump jets (fields 27 to 29) are each stored as one
    /// FlattenedArray message, not as repeated fields of this type.
    /// </summary>
    public const int Weapons1FieldNumber = 27;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray Weapons1 {
      get { return weapons1_; }
      set {
        weapons1_ = value;
      }
    }

    public const int AmmoBoxes1FieldNumber = 28;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray AmmoBoxes1 {
      get { return ammoBoxes1_; }
      set {
        ammoBoxes1_ = value;
      }
    }

    public const int Jumpjets1FieldNumber = 29;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray Jumpjets1 {
      get { return jumpjets1_; }
      set {
        jumpjets1_ = value;
      }
    }

    public const int BehaviorTree1FieldNumber = 30;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass BehaviorTree1 {
      get { return behaviorTree1_; }
      set {
        behaviorTree1_ = value;
      }
    }

    /// <summary>
    /// Written as an int32 varint under tag 248, i.e. 31 &lt;&lt; 3, sent as the two bytes 248, 1.
    /// </summary>
    public const int Initiative1FieldNumber = 31;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Initiative1 {
      get { return initiative1_; }
      set {
        initiative1_ = value;
      }
    }

    /// <summary>
    /// Field 32 starts the range whose tags need the value 2 in their second byte: 32 &lt;&lt; 3 =
    /// 256 encodes as 128, 2.
    /// </summary>
    public const int IsInterruptActor1FieldNumber = 32;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInterruptActor1 {
      get { return isInterruptActor1_; }
      set {
        isInterruptActor1_ = value;
      }
    }

    public const int HasActivatedThisRound1FieldNumber = 33;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasActivatedThisRound1 {
      get { return hasActivatedThisRound1_; }
      set {
        hasActivatedThisRound1_ = value;
      }
    }

    public const int HasBegunActivation1FieldNumber = 34;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasBegunActivation1 {
      get { return hasBegunActivation1_; }
      set {
        hasBegunActivation1_ = value;
      }
    }

    public const int HasMovedThisRound1FieldNumber = 35;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasMovedThisRound1 {
      get { return hasMovedThisRound1_; }
      set {
        hasMovedThisRound1_ = value;
      }
    }

    public const int StoodUpThisRound1FieldNumber = 36;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StoodUpThisRound1 {
      get { return stoodUpThisRound1_; }
      set {
        stoodUpThisRound1_ = value;
      }
    }

    public const int ThisUnitChecksEncounterCells1FieldNumber = 37;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ThisUnitChecksEncounterCells1 {
      get { return thisUnitChecksEncounterCells1_; }
      set {
        thisUnitChecksEncounterCells1_ = value;
      }
    }

    /// <summary>
    /// Floats use wire type 5 (fixed 32-bit), so their payload is always 4 bytes whatever the
    /// value.
    /// </summary>
    public const int StartingArmor1FieldNumber = 38;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartingArmor1 {
      get { return startingArmor1_; }
      set {
        startingArmor1_ = value;
      }
    }

    public const int StartingStructure1FieldNumber = 39;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartingStructure1 {
      get { return startingStructure1_; }
      set {
        startingStructure1_ = value;
      }
    }

    public const int EvasivePipsTotal1FieldNumber = 40;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EvasivePipsTotal1 {
      get { return evasivePipsTotal1_; }
      set {
        evasivePipsTotal1_ = value;
      }
    }

    public const int EvasivePipsCurrent1FieldNumber = 41;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EvasivePipsCurrent1 {
      get { return evasivePipsCurrent1_; }
      set {
        evasivePipsCurrent1_ = value;
      }
    }

    public const int DistMovedThisRound1FieldNumber = 42;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DistMovedThisRound1 {
      get { return distMovedThisRound1_; }
      set {
        distMovedThisRound1_ = value;
      }
    }

    public const int MoveRestrictedRegionID1FieldNumber = 43;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MoveRestrictedRegionID1 {
      get { return moveRestrictedRegionID1_; }
      set {
        moveRestrictedRegionID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MoveRestrictAngle1FieldNumber = 44;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MoveRestrictAngle1 {
      get { return moveRestrictAngle1_; }
      set {
        moveRestrictAngle1_ = value;
      }
    }

    public const int MoveRestrictedLookTarget1FieldNumber = 45;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MoveRestrictedLookTarget1 {
      get { return moveRestrictedLookTarget1_; }
      set {
        moveRestrictedLookTarget1_ = value;
      }
    }

    public const int MoveRestrictedDegreesAllowed1FieldNumber = 46;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MoveRestrictedDegreesAllowed1 {
      get { return moveRestrictedDegreesAllowed1_; }
      set {
        moveRestrictedDegreesAllowed1_ = value;
      }
    }

    public const int ForceMeleeMovesOnly1FieldNumber = 47;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ForceMeleeMovesOnly1 {
      get { return forceMeleeMovesOnly1_; }
      set {
        forceMeleeMovesOnly1_ = value;
      }
    }

    public const int CustomHeraldryDef1FieldNumber = 48;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass CustomHeraldryDef1 {
      get { return customHeraldryDef1_; }
      set {
        customHeraldryDef1_ = value;
      }
    }

    public const int PreviousPosition1FieldNumber = 49;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass PreviousPosition1 {
      get { return previousPosition1_; }
      set {
        previousPosition1_ = value;
      }
    }

    /// <summary>
    /// Last field, number 50; its tag (50 &lt;&lt; 3) | 2 = 402 is the highest tag this type reads
    /// or writes.
    /// </summary>
    public const int PreviousRotation1FieldNumber = 50;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass PreviousRotation1 {
      get { return previousRotation1_; }
      set {
        previousRotation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Routes any object to the typed overload; a non-TurretDataContract becomes null through the
      // as-cast and compares unequal.
      return Equals(other as TurretDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TurretDataContract other) {
      // Null is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits the field-by-field walk.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with !=, since C# string equality is ordinal and content-based.
      if (InternalUid1 != other.InternalUid1) return false;
      // object.Equals handles null on either side: two null messages are equal, one null and one
      // present are not, and two present messages defer to the nested type's Equals.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (LastTargetedPhaseNumber1 != other.LastTargetedPhaseNumber1) return false;
      if (!object.Equals(MostRecentMeleeTarget1, other.MostRecentMeleeTarget1)) return false;
      // Map equality compares contents, so two maps holding the same key/value pairs are equal
      // whatever order the entries were added in.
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
      // Exact float comparison; it agrees with GetHashCode only because both use the same stored
      // value.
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
      // Reached only when all fifty fields match; the checks stop at the first difference.
      return true;
    }

    /// <summary>
    /// Hash built by XOR, starting from 1, folding in each field only when it holds a non-default
    /// value, so defaults add nothing. Two instances that are Equal therefore produce the same
    /// hash, as hash-based collections require.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping empty strings keeps the hash in step with WriteTo: a field that would not be
      // written does not affect the hash.
      if (InternalUid1.Length != 0) hash ^= InternalUid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (LastTargetedPhaseNumber1 != 0) hash ^= LastTargetedPhaseNumber1.GetHashCode();
      if (mostRecentMeleeTarget1_ != null) hash ^= MostRecentMeleeTarget1.GetHashCode();
      // The map is always folded in, even when empty; an empty map hashes the same in every
      // instance, so equal objects still agree.
      hash ^= LastTargetedPhaseNumberByAttackerGUID1.GetHashCode();
      if (currentPosition1_ != null) hash ^= CurrentPosition1.GetHashCode();
      if (currentRotation1_ != null) hash ^= CurrentRotation1.GetHashCode();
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
      // Floats are hashed only when non-zero, matching the non-zero test WriteTo uses before
      // writing them.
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
      // Example: an instance whose only non-default value is JumpedLastRound1 = true ends as 1 ^
      // map-hash ^ true.GetHashCode().
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's diagnostic JSON form, meant for logs and debugging rather than as a
      // stable format to parse back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, skipping defaults and nulls. Each field
    /// is its raw tag bytes followed by its payload; nested messages are written with WriteMessage,
    /// which puts a length prefix before their bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (InternalUid1.Length != 0) {
        // Raw tag 10 is field 1 with wire type 2 (length-delimited), followed by the UTF-8 length
        // and bytes of the string.
        output.WriteRawTag(10);
        output.WriteString(InternalUid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EncounterTags1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(StatCollection1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        output.WriteRawTag(32);
        // Tag 32 is (4 << 3) | 0, a varint field.
        output.WriteInt32(LastTargetedPhaseNumber1);
      }
      if (mostRecentMeleeTarget1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MostRecentMeleeTarget1);
      }
      // The map writes itself entry by entry through the codec, each entry under tag 50; an empty
      // map writes nothing.
      lastTargetedPhaseNumberByAttackerGUID1_.WriteTo(output, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      if (currentPosition1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CurrentRotation1);
      }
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
        // Two-byte tag for field 16: value 128 in varint form is low 7 bits 0 with the
        // continuation bit set (128), then 128 >> 7 = 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsUnsteady1);
      }
      if (HasSpottedEnemiesVO1 != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(HasSpottedEnemiesVO1);
      }
      if (OverriddenPilotDisplayName1.Length != 0) {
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
        // Field 32: (32 << 3) | 0 = 256, which is 0 | 0x80 = 128 and then 256 >> 7 = 2.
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
        // Field 38 as fixed32: (38 << 3) | 5 = 309; 309 & 127 = 53, plus the continuation bit
        // gives 181, and 309 >> 7 = 2.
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
        // Field 42 as fixed32: (42 << 3) | 5 = 341, written as 341 & 127 = 85 | 128 = 213, then
        // 341 >> 7 = 2.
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
        // Field 48 as a message: (48 << 3) | 2 = 386, written as 386 & 127 = 2 | 128 = 130, then
        // 386 >> 7 = 3.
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
    /// Returns the exact number of bytes WriteTo will emit, following the same default-skipping
    /// rules. Each term is tag length plus payload length: 1 tag byte for fields 1 to 15, 2 bytes
    /// for fields 16 to 50.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (InternalUid1.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes; e.g. a 3-character ASCII
        // id costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InternalUid1);
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize asks the nested message for its own CalculateSize and adds its varint
        // length prefix.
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
      // The map adds the size of all its entries, each with its own tag 50 and length prefix; an
      // empty map adds 0.
      size += lastTargetedPhaseNumberByAttackerGUID1_.CalculateSize(_map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      if (currentPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentRotation1);
      }
      if (JumpedLastRound1 != false) {
        // One tag byte plus one byte for the bool payload.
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
        // From field 16 on, a bool costs a two-byte tag plus one payload byte.
        size += 2 + 1;
      }
      if (HasSpottedEnemiesVO1 != false) {
        size += 2 + 1;
      }
      if (OverriddenPilotDisplayName1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OverriddenPilotDisplayName1);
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
        // Initiative uses varint sizing, so a negative value costs 2 + 10 bytes.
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
        // Two tag bytes plus the fixed 4-byte float.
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
      // Example: an instance with only InternalUid1 = "abc" and JumpedLastRound1 = true sizes to 5
      // + 2 = 7 bytes.
      return size;
    }

    /// <summary>
    /// Merges another instance into this one by protobuf rules. Non-default scalars and strings
    /// overwrite, present nested messages merge recursively, and map entries are added. Values at
    /// their default in other never reset anything here, so merging cannot turn a true bool back to
    /// false or clear a string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TurretDataContract other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.InternalUid1.Length != 0) {
        // Goes through the setter; other's value is known to be non-null and non-empty here.
        InternalUid1 = other.InternalUid1;
      }
      if (other.encounterTags1_ != null) {
        // Create an empty nested message first so the recursive merge has a target; an existing
        // target is merged into, not replaced, so its fields that are absent in other survive.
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
        LastTargetedPhaseNumber1 = other.LastTargetedPhaseNumber1;
      }
      if (other.mostRecentMeleeTarget1_ != null) {
        if (mostRecentMeleeTarget1_ == null) {
          mostRecentMeleeTarget1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MostRecentMeleeTarget1.MergeFrom(other.MostRecentMeleeTarget1);
      }
      // Copies other's map entries into this map; keys present only in this map are kept.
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
      if (other.JumpedLastRound1 != false) {
        // Only reached when other's flag is true, so in effect a merge can set a bool to true but
        // never to false.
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
          // The death-method field gets an EnumMember target, not a NestedClass, before merging.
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
      if (other.StartingArmor1 != 0F) {
        // A float of exactly 0F in other is treated as unset and leaves the current value
        // unchanged.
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
    /// Reads fields from a wire stream until ReadTag returns 0, which marks end of input. Fields
    /// may come in any order and may repeat: a later scalar replaces an earlier one, a repeated
    /// nested message merges into the instance already read, and map entries accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept. A known field sent with a different wire type
            // yields a different tag, lands here too, and is skipped as well.
            input.SkipLastField();
            break;
          case 10: {
            // Strings go through the property setter; ReadString does not return null, so the null
            // check passes.
            InternalUid1 = input.ReadString();
            break;
          }
          case 18: {
            // Reuses an existing nested message so that a field split across several occurrences
            // in the stream is merged rather than overwritten.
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
            // Each tag 50 carries one map entry; AddEntriesFrom decodes it with the codec's key
            // tag 10 and value tag 16.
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
          // ReadTag returns the decoded varint, so the two raw bytes 128, 1 written for field 16
          // arrive here as the single value 128.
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
          // Bytes 128, 2 decode to 256, i.e. field 32 as a varint.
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
          // Tag 309 is field 38 with wire type 5; a varint-encoded field 38 would arrive as 304
          // and be skipped by default.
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
          case 373: {
            MoveRestrictedDegreesAllowed1 = input.ReadFloat();
            break;
          }
          case 376: {
            ForceMeleeMovesOnly1 = input.ReadBool();
            break;
          }
          // Tag 386 is field 48 as a length-delimited message, the two-byte form 130, 3 written in
          // WriteTo.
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
          // Tag 402 is field 50, the highest case; any tag above it falls to default and is
          // skipped.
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

  }

  #endregion


}

#endregion Designer generated code
