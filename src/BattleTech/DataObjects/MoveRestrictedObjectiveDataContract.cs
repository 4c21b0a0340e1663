/*
 * Holds the state of one objective as a protobuf message and converts it to and from the protobuf
 * binary format. Forty-eight fields, numbered 1 to 48, each sit in a private field behind a
 * property. Scalars and strings treat their proto3 default (0, false or empty) as "not set", while
 * the nested NestedClass and EnumMember messages use null for that. WriteTo and CalculateSize walk
 * the fields in number order and skip every default, so the two must agree exactly.
 * MergeFrom(CodedInputStream) reads the same tags back, and MergeFrom(other), Clone, Equals and
 * GetHashCode all treat the same set of values as meaningful.
 */
using pb = global::Google.Protobuf;
using System;
using scg = global::System.Collections.Generic;
using sg = global::System.Globalization;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using pbo = global::Google.Protobuf.WellKnownTypes;
#pragma warning disable 0414, 1591
#region Messages
namespace BattleTech.DataObjects {
  /// <summary>
  /// Sealed message type that implements IMessage&lt;T&gt;, so Google.Protobuf's MessageParser,
  /// JsonFormatter and coded streams can drive it through the methods below. It keeps no
  /// unknown-field set, so input it does not recognise is not carried into later writes.
  /// </summary>
  public sealed class MoveRestrictedObjectiveDataContract : global::Google.Protobuf.IMessage<MoveRestrictedObjectiveDataContract> {
    /// <summary>
    /// One parser is shared by the whole type. Its factory lambda gives each parse a fresh instance
    /// with every field at its default, and MergeFrom(CodedInputStream) then fills that instance.
    /// Objects from separate parses therefore never share top-level state.
    /// </summary>
    private static readonly pb::MessageParser<MoveRestrictedObjectiveDataContract> _parser = new pb::MessageParser<MoveRestrictedObjectiveDataContract>(() => new MoveRestrictedObjectiveDataContract());
    /// <summary>
    /// Debuggers treat members with this attribute as non-user code and step over them by default;
    /// the same attribute appears on every member below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MoveRestrictedObjectiveDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by its position in DataObjectsReflection's message list, not by name.
      // The result therefore depends on this message staying at index 482 in that list.
      // Reflection-based tools such as JsonFormatter read field names and numbers from this
      // descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[482]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, so code holding only an
      // IMessage gets the same descriptor object.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its initializer: ints and the float at 0, booleans false, strings and
    /// MachineBytes1 empty, and every nested message null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoveRestrictedObjectiveDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone. It chains to the parameterless constructor first so the field
    /// initializers run, then copies each field from other. other must not be null, because its
    /// fields are read directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoveRestrictedObjectiveDataContract(MoveRestrictedObjectiveDataContract other) : this() {
      // Nested messages are copied through their own Clone() rather than by reference, so a change
      // to a nested message in one object does not reach the other through a shared instance. A
      // null in the source stays null here, which keeps "absent" distinct from "empty" for WriteTo
      // and Equals.
      RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
      RequiredLance1 = other.requiredLance1_ != null ? other.RequiredLance1.Clone() : null;
      // Ints, booleans and the float are value types, so assigning the backing field is a full
      // copy.
      numberOfUnitsToOccupy1_ = other.numberOfUnitsToOccupy1_;
      DurationType1 = other.durationType1_ != null ? other.DurationType1.Clone() : null;
      durationToOccupy1_ = other.durationToOccupy1_;
      durationRemaining1_ = other.durationRemaining1_;
      ApplyTagsToOccupiers1 = other.applyTagsToOccupiers1_ != null ? other.ApplyTagsToOccupiers1.Clone() : null;
      ApplyTagsWhen1 = other.applyTagsWhen1_ != null ? other.ApplyTagsWhen1.Clone() : null;
      maxUnitsToApplyTags1_ = other.maxUnitsToApplyTags1_;
      allowOpposingUnitsInRegion1_ = other.allowOpposingUnitsInRegion1_;
      RequiredTagsOnOpposingUnits1 = other.requiredTagsOnOpposingUnits1_ != null ? other.RequiredTagsOnOpposingUnits1.Clone() : null;
      OccupyTargetRegion1 = other.occupyTargetRegion1_ != null ? other.OccupyTargetRegion1.Clone() : null;
      objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
      // Strings go straight into the backing fields and skip the setter's null check. The source's
      // string fields cannot be null: they start as "", and every other write in this type goes
      // through CheckNotNull.
      objectiveOnActivatedAudioEventEntryText1_ = other.objectiveOnActivatedAudioEventEntryText1_;
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      CurrentObjectiveStatus1 = other.currentObjectiveStatus1_ != null ? other.CurrentObjectiveStatus1.Clone() : null;
      primary1_ = other.primary1_;
      priority1_ = other.priority1_;
      invertObjective1_ = other.invertObjective1_;
      displayToUser1_ = other.displayToUser1_;
      useBeacon1_ = other.useBeacon1_;
      MarkUnitsWith1 = other.markUnitsWith1_ != null ? other.MarkUnitsWith1.Clone() : null;
      audioTracksDistanceToObjective1_ = other.audioTracksDistanceToObjective1_;
      objectiveOnContactAudioEventEntryIndex1_ = other.objectiveOnContactAudioEventEntryIndex1_;
      objectiveOnContactAudioEventEntryText1_ = other.objectiveOnContactAudioEventEntryText1_;
      objectiveTracksHealthRTPCIndex1_ = other.objectiveTracksHealthRTPCIndex1_;
      objectiveTracksHealthRTPCText1_ = other.objectiveTracksHealthRTPCText1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      triggerDropshipFlybyPickupOnSuccess1_ = other.triggerDropshipFlybyPickupOnSuccess1_;
      LookAtTargetPoint1 = other.lookAtTargetPoint1_ != null ? other.LookAtTargetPoint1.Clone() : null;
      degreesAllowedFromFacingTarget1_ = other.degreesAllowedFromFacingTarget1_;
      // ByteString is immutable, so the copy and the source may hold the same instance without
      // either one being able to change the other's bytes.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      unitsToApplyTagsRemaining1_ = other.unitsToApplyTagsRemaining1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      LinkedTimerObjective1 = other.linkedTimerObjective1_ != null ? other.LinkedTimerObjective1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoveRestrictedObjectiveDataContract Clone() {
      // Builds the new instance with the copy constructor. How deep the copy goes therefore
      // depends on the Clone methods of NestedClass and EnumMember.
      return new MoveRestrictedObjectiveDataContract(this);
    }

    /// <summary>Field number for the "RequiredTagsOnUnit_1" field.</summary>
    public const int RequiredTagsOnUnit1FieldNumber = 1;
    /// <summary>
    /// Backing field for field 1. A null value means the field is absent: WriteTo, CalculateSize
    /// and GetHashCode all skip it, and the getter returns null rather than an empty message.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
      get { return requiredTagsOnUnit1_; }
      set {
        // The setter accepts null, which clears the field. It checks and copies nothing, so the
        // caller and this object share the assigned instance afterwards.
        requiredTagsOnUnit1_ = value;
      }
    }

    /// <summary>Field number for the "RequiredLance_1" field.</summary>
    public const int RequiredLance1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass requiredLance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredLance1 {
      get { return requiredLance1_; }
      set {
        requiredLance1_ = value;
      }
    }

    /// <summary>Field number for the "NumberOfUnitsToOccupy_1" field.</summary>
    public const int NumberOfUnitsToOccupy1FieldNumber = 3;
    /// <summary>
    /// Plain int for field 3. A value of 0 cannot be told apart from "not set", because WriteTo
    /// omits 0 and MergeFrom(other) never copies a 0 over an existing value.
    /// </summary>
    private int numberOfUnitsToOccupy1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumberOfUnitsToOccupy1 {
      get { return numberOfUnitsToOccupy1_; }
      set {
        numberOfUnitsToOccupy1_ = value;
      }
    }

    /// <summary>Field number for the "DurationType_1" field.</summary>
    public const int DurationType1FieldNumber = 4;
    /// <summary>
    /// EnumMember is held as a nested message, not as a C# enum. It therefore has a null "absent"
    /// state, and MergeFrom combines it field by field instead of overwriting it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember durationType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DurationType1 {
      get { return durationType1_; }
      set {
        durationType1_ = value;
      }
    }

    /// <summary>Field number for the "DurationToOccupy_1" field.</summary>
    public const int DurationToOccupy1FieldNumber = 5;
    /// <summary>
    /// Field 5 is an int written with wire type 0, so its tag is 5 * 8 + 0 = 40.
    /// </summary>
    private int durationToOccupy1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationToOccupy1 {
      get { return durationToOccupy1_; }
      set {
        durationToOccupy1_ = value;
      }
    }

    /// <summary>Field number for the "DurationRemaining_1" field.</summary>
    public const int DurationRemaining1FieldNumber = 6;
    /// <summary>
    /// Stored and serialized separately from DurationToOccupy1. Nothing in this type links the two
    /// values or keeps one within the other.
    /// </summary>
    private int durationRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationRemaining1 {
      get { return durationRemaining1_; }
      set {
        durationRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "ApplyTagsToOccupiers_1" field.</summary>
    public const int ApplyTagsToOccupiers1FieldNumber = 7;
    /// <summary>
    /// Field 7 is a message, wire type 2, so its tag is 7 * 8 + 2 = 58.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass applyTagsToOccupiers1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ApplyTagsToOccupiers1 {
      get { return applyTagsToOccupiers1_; }
      set {
        applyTagsToOccupiers1_ = value;
      }
    }

    /// <summary>Field number for the "ApplyTagsWhen_1" field.</summary>
    public const int ApplyTagsWhen1FieldNumber = 8;
    private global::BattleTech.DataObjects.EnumMember applyTagsWhen1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ApplyTagsWhen1 {
      get { return applyTagsWhen1_; }
      set {
        applyTagsWhen1_ = value;
      }
    }

    /// <summary>Field number for the "MaxUnitsToApplyTags_1" field.</summary>
    public const int MaxUnitsToApplyTags1FieldNumber = 9;
    /// <summary>
    /// Like every int in this message, it is written as a varint through WriteInt32. Protobuf's
    /// encoding makes a negative value cost ten bytes on the wire.
    /// </summary>
    private int maxUnitsToApplyTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxUnitsToApplyTags1 {
      get { return maxUnitsToApplyTags1_; }
      set {
        maxUnitsToApplyTags1_ = value;
      }
    }

    /// <summary>Field number for the "AllowOpposingUnitsInRegion_1" field.</summary>
    public const int AllowOpposingUnitsInRegion1FieldNumber = 10;
    /// <summary>
    /// Booleans take a single varint byte on the wire, and only when true; false is never written.
    /// </summary>
    private bool allowOpposingUnitsInRegion1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AllowOpposingUnitsInRegion1 {
      get { return allowOpposingUnitsInRegion1_; }
      set {
        allowOpposingUnitsInRegion1_ = value;
      }
    }

    /// <summary>Field number for the "RequiredTagsOnOpposingUnits_1" field.</summary>
    public const int RequiredTagsOnOpposingUnits1FieldNumber = 11;
    /// <summary>
    /// Field 11 message; the same null-means-absent rule applies as for field 1.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnOpposingUnits1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnOpposingUnits1 {
      get { return requiredTagsOnOpposingUnits1_; }
      set {
        requiredTagsOnOpposingUnits1_ = value;
      }
    }

    /// <summary>Field number for the "OccupyTargetRegion_1" field.</summary>
    public const int OccupyTargetRegion1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass occupyTargetRegion1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass OccupyTargetRegion1 {
      get { return occupyTargetRegion1_; }
      set {
        occupyTargetRegion1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex_1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 13;
    /// <summary>
    /// Plain int index. Nothing here checks its range, and 0 is dropped on write like every other
    /// default.
    /// </summary>
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText_1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 14;
    /// <summary>
    /// String fields start as "" rather than null. This lets WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom read .Length without testing for null first.
    /// </summary>
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null, so these string properties
        // are never null. Assign "" to clear one.
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Title_1" field.</summary>
    public const int Title1FieldNumber = 15;
    private string title1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowProgress_1" field.</summary>
    public const int ShowProgress1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag needs two bytes: 16 * 8 + 0 = 128 does not fit in one
    /// seven-bit varint group.
    /// </summary>
    private bool showProgress1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    /// <summary>Field number for the "ProgressFormat_1" field.</summary>
    public const int ProgressFormat1FieldNumber = 17;
    private string progressFormat1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description_1" field.</summary>
    public const int Description1FieldNumber = 18;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurrentObjectiveStatus_1" field.</summary>
    public const int CurrentObjectiveStatus1FieldNumber = 19;
    /// <summary>
    /// Field 19 message: 19 * 8 + 2 = 154, which is at least 128 and so also needs a two-byte tag.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    /// <summary>Field number for the "Primary_1" field.</summary>
    public const int Primary1FieldNumber = 20;
    private bool primary1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>Field number for the "Priority_1" field.</summary>
    public const int Priority1FieldNumber = 21;
    /// <summary>
    /// Signed int with no range check. Like the other ints, a negative value is legal and costs ten
    /// bytes on the wire.
    /// </summary>
    private int priority1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>Field number for the "InvertObjective_1" field.</summary>
    public const int InvertObjective1FieldNumber = 22;
    private bool invertObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    /// <summary>Field number for the "DisplayToUser_1" field.</summary>
    public const int DisplayToUser1FieldNumber = 23;
    private bool displayToUser1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>Field number for the "UseBeacon_1" field.</summary>
    public const int UseBeacon1FieldNumber = 24;
    private bool useBeacon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>Field number for the "MarkUnitsWith_1" field.</summary>
    public const int MarkUnitsWith1FieldNumber = 25;
    /// <summary>
    /// Another EnumMember held as a nullable nested message. Merging combines its contents rather
    /// than replacing it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    /// <summary>Field number for the "AudioTracksDistanceToObjective_1" field.</summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 26;
    private bool audioTracksDistanceToObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex_1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 27;
    private int objectiveOnContactAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText_1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 28;
    private string objectiveOnContactAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex_1" field.</summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 29;
    private int objectiveTracksHealthRTPCIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText_1" field.</summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 30;
    private string objectiveTracksHealthRTPCText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid_1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 31;
    /// <summary>
    /// Any string is accepted here, including ""; nothing in this type checks its format.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags_1" field.</summary>
    public const int EncounterTags1FieldNumber = 32;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "Position_1" field.</summary>
    public const int Position1FieldNumber = 33;
    /// <summary>
    /// Field 33 message. Like the other nested fields, a null value is skipped on write and hash.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition_1" field.</summary>
    public const int LocalPosition1FieldNumber = 34;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation_1" field.</summary>
    public const int Rotation1FieldNumber = 35;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName_1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 36;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TriggerDropshipFlybyPickupOnSuccess_1" field.</summary>
    public const int TriggerDropshipFlybyPickupOnSuccess1FieldNumber = 37;
    /// <summary>
    /// Field 37 bool: 37 * 8 + 0 = 296, written as two tag bytes.
    /// </summary>
    private bool triggerDropshipFlybyPickupOnSuccess1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool TriggerDropshipFlybyPickupOnSuccess1 {
      get { return triggerDropshipFlybyPickupOnSuccess1_; }
      set {
        triggerDropshipFlybyPickupOnSuccess1_ = value;
      }
    }

    /// <summary>Field number for the "LookAtTargetPoint_1" field.</summary>
    public const int LookAtTargetPoint1FieldNumber = 38;
    private global::BattleTech.DataObjects.NestedClass lookAtTargetPoint1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LookAtTargetPoint1 {
      get { return lookAtTargetPoint1_; }
      set {
        lookAtTargetPoint1_ = value;
      }
    }

    /// <summary>Field number for the "DegreesAllowedFromFacingTarget_1" field.</summary>
    public const int DegreesAllowedFromFacingTarget1FieldNumber = 39;
    /// <summary>
    /// The only float field. The != 0F tests used elsewhere treat -0F as equal to 0F, so negative
    /// zero is dropped on write and reads back as positive zero.
    /// </summary>
    private float degreesAllowedFromFacingTarget1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DegreesAllowedFromFacingTarget1 {
      get { return degreesAllowedFromFacingTarget1_; }
      set {
        degreesAllowedFromFacingTarget1_ = value;
      }
    }

    /// <summary>Field number for the "MachineBytes_1" field.</summary>
    public const int MachineBytes1FieldNumber = 40;
    /// <summary>
    /// Starts as ByteString.Empty so that Length can be read without a null check. Its setter
    /// rejects null in the same way as the string setters.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory_1" field.</summary>
    public const int MessageMemory1FieldNumber = 41;
    /// <summary>
    /// Field 41 message. The null test in WriteTo decides whether it appears on the wire at all.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals_1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 42;
    /// <summary>
    /// Field 42 bool, tag 42 * 8 + 0 = 336. Only true is written or merged.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages_1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 43;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "UnitsToApplyTagsRemaining_1" field.</summary>
    public const int UnitsToApplyTagsRemaining1FieldNumber = 44;
    /// <summary>
    /// Int for field 44. Nothing here ties it to MaxUnitsToApplyTags1 or keeps it non-negative.
    /// </summary>
    private int unitsToApplyTagsRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnitsToApplyTagsRemaining1 {
      get { return unitsToApplyTagsRemaining1_; }
      set {
        unitsToApplyTagsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective_1" field.</summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 45;
    private bool localIsPartOfPrimaryContractObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory_1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 46;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry_1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 47;
    /// <summary>
    /// Field 47 bool, tag 47 * 8 + 0 = 376, the last scalar field.
    /// </summary>
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>Field number for the "LinkedTimerObjective_1" field.</summary>
    public const int LinkedTimerObjective1FieldNumber = 48;
    /// <summary>
    /// Field 48 is the highest field number in this message. Its tag 48 * 8 + 2 = 386 still fits in
    /// two varint bytes.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass linkedTimerObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Passes through the typed overload using 'as'. Any argument that is not this type,
      // including null, becomes null there and yields false.
      return Equals(other as MoveRestrictedObjectiveDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MoveRestrictedObjectiveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // An object compared with itself returns true at once, without checking any field.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is true when both values are null and false when only one is. Otherwise it
      // uses the nested type's Equals. An absent message and an empty one therefore count as
      // different.
      if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
      if (!object.Equals(RequiredLance1, other.RequiredLance1)) return false;
      if (NumberOfUnitsToOccupy1 != other.NumberOfUnitsToOccupy1) return false;
      if (!object.Equals(DurationType1, other.DurationType1)) return false;
      if (DurationToOccupy1 != other.DurationToOccupy1) return false;
      if (DurationRemaining1 != other.DurationRemaining1) return false;
      if (!object.Equals(ApplyTagsToOccupiers1, other.ApplyTagsToOccupiers1)) return false;
      if (!object.Equals(ApplyTagsWhen1, other.ApplyTagsWhen1)) return false;
      if (MaxUnitsToApplyTags1 != other.MaxUnitsToApplyTags1) return false;
      if (AllowOpposingUnitsInRegion1 != other.AllowOpposingUnitsInRegion1) return false;
      if (!object.Equals(RequiredTagsOnOpposingUnits1, other.RequiredTagsOnOpposingUnits1)) return false;
      if (!object.Equals(OccupyTargetRegion1, other.OccupyTargetRegion1)) return false;
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) return false;
      // C# string != compares contents ordinally, not references.
      if (ObjectiveOnActivatedAudioEventEntryText1 != other.ObjectiveOnActivatedAudioEventEntryText1) return false;
      if (Title1 != other.Title1) return false;
      if (ShowProgress1 != other.ShowProgress1) return false;
      if (ProgressFormat1 != other.ProgressFormat1) return false;
      if (Description1 != other.Description1) return false;
      if (!object.Equals(CurrentObjectiveStatus1, other.CurrentObjectiveStatus1)) return false;
      if (Primary1 != other.Primary1) return false;
      if (Priority1 != other.Priority1) return false;
      if (InvertObjective1 != other.InvertObjective1) return false;
      if (DisplayToUser1 != other.DisplayToUser1) return false;
      if (UseBeacon1 != other.UseBeacon1) return false;
      if (!object.Equals(MarkUnitsWith1, other.MarkUnitsWith1)) return false;
      if (AudioTracksDistanceToObjective1 != other.AudioTracksDistanceToObjective1) return false;
      if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
      if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
      if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
      if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (TriggerDropshipFlybyPickupOnSuccess1 != other.TriggerDropshipFlybyPickupOnSuccess1) return false;
      if (!object.Equals(LookAtTargetPoint1, other.LookAtTargetPoint1)) return false;
      // The float is compared with !=. Under this comparison NaN is never equal to anything, and
      // -0F equals 0F.
      if (DegreesAllowedFromFacingTarget1 != other.DegreesAllowedFromFacingTarget1) return false;
      // ByteString overloads != to compare the contents byte by byte.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (UnitsToApplyTagsRemaining1 != other.UnitsToApplyTagsRemaining1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. Equal messages
      // therefore hash alike, because Equals compares the same values. XOR lets equal
      // contributions cancel: with only Primary1 and InvertObjective1 true, 1 ^ 1 ^ 1 gives 1, the
      // same hash as an all-default message.
      int hash = 1;
      // Tests the backing field for null and reads the value through the property; both hold the
      // same reference.
      if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
      if (requiredLance1_ != null) hash ^= RequiredLance1.GetHashCode();
      if (NumberOfUnitsToOccupy1 != 0) hash ^= NumberOfUnitsToOccupy1.GetHashCode();
      if (durationType1_ != null) hash ^= DurationType1.GetHashCode();
      if (DurationToOccupy1 != 0) hash ^= DurationToOccupy1.GetHashCode();
      if (DurationRemaining1 != 0) hash ^= DurationRemaining1.GetHashCode();
      if (applyTagsToOccupiers1_ != null) hash ^= ApplyTagsToOccupiers1.GetHashCode();
      if (applyTagsWhen1_ != null) hash ^= ApplyTagsWhen1.GetHashCode();
      if (MaxUnitsToApplyTags1 != 0) hash ^= MaxUnitsToApplyTags1.GetHashCode();
      if (AllowOpposingUnitsInRegion1 != false) hash ^= AllowOpposingUnitsInRegion1.GetHashCode();
      if (requiredTagsOnOpposingUnits1_ != null) hash ^= RequiredTagsOnOpposingUnits1.GetHashCode();
      if (occupyTargetRegion1_ != null) hash ^= OccupyTargetRegion1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
      // An empty string adds nothing, so it hashes the same as a string that was never set, which
      // matches Equals.
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
      if (ShowProgress1 != false) hash ^= ShowProgress1.GetHashCode();
      if (ProgressFormat1.Length != 0) hash ^= ProgressFormat1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (currentObjectiveStatus1_ != null) hash ^= CurrentObjectiveStatus1.GetHashCode();
      if (Primary1 != false) hash ^= Primary1.GetHashCode();
      if (Priority1 != 0) hash ^= Priority1.GetHashCode();
      if (InvertObjective1 != false) hash ^= InvertObjective1.GetHashCode();
      if (DisplayToUser1 != false) hash ^= DisplayToUser1.GetHashCode();
      if (UseBeacon1 != false) hash ^= UseBeacon1.GetHashCode();
      if (markUnitsWith1_ != null) hash ^= MarkUnitsWith1.GetHashCode();
      if (AudioTracksDistanceToObjective1 != false) hash ^= AudioTracksDistanceToObjective1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnContactAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnContactAudioEventEntryText1.GetHashCode();
      if (ObjectiveTracksHealthRTPCIndex1 != 0) hash ^= ObjectiveTracksHealthRTPCIndex1.GetHashCode();
      if (ObjectiveTracksHealthRTPCText1.Length != 0) hash ^= ObjectiveTracksHealthRTPCText1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (TriggerDropshipFlybyPickupOnSuccess1 != false) hash ^= TriggerDropshipFlybyPickupOnSuccess1.GetHashCode();
      if (lookAtTargetPoint1_ != null) hash ^= LookAtTargetPoint1.GetHashCode();
      // -0F fails this test just as 0F does, so it adds nothing to the hash. That matches Equals,
      // where -0F == 0F.
      if (DegreesAllowedFromFacingTarget1 != 0F) hash ^= DegreesAllowedFromFacingTarget1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (UnitsToApplyTagsRemaining1 != 0) hash ^= UnitsToApplyTagsRemaining1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through its descriptor; meant for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (requiredTagsOnUnit1_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length as a varint and then its bytes. That
        // length comes from the nested message's CalculateSize, so that size must agree with what
        // its WriteTo writes.
        output.WriteMessage(RequiredTagsOnUnit1);
      }
      if (requiredLance1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RequiredLance1);
      }
      if (NumberOfUnitsToOccupy1 != 0) {
        output.WriteRawTag(24);
        // WriteInt32 writes a varint: one byte for 0 to 127, two for 128 to 16383, and ten for any
        // negative value.
        output.WriteInt32(NumberOfUnitsToOccupy1);
      }
      if (durationType1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DurationType1);
      }
      if (DurationToOccupy1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DurationToOccupy1);
      }
      if (DurationRemaining1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DurationRemaining1);
      }
      if (applyTagsToOccupiers1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ApplyTagsToOccupiers1);
      }
      if (applyTagsWhen1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ApplyTagsWhen1);
      }
      if (MaxUnitsToApplyTags1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MaxUnitsToApplyTags1);
      }
      if (AllowOpposingUnitsInRegion1 != false) {
        output.WriteRawTag(80);
        // Writes the single byte 1; this line runs only when the value is true.
        output.WriteBool(AllowOpposingUnitsInRegion1);
      }
      if (requiredTagsOnOpposingUnits1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(RequiredTagsOnOpposingUnits1);
      }
      if (occupyTargetRegion1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(OccupyTargetRegion1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(114);
        // WriteString writes the UTF-8 byte length as a varint and then the bytes. The length
        // counts bytes, not characters.
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (Title1.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        // From field 16 onward the tag takes two bytes. 128 is written as 128 (low seven bits 0
        // with the continuation bit set) followed by 1 (128 >> 7).
        output.WriteRawTag(128, 1);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(Primary1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(Priority1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Field 32 message: 32 * 8 + 2 = 258. The first byte is (258 & 0x7F) | 0x80 = 130 and the
        // second is 258 >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(154, 2);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(162, 2);
        output.WriteString(EncounterObjectName1);
      }
      if (TriggerDropshipFlybyPickupOnSuccess1 != false) {
        output.WriteRawTag(168, 2);
        output.WriteBool(TriggerDropshipFlybyPickupOnSuccess1);
      }
      if (lookAtTargetPoint1_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(LookAtTargetPoint1);
      }
      if (DegreesAllowedFromFacingTarget1 != 0F) {
        // Field 39 uses wire type 5, fixed 32-bit: 39 * 8 + 5 = 317, split into (317 & 0x7F) |
        // 0x80 = 189 and 317 >> 7 = 2. WriteFloat then writes four little-endian bytes.
        output.WriteRawTag(189, 2);
        output.WriteFloat(DegreesAllowedFromFacingTarget1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(194, 2);
        // WriteBytes writes a varint length and then the raw bytes unchanged.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(208, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(216, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (UnitsToApplyTagsRemaining1 != 0) {
        output.WriteRawTag(224, 2);
        output.WriteInt32(UnitsToApplyTagsRemaining1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(232, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(240, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(248, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Field 48: 48 * 8 + 2 = 386 gives the bytes 130 and 3, the largest tag in this message.
        output.WriteRawTag(130, 3);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (requiredTagsOnUnit1_ != null) {
        // The 1 is the one-byte tag used by fields 1 to 15. ComputeMessageSize adds the varint
        // length prefix to the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
      }
      if (requiredLance1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredLance1);
      }
      if (NumberOfUnitsToOccupy1 != 0) {
        // ComputeInt32Size returns 1 for values from 0 to 127; 300 takes 2, and negatives take 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfUnitsToOccupy1);
      }
      if (durationType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationType1);
      }
      if (DurationToOccupy1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationToOccupy1);
      }
      if (DurationRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationRemaining1);
      }
      if (applyTagsToOccupiers1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyTagsToOccupiers1);
      }
      if (applyTagsWhen1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyTagsWhen1);
      }
      if (MaxUnitsToApplyTags1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxUnitsToApplyTags1);
      }
      if (AllowOpposingUnitsInRegion1 != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (requiredTagsOnOpposingUnits1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnOpposingUnits1);
      }
      if (occupyTargetRegion1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OccupyTargetRegion1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length varint. For "abc" that is 1 +
        // 3 = 4, or 5 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (Title1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // Fields 16 and above need a two-byte tag, so each is counted as 2 plus the value's size;
        // a true bool here costs 3 bytes.
        size += 2 + 1;
      }
      if (ProgressFormat1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        size += 2 + 1;
      }
      if (Priority1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (InvertObjective1 != false) {
        size += 2 + 1;
      }
      if (DisplayToUser1 != false) {
        size += 2 + 1;
      }
      if (UseBeacon1 != false) {
        size += 2 + 1;
      }
      if (markUnitsWith1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MarkUnitsWith1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        size += 2 + 1;
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveTracksHealthRTPCText1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (position1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (TriggerDropshipFlybyPickupOnSuccess1 != false) {
        size += 2 + 1;
      }
      if (lookAtTargetPoint1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LookAtTargetPoint1);
      }
      if (DegreesAllowedFromFacingTarget1 != 0F) {
        // Two tag bytes plus four fixed bytes for the float, whatever its value.
        size += 2 + 4;
      }
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize includes the length varint. 300 bytes of data give 2 + 300 = 302, or
        // 304 with the tag.
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        size += 2 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 2 + 1;
      }
      if (UnitsToApplyTagsRemaining1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UnitsToApplyTagsRemaining1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        size += 2 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      if (linkedTimerObjective1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LinkedTimerObjective1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MoveRestrictedObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      if (other.requiredTagsOnUnit1_ != null) {
        // An empty instance is created first to give the nested merge a target. This field then
        // ends up with its own instance holding other's contents, not a reference to other's
        // instance.
        if (requiredTagsOnUnit1_ == null) {
          requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
      }
      if (other.requiredLance1_ != null) {
        if (requiredLance1_ == null) {
          requiredLance1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredLance1.MergeFrom(other.RequiredLance1);
      }
      // Only non-zero values are copied, so merging can never reset a field to 0. Clearing a field
      // means assigning it directly.
      if (other.NumberOfUnitsToOccupy1 != 0) {
        NumberOfUnitsToOccupy1 = other.NumberOfUnitsToOccupy1;
      }
      if (other.durationType1_ != null) {
        if (durationType1_ == null) {
          durationType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DurationType1.MergeFrom(other.DurationType1);
      }
      if (other.DurationToOccupy1 != 0) {
        DurationToOccupy1 = other.DurationToOccupy1;
      }
      if (other.DurationRemaining1 != 0) {
        DurationRemaining1 = other.DurationRemaining1;
      }
      if (other.applyTagsToOccupiers1_ != null) {
        if (applyTagsToOccupiers1_ == null) {
          applyTagsToOccupiers1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ApplyTagsToOccupiers1.MergeFrom(other.ApplyTagsToOccupiers1);
      }
      if (other.applyTagsWhen1_ != null) {
        if (applyTagsWhen1_ == null) {
          applyTagsWhen1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ApplyTagsWhen1.MergeFrom(other.ApplyTagsWhen1);
      }
      if (other.MaxUnitsToApplyTags1 != 0) {
        MaxUnitsToApplyTags1 = other.MaxUnitsToApplyTags1;
      }
      // Only true is copied, so merging can turn false into true but never turn true back into
      // false.
      if (other.AllowOpposingUnitsInRegion1 != false) {
        AllowOpposingUnitsInRegion1 = other.AllowOpposingUnitsInRegion1;
      }
      if (other.requiredTagsOnOpposingUnits1_ != null) {
        if (requiredTagsOnOpposingUnits1_ == null) {
          requiredTagsOnOpposingUnits1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnOpposingUnits1.MergeFrom(other.RequiredTagsOnOpposingUnits1);
      }
      if (other.occupyTargetRegion1_ != null) {
        if (occupyTargetRegion1_ == null) {
          occupyTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        OccupyTargetRegion1.MergeFrom(other.OccupyTargetRegion1);
      }
      if (other.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        ObjectiveOnActivatedAudioEventEntryIndex1 = other.ObjectiveOnActivatedAudioEventEntryIndex1;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        // Goes through the setter. Its null check cannot fire here, because other's strings are
        // never null.
        ObjectiveOnActivatedAudioEventEntryText1 = other.ObjectiveOnActivatedAudioEventEntryText1;
      }
      if (other.Title1.Length != 0) {
        Title1 = other.Title1;
      }
      if (other.ShowProgress1 != false) {
        ShowProgress1 = other.ShowProgress1;
      }
      if (other.ProgressFormat1.Length != 0) {
        ProgressFormat1 = other.ProgressFormat1;
      }
      if (other.Description1.Length != 0) {
        Description1 = other.Description1;
      }
      if (other.currentObjectiveStatus1_ != null) {
        if (currentObjectiveStatus1_ == null) {
          currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CurrentObjectiveStatus1.MergeFrom(other.CurrentObjectiveStatus1);
      }
      if (other.Primary1 != false) {
        Primary1 = other.Primary1;
      }
      if (other.Priority1 != 0) {
        Priority1 = other.Priority1;
      }
      if (other.InvertObjective1 != false) {
        InvertObjective1 = other.InvertObjective1;
      }
      if (other.DisplayToUser1 != false) {
        DisplayToUser1 = other.DisplayToUser1;
      }
      if (other.UseBeacon1 != false) {
        UseBeacon1 = other.UseBeacon1;
      }
      if (other.markUnitsWith1_ != null) {
        if (markUnitsWith1_ == null) {
          markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MarkUnitsWith1.MergeFrom(other.MarkUnitsWith1);
      }
      if (other.AudioTracksDistanceToObjective1 != false) {
        AudioTracksDistanceToObjective1 = other.AudioTracksDistanceToObjective1;
      }
      if (other.ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        ObjectiveOnContactAudioEventEntryIndex1 = other.ObjectiveOnContactAudioEventEntryIndex1;
      }
      if (other.ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        ObjectiveOnContactAudioEventEntryText1 = other.ObjectiveOnContactAudioEventEntryText1;
      }
      if (other.ObjectiveTracksHealthRTPCIndex1 != 0) {
        ObjectiveTracksHealthRTPCIndex1 = other.ObjectiveTracksHealthRTPCIndex1;
      }
      if (other.ObjectiveTracksHealthRTPCText1.Length != 0) {
        ObjectiveTracksHealthRTPCText1 = other.ObjectiveTracksHealthRTPCText1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.position1_ != null) {
        if (position1_ == null) {
          position1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Position1.MergeFrom(other.Position1);
      }
      if (other.localPosition1_ != null) {
        if (localPosition1_ == null) {
          localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LocalPosition1.MergeFrom(other.LocalPosition1);
      }
      if (other.rotation1_ != null) {
        if (rotation1_ == null) {
          rotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Rotation1.MergeFrom(other.Rotation1);
      }
      if (other.EncounterObjectName1.Length != 0) {
        EncounterObjectName1 = other.EncounterObjectName1;
      }
      if (other.TriggerDropshipFlybyPickupOnSuccess1 != false) {
        TriggerDropshipFlybyPickupOnSuccess1 = other.TriggerDropshipFlybyPickupOnSuccess1;
      }
      if (other.lookAtTargetPoint1_ != null) {
        if (lookAtTargetPoint1_ == null) {
          lookAtTargetPoint1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LookAtTargetPoint1.MergeFrom(other.LookAtTargetPoint1);
      }
      if (other.DegreesAllowedFromFacingTarget1 != 0F) {
        // -0F counts as zero here as well, so it never overwrites a current value.
        DegreesAllowedFromFacingTarget1 = other.DegreesAllowedFromFacingTarget1;
      }
      if (other.MachineBytes1.Length != 0) {
        // Takes other's ByteString instance; it is immutable, so the two objects share nothing
        // that can change.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      if (other.SubscribedToSignals1 != false) {
        SubscribedToSignals1 = other.SubscribedToSignals1;
      }
      if (other.SubscribedToMessages1 != false) {
        SubscribedToMessages1 = other.SubscribedToMessages1;
      }
      if (other.UnitsToApplyTagsRemaining1 != 0) {
        UnitsToApplyTagsRemaining1 = other.UnitsToApplyTagsRemaining1;
      }
      if (other.LocalIsPartOfPrimaryContractObjective1 != false) {
        LocalIsPartOfPrimaryContractObjective1 = other.LocalIsPartOfPrimaryContractObjective1;
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
      if (other.linkedTimerObjective1_ != null) {
        if (linkedTimerObjective1_ == null) {
          linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips and discards any tag not listed below. This includes a known field number that
            // arrives with a different wire type, such as field 3 sent as length-delimited (tag
            // 26).
            input.SkipLastField();
            break;
          case 10: {
            // A message field that occurs more than once merges into the existing instance rather
            // than replacing it. Scalar and string fields instead keep the last value read.
            if (requiredTagsOnUnit1_ == null) {
              requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnUnit1_);
            break;
          }
          case 18: {
            if (requiredLance1_ == null) {
              requiredLance1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredLance1_);
            break;
          }
          case 24: {
            // Scalars are assigned directly, so a later occurrence of the same field overwrites
            // the earlier one.
            NumberOfUnitsToOccupy1 = input.ReadInt32();
            break;
          }
          case 34: {
            if (durationType1_ == null) {
              durationType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(durationType1_);
            break;
          }
          case 40: {
            DurationToOccupy1 = input.ReadInt32();
            break;
          }
          case 48: {
            DurationRemaining1 = input.ReadInt32();
            break;
          }
          case 58: {
            if (applyTagsToOccupiers1_ == null) {
              applyTagsToOccupiers1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(applyTagsToOccupiers1_);
            break;
          }
          case 66: {
            if (applyTagsWhen1_ == null) {
              applyTagsWhen1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(applyTagsWhen1_);
            break;
          }
          case 72: {
            MaxUnitsToApplyTags1 = input.ReadInt32();
            break;
          }
          case 80: {
            // 80 = 10 * 8 + 0, a varint bool; any non-zero varint reads as true.
            AllowOpposingUnitsInRegion1 = input.ReadBool();
            break;
          }
          case 90: {
            if (requiredTagsOnOpposingUnits1_ == null) {
              requiredTagsOnOpposingUnits1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnOpposingUnits1_);
            break;
          }
          case 98: {
            if (occupyTargetRegion1_ == null) {
              occupyTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(occupyTargetRegion1_);
            break;
          }
          case 104: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 114: {
            // 114 = 14 * 8 + 2. ReadString decodes UTF-8 and returns a non-null string, so the
            // setter's null check passes.
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 122: {
            Title1 = input.ReadString();
            break;
          }
          // ReadTag returns the fully decoded tag, so the two-byte encoding 128, 1 that WriteTo
          // emits arrives here as the single number 128.
          case 128: {
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 138: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 146: {
            Description1 = input.ReadString();
            break;
          }
          case 154: {
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 160: {
            Primary1 = input.ReadBool();
            break;
          }
          case 168: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 176: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 184: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 192: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 202: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 208: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 216: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 226: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 232: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 242: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 250: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          // 258 = 32 * 8 + 2, the decoded form of the bytes 130, 2 written by WriteTo.
          case 258: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 266: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 274: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 282: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 290: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 296: {
            TriggerDropshipFlybyPickupOnSuccess1 = input.ReadBool();
            break;
          }
          case 306: {
            if (lookAtTargetPoint1_ == null) {
              lookAtTargetPoint1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lookAtTargetPoint1_);
            break;
          }
          case 317: {
            // 317 = 39 * 8 + 5, so the float is read as four fixed bytes, not as a varint.
            DegreesAllowedFromFacingTarget1 = input.ReadFloat();
            break;
          }
          case 322: {
            // An empty field on the wire gives a zero-length ByteString, which WriteTo then omits
            // on the next write.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 330: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 336: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 344: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 352: {
            UnitsToApplyTagsRemaining1 = input.ReadInt32();
            break;
          }
          case 360: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 368: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 376: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 386 = 48 * 8 + 2, the highest tag this parser recognises; anything above it goes to
          // the default case.
          case 386: {
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
