/*
 * Holds one protobuf message with 38 fields, numbered 1 to 38, and implements the Google.Protobuf
 * IMessage contract for it: cloning, value equality and hashing, binary writing, size counting,
 * and merging from another instance or from a CodedInputStream. Scalar, string and bytes fields
 * follow proto3 implicit presence, so zero, false and empty values are never written, hashed or
 * merged. The NestedClass and EnumMember fields count as present only when non-null. The static
 * Parser creates an empty instance and fills it through MergeFrom(CodedInputStream), and WriteTo
 * must emit exactly the bytes that CalculateSize counts, so every field change touches both.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Being sealed, no subclass can add state that Equals, GetHashCode and the copy constructor
  /// would miss. Instances are mutable and nothing in the class takes a lock, so one instance must
  /// not be merged, parsed or written from several threads at once.
  /// </summary>
  public sealed class DefendXUnitsObjectiveDataContract : pb::IMessage<DefendXUnitsObjectiveDataContract> {
    /// <summary>
    /// Leaves every string empty, every int zero, every bool false, MachineBytes1 as
    /// ByteString.Empty and every nested message null. The parser starts from this all-default
    /// state, which WriteTo encodes as zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsObjectiveDataContract() {
    }
    /// <summary>
    /// Strings and the ByteString are immutable, so sharing their references with other gives a
    /// full copy of those fields. Each non-null nested message gets the result of its own Clone
    /// instead of other's reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsObjectiveDataContract(DefendXUnitsObjectiveDataContract other) : this() {
      // A null sub-message stays null in the copy, so Equals, WriteTo and CalculateSize treat the
      // copy and other alike for this field.
      RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
      // Value-type fields are copied straight into their backing fields, bypassing the setters,
      // which for ints and bools do nothing extra.
      numberOfUnitsToDefend1_ = other.numberOfUnitsToDefend1_;
      DurationType1 = other.durationType1_ != null ? other.DurationType1.Clone() : null;
      durationToOccupy1_ = other.durationToOccupy1_;
      // Copied into the backing field without the CheckNotNull setter; other's string cannot be
      // null, because its initializer, setter and this constructor only ever store non-null
      // values.
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      // EnumMember sub-messages are cloned the same way as NestedClass ones, so the copy and other
      // do not share them.
      CurrentObjectiveStatus1 = other.currentObjectiveStatus1_ != null ? other.CurrentObjectiveStatus1.Clone() : null;
      primary1_ = other.primary1_;
      invertObjective1_ = other.invertObjective1_;
      displayToUser1_ = other.displayToUser1_;
      useBeacon1_ = other.useBeacon1_;
      MarkUnitsWith1 = other.markUnitsWith1_ != null ? other.MarkUnitsWith1.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      priority1_ = other.priority1_;
      objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
      objectiveOnActivatedAudioEventEntryText1_ = other.objectiveOnActivatedAudioEventEntryText1_;
      audioTracksDistanceToObjective1_ = other.audioTracksDistanceToObjective1_;
      audioTracksObjectiveHealth1_ = other.audioTracksObjectiveHealth1_;
      objectiveOnContactAudioEventEntryIndex1_ = other.objectiveOnContactAudioEventEntryIndex1_;
      objectiveOnContactAudioEventEntryText1_ = other.objectiveOnContactAudioEventEntryText1_;
      objectiveTracksHealthRTPCIndex1_ = other.objectiveTracksHealthRTPCIndex1_;
      objectiveTracksHealthRTPCText1_ = other.objectiveTracksHealthRTPCText1_;
      // Sharing the immutable ByteString instance is enough; neither side can change the bytes the
      // other sees.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      // The last nested message field; if a new message field is added, it needs the same
      // Clone-or-null step here, or the copy would share it with other.
      LinkedTimerObjective1 = other.linkedTimerObjective1_ != null ? other.LinkedTimerObjective1.Clone() : null;
      durationRemaining1_ = other.durationRemaining1_;
    }

    /// <summary>
    /// Shared, stateless entry point for parsing. Its factory builds an empty instance, and the
    /// library then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DefendXUnitsObjectiveDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 67 picks this message's descriptor from the reflection file's list of message types.
      // It must match that list's order, or reflection and JSON formatting would describe a
      // different message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit implementation for callers that hold only an IMessage; it returns the same static
      // descriptor as the public property.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsObjectiveDataContract Clone() {
      // Delegates to the copy constructor, so Clone and that constructor always agree on which
      // fields are copied and how.
      return new DefendXUnitsObjectiveDataContract(this);
    }

    /// <summary>
    /// Nested message field 1. Null means absent, and unlike the string setters this one accepts
    /// null, which is how the field is cleared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass RequiredTagsOnUnit1 {
      get { return requiredTagsOnUnit1_; }
      set {
        requiredTagsOnUnit1_ = value;
      }
    }

    /// <summary>
    /// Int32 field 2. Zero is the proto3 default and cannot be told apart from unset after a round
    /// trip, because WriteTo leaves it out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumberOfUnitsToDefend1 {
      get { return numberOfUnitsToDefend1_; }
      set {
        numberOfUnitsToDefend1_ = value;
      }
    }

    /// <summary>
    /// A nested EnumMember message, not a C# enum, so it travels as a length-delimited message
    /// under tag 26 and is merged field by field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember DurationType1 {
      get { return durationType1_; }
      set {
        durationType1_ = value;
      }
    }

    /// <summary>
    /// Int32 field 4, handled like field 2: written as a varint under tag 32 only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationToOccupy1 {
      get { return durationToOccupy1_; }
      set {
        durationToOccupy1_ = value;
      }
    }

    /// <summary>Field number for the "Title1" field.</summary>
    public const int Title1FieldNumber = 5;
    /// <summary>
    /// Starts empty so the getter never returns null; the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom rely on that.
    /// </summary>
    private string title1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule. Assign
        // an empty string to clear the field instead.
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Bool field 6. False is never serialized, so after parsing, false and missing look the same.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    /// <summary>Field number for the "ProgressFormat1" field.</summary>
    public const int ProgressFormat1FieldNumber = 7;
    /// <summary>
    /// Same rule as Title1: non-null, empty by default, and left out of the output when empty.
    /// </summary>
    private string progressFormat1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        // Null is rejected here too, so merged or parsed values keep the non-null invariant.
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 8;
    /// <summary>
    /// String field 8; an empty Description1 is neither written nor copied by MergeFrom.
    /// </summary>
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        // The setter is also the path MergeFrom and the parser use, so the null check covers every
        // writer except the copy constructor.
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// EnumMember field 9. MergeFrom calls MergeFrom on an existing instance here rather than
    /// replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    /// <summary>
    /// Bool field 10, written as tag 80 (10 &lt;&lt; 3 | 0) only when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>
    /// Bool field 11, tag 88; like every bool here, it is skipped when false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    /// <summary>
    /// Bool field 12, tag 96.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>
    /// Bool field 13, tag 104.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>
    /// EnumMember field 14, tag 114 (14 &lt;&lt; 3 | 2). It is absent when null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 15;
    /// <summary>
    /// Field 15 is the highest number whose tag fits in one byte (15 &lt;&lt; 3 | 2 = 122). From
    /// field 16 onward, tags take two bytes.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // Rejects null like the other string setters. An empty value stays empty and is not
        // written.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 16, the first with a two-byte tag: 16 &lt;&lt; 3 | 2 = 130, which encodes as the
    /// varint bytes 130, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>
    /// NestedClass field 17, tag 138 (written as bytes 138, 1); null means absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>
    /// NestedClass field 18, tag 146 (bytes 146, 1).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>
    /// NestedClass field 19, tag 154 (bytes 154, 1).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 20;
    /// <summary>
    /// String field 20, tag 162 (20 &lt;&lt; 3 | 2), written as bytes 162, 1.
    /// </summary>
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Int32 field 21. Negative values are allowed and, as with every int32 here, take ten bytes on
    /// the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>
    /// Int32 field 22, tag 176 (bytes 176, 1); zero is not written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 23;
    /// <summary>
    /// String field 23, empty by default and never null.
    /// </summary>
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Bool field 24, tag 192 (bytes 192, 1).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ObsoleteAttribute]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    /// <summary>
    /// Int32 field 26, tag 208 (bytes 208, 1).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 27;
    /// <summary>
    /// String field 27, tag 218 (bytes 218, 1).
    /// </summary>
    private string objectiveOnContactAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Int32 field 28, tag 224 (bytes 224, 1).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText1" field.</summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 29;
    /// <summary>
    /// String field 29, tag 234 (bytes 234, 1).
    /// </summary>
    private string objectiveTracksHealthRTPCText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 30;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so the Length checks elsewhere never meet null.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Null is rejected; use ByteString.Empty to clear the field.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// NestedClass field 31, tag 250 (31 &lt;&lt; 3 | 2), written as bytes 250, 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>
    /// Field 32 is the first whose tag carries 2 in its second byte: 32 &lt;&lt; 3 = 256, written
    /// as bytes 128, 2 and matched by case 256 in the parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>
    /// Bool field 33, tag 264 (bytes 136, 2).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>
    /// Bool field 34, tag 272 (bytes 144, 2).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    /// <summary>
    /// Bool field 35, tag 280 (bytes 152, 2); despite the name, it is a plain bool, separate from
    /// MessageMemory1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>
    /// Bool field 36, tag 288 (bytes 160, 2).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>
    /// NestedClass field 37, tag 298 (37 &lt;&lt; 3 | 2), written as bytes 170, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    /// <summary>
    /// Int32 field 38, the highest field number, with tag 304 written as bytes 176, 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationRemaining1 {
      get { return durationRemaining1_; }
      set {
        durationRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false for null,
      // so an object of another type never compares equal.
      return Equals(other as DefendXUnitsObjectiveDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DefendXUnitsObjectiveDataContract other) {
      // A null argument is unequal rather than an exception.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself skips every field check.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal but null against a non-null sub-message as
      // different, so an absent sub-message never equals an empty, present one.
      if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
      if (NumberOfUnitsToDefend1 != other.NumberOfUnitsToDefend1) return false;
      if (!object.Equals(DurationType1, other.DurationType1)) return false;
      if (DurationToOccupy1 != other.DurationToOccupy1) return false;
      // String inequality compares contents ordinally, not references.
      if (Title1 != other.Title1) return false;
      if (ShowProgress1 != other.ShowProgress1) return false;
      if (ProgressFormat1 != other.ProgressFormat1) return false;
      if (Description1 != other.Description1) return false;
      if (!object.Equals(CurrentObjectiveStatus1, other.CurrentObjectiveStatus1)) return false;
      if (Primary1 != other.Primary1) return false;
      if (InvertObjective1 != other.InvertObjective1) return false;
      if (DisplayToUser1 != other.DisplayToUser1) return false;
      if (UseBeacon1 != other.UseBeacon1) return false;
      if (!object.Equals(MarkUnitsWith1, other.MarkUnitsWith1)) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (Priority1 != other.Priority1) return false;
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) return false;
      if (ObjectiveOnActivatedAudioEventEntryText1 != other.ObjectiveOnActivatedAudioEventEntryText1) return false;
      if (AudioTracksDistanceToObjective1 != other.AudioTracksDistanceToObjective1) return false;
      if (AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) return false;
      if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
      if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
      if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
      if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
      // ByteString overloads != to compare byte contents, so two separate instances with the same
      // bytes are equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      if (DurationRemaining1 != other.DurationRemaining1) return false;
      // Reached only when all 38 fields match.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a fresh instance hashes to
      // 1 and default fields never change the result. Equal instances match field by field, so
      // they hash alike.
      int hash = 1;
      // The null test reads the backing field; an absent sub-message adds nothing, while an empty
      // but present one adds its own hash.
      if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
      // Int32.GetHashCode returns the value itself. For example, with NumberOfUnitsToDefend1 = 5
      // and every other field default, hash = 1 ^ 5 = 4.
      if (NumberOfUnitsToDefend1 != 0) hash ^= NumberOfUnitsToDefend1.GetHashCode();
      if (durationType1_ != null) hash ^= DurationType1.GetHashCode();
      if (DurationToOccupy1 != 0) hash ^= DurationToOccupy1.GetHashCode();
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
      // Boolean.GetHashCode gives 1 for true, so each set flag toggles the lowest bit. With only
      // ShowProgress1 set, hash = 1 ^ 1 = 0.
      if (ShowProgress1 != false) hash ^= ShowProgress1.GetHashCode();
      if (ProgressFormat1.Length != 0) hash ^= ProgressFormat1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (currentObjectiveStatus1_ != null) hash ^= CurrentObjectiveStatus1.GetHashCode();
      if (Primary1 != false) hash ^= Primary1.GetHashCode();
      if (InvertObjective1 != false) hash ^= InvertObjective1.GetHashCode();
      if (DisplayToUser1 != false) hash ^= DisplayToUser1.GetHashCode();
      if (UseBeacon1 != false) hash ^= UseBeacon1.GetHashCode();
      if (markUnitsWith1_ != null) hash ^= MarkUnitsWith1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (Priority1 != 0) hash ^= Priority1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
      if (AudioTracksDistanceToObjective1 != false) hash ^= AudioTracksDistanceToObjective1.GetHashCode();
      if (AudioTracksObjectiveHealth1 != false) hash ^= AudioTracksObjectiveHealth1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnContactAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnContactAudioEventEntryText1.GetHashCode();
      if (ObjectiveTracksHealthRTPCIndex1 != 0) hash ^= ObjectiveTracksHealthRTPCIndex1.GetHashCode();
      if (ObjectiveTracksHealthRTPCText1.Length != 0) hash ^= ObjectiveTracksHealthRTPCText1.GetHashCode();
      // ByteString hashes its contents, consistent with its content-based equality.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      if (DurationRemaining1 != 0) hash ^= DurationRemaining1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders JSON through the descriptor, for logs and debugging; default-valued fields are
      // left out, as in the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (requiredTagsOnUnit1_ != null) {
        // Tag 10 = 1 << 3 | 2. WriteMessage writes a length prefix taken from the sub-message's
        // CalculateSize, then the sub-message's bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RequiredTagsOnUnit1);
      }
      if (NumberOfUnitsToDefend1 != 0) {
        // Tag 16 = 2 << 3 | 0, a varint.
        output.WriteRawTag(16);
        // Negative values are sign-extended to 64 bits, so -1 takes ten bytes while 1 takes one.
        output.WriteInt32(NumberOfUnitsToDefend1);
      }
      if (durationType1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(DurationType1);
      }
      if (DurationToOccupy1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(DurationToOccupy1);
      }
      if (Title1.Length != 0) {
        // Tag 42 = 5 << 3 | 2. The string goes out as a UTF-8 byte length and then the bytes.
        output.WriteRawTag(42);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        output.WriteRawTag(48);
        // A true bool is written as the single varint byte 1.
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(Primary1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Tag 130 does not fit in 7 bits, so it is written as a two-byte varint: 130 & 127 = 2
        // with the continuation bit set gives 130, then 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        // Tag 162 = 20 << 3 | 2, written as 162 & 127 = 34 plus the continuation bit (162), then
        // 1.
        output.WriteRawTag(162, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // Tag 168 = 21 << 3 | 0.
        output.WriteRawTag(168, 1);
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        // The obsolete field is still written when true.
        output.WriteRawTag(200, 1);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(242, 1);
        // Tag 242 = 30 << 3 | 2. WriteBytes writes a length prefix and then the raw bytes.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(250, 1);
        // Tag 250 = 31 << 3 | 2.
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Tag 256 = 32 << 3 | 0: 256 & 127 = 0 with the continuation bit gives 128, then 256 >> 7
        // = 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Tag 298 = 37 << 3 | 2, written as 170, 2.
        output.WriteRawTag(170, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
      if (DurationRemaining1 != 0) {
        // Tag 304 = 38 << 3 | 0: 304 - 256 = 48, plus the continuation bit, gives 176, then 2.
        output.WriteRawTag(176, 2);
        output.WriteInt32(DurationRemaining1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo writes: for each non-default field, the tag length plus
      // the payload size. Fields 1 to 15 have one-byte tags and fields 16 to 38 two-byte tags,
      // which is why the leading constant changes from 1 to 2 at EncounterTags1. A wrong count
      // here corrupts the length prefix when this message is nested in another.
      int size = 0;
      if (requiredTagsOnUnit1_ != null) {
        // ComputeMessageSize covers the length prefix plus the sub-message's own CalculateSize; a
        // 3-byte sub-message costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
      }
      if (NumberOfUnitsToDefend1 != 0) {
        // Varint size of the value: 300 needs two bytes, giving 1 + 2 = 3, and any negative value
        // costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfUnitsToDefend1);
      }
      if (durationType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationType1);
      }
      if (DurationToOccupy1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationToOccupy1);
      }
      if (Title1.Length != 0) {
        // ComputeStringSize is the UTF-8 byte count plus its varint length prefix; "abc" gives 1 +
        // (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // A bool payload is always one byte, so no helper is called.
        size += 1 + 1;
      }
      if (ProgressFormat1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        size += 1 + 1;
      }
      if (InvertObjective1 != false) {
        size += 1 + 1;
      }
      if (DisplayToUser1 != false) {
        size += 1 + 1;
      }
      if (UseBeacon1 != false) {
        size += 1 + 1;
      }
      if (markUnitsWith1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Two tag bytes from field 16 on, matching WriteRawTag(130, 1).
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
        // String sizes past field 15 pay the same two-byte tag; a 3-byte string here costs 2 + 4 =
        // 6.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        size += 2 + 1;
      }
      if (AudioTracksObjectiveHealth1 != false) {
        // Counted like every other bool, so the obsolete field still adds 3 bytes when true.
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
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize is the byte count plus its length prefix; 200 bytes give 2 + (2 + 200)
        // = 204.
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Two tag bytes (128, 2) plus one payload byte.
        size += 2 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 2 + 1;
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
      if (DurationRemaining1 != 0) {
        // The last field; with only DurationRemaining1 = 1 set, the total is 2 + 1 = 3, matching
        // the bytes 176, 2, 1 that WriteTo emits.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DurationRemaining1);
      }
      // Zero for an all-default instance, in line with WriteTo writing nothing.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DefendXUnitsObjectiveDataContract other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      if (other.requiredTagsOnUnit1_ != null) {
        // An absent target sub-message is created empty first, so other's contents are merged into
        // a new object rather than other's reference being stored.
        if (requiredTagsOnUnit1_ == null) {
          requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Calls MergeFrom on the existing sub-message instead of assigning other's, so sub-message
        // fields already set here are handled by that type's own merge rules.
        RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
      }
      if (other.NumberOfUnitsToDefend1 != 0) {
        NumberOfUnitsToDefend1 = other.NumberOfUnitsToDefend1;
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
      if (other.Title1.Length != 0) {
        // Assigned through the property, which re-runs CheckNotNull.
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
      if (other.InvertObjective1 != false) {
        InvertObjective1 = other.InvertObjective1;
      }
      if (other.DisplayToUser1 != false) {
        DisplayToUser1 = other.DisplayToUser1;
      }
      if (other.UseBeacon1 != false) {
        // Only true is copied; a false in other leaves a true flag here untouched.
        UseBeacon1 = other.UseBeacon1;
      }
      if (other.markUnitsWith1_ != null) {
        if (markUnitsWith1_ == null) {
          markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MarkUnitsWith1.MergeFrom(other.MarkUnitsWith1);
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
      if (other.Priority1 != 0) {
        Priority1 = other.Priority1;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        ObjectiveOnActivatedAudioEventEntryIndex1 = other.ObjectiveOnActivatedAudioEventEntryIndex1;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        ObjectiveOnActivatedAudioEventEntryText1 = other.ObjectiveOnActivatedAudioEventEntryText1;
      }
      if (other.AudioTracksDistanceToObjective1 != false) {
        AudioTracksDistanceToObjective1 = other.AudioTracksDistanceToObjective1;
      }
      if (other.AudioTracksObjectiveHealth1 != false) {
        // The obsolete field merges like the others.
        AudioTracksObjectiveHealth1 = other.AudioTracksObjectiveHealth1;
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
      if (other.MachineBytes1.Length != 0) {
        // The ByteString is immutable, so both instances share it.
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
        // Same lazy creation as for the other nested messages, so a null target never blocks the
        // merge.
        if (linkedTimerObjective1_ == null) {
          linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
      if (other.DurationRemaining1 != 0) {
        // The last field; a zero in other leaves the current DurationRemaining1 as it is.
        DurationRemaining1 = other.DurationRemaining1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Steps over the payload using the wire type in the tag just read. A known field
            // number arriving with a different wire type also lands here.
            input.SkipLastField();
            break;
          // 10 = field 1, wire type 2.
          case 10: {
            // Created lazily, then ReadMessage merges the length-delimited bytes into it, so a
            // second field 1 merges into the first.
            if (requiredTagsOnUnit1_ == null) {
              requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnUnit1_);
            break;
          }
          case 16: {
            // ReadInt32 reads a varint and keeps its low 32 bits, reversing the ten-byte encoding
            // of negatives.
            NumberOfUnitsToDefend1 = input.ReadInt32();
            break;
          }
          case 26: {
            if (durationType1_ == null) {
              durationType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(durationType1_);
            break;
          }
          case 32: {
            DurationToOccupy1 = input.ReadInt32();
            break;
          }
          case 42: {
            // The UTF-8 payload is decoded and stored through the setter, which keeps the non-null
            // rule.
            Title1 = input.ReadString();
            break;
          }
          case 48: {
            // Any non-zero varint reads as true.
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 58: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 66: {
            Description1 = input.ReadString();
            break;
          }
          case 74: {
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 80: {
            Primary1 = input.ReadBool();
            break;
          }
          case 88: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 96: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 104: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 114: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 122: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          // 130 is the decoded value of the two tag bytes 130, 1 that WriteTo emits for field 16.
          case 130: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 138: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 146: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 154: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 162: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 168: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 176: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 186: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 192: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 200: {
            // The obsolete field is still read when present.
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 208: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 218: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 224: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 234: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 242: {
            // Each occurrence replaces the earlier value; bytes are not appended.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 250: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          // 256 = 32 << 3 | 0, decoded from the written bytes 128, 2.
          case 256: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 264: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 272: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 280: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 288: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 298 = 37 << 3 | 2; a repeat merges into the existing LinkedTimerObjective1.
          case 298: {
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
          // 304 = 38 << 3 | 0, the highest tag this parser recognizes.
          case 304: {
            DurationRemaining1 = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory for empty instances; the MessageParser calls it before merging input into the new
    /// instance, so each parse starts from the all-default state.
    /// </summary>
    private static readonly pb::MessageParser<DefendXUnitsObjectiveDataContract> _parser = new pb::MessageParser<DefendXUnitsObjectiveDataContract>(() => new DefendXUnitsObjectiveDataContract());

    /// <summary>Field number for the "RequiredTagsOnUnit1" field.</summary>
    public const int RequiredTagsOnUnit1FieldNumber = 1;
    /// <summary>
    /// Null until it is set, merged or parsed; null is how absence of field 1 is represented
    /// throughout the class.
    /// </summary>
    private NestedClass requiredTagsOnUnit1_;

    /// <summary>Field number for the "NumberOfUnitsToDefend1" field.</summary>
    public const int NumberOfUnitsToDefend1FieldNumber = 2;
    /// <summary>
    /// Zero by default; zero is never written and never overwrites during a merge.
    /// </summary>
    private int numberOfUnitsToDefend1_;

    /// <summary>Field number for the "DurationType1" field.</summary>
    public const int DurationType1FieldNumber = 3;
    /// <summary>
    /// Null means absent, as for every EnumMember field here.
    /// </summary>
    private EnumMember durationType1_;

    /// <summary>Field number for the "DurationToOccupy1" field.</summary>
    public const int DurationToOccupy1FieldNumber = 4;
    private int durationToOccupy1_;

    /// <summary>Field number for the "ShowProgress1" field.</summary>
    public const int ShowProgress1FieldNumber = 6;
    /// <summary>
    /// False by default, and false is never written.
    /// </summary>
    private bool showProgress1_;

    /// <summary>Field number for the "CurrentObjectiveStatus1" field.</summary>
    public const int CurrentObjectiveStatus1FieldNumber = 9;
    /// <summary>
    /// Null until set or read from input.
    /// </summary>
    private EnumMember currentObjectiveStatus1_;

    /// <summary>Field number for the "Primary1" field.</summary>
    public const int Primary1FieldNumber = 10;
    private bool primary1_;

    /// <summary>Field number for the "InvertObjective1" field.</summary>
    public const int InvertObjective1FieldNumber = 11;
    private bool invertObjective1_;

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    public const int DisplayToUser1FieldNumber = 12;
    private bool displayToUser1_;

    /// <summary>Field number for the "UseBeacon1" field.</summary>
    public const int UseBeacon1FieldNumber = 13;
    private bool useBeacon1_;

    /// <summary>Field number for the "MarkUnitsWith1" field.</summary>
    public const int MarkUnitsWith1FieldNumber = 14;
    /// <summary>
    /// Null means field 14 is absent.
    /// </summary>
    private EnumMember markUnitsWith1_;

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 16;
    /// <summary>
    /// Null until set; when present, it costs two tag bytes.
    /// </summary>
    private NestedClass encounterTags1_;

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 17;
    /// <summary>
    /// Null means field 17 is absent.
    /// </summary>
    private NestedClass position1_;

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 18;
    private NestedClass localPosition1_;

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 19;
    private NestedClass rotation1_;

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 21;
    private int priority1_;

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 22;
    private int objectiveOnActivatedAudioEventEntryIndex1_;

    /// <summary>Field number for the "AudioTracksDistanceToObjective1" field.</summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 24;
    private bool audioTracksDistanceToObjective1_;

    /// <summary>Field number for the "AudioTracksObjectiveHealth1" field.</summary>
    public const int AudioTracksObjectiveHealth1FieldNumber = 25;
    /// <summary>
    /// Backing field of the obsolete property; the copy constructor copies it directly.
    /// </summary>
    private bool audioTracksObjectiveHealth1_;

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 26;
    private int objectiveOnContactAudioEventEntryIndex1_;

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex1" field.</summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 28;
    private int objectiveTracksHealthRTPCIndex1_;

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 31;
    /// <summary>
    /// Null means field 31 is absent; it is unrelated to the SavedMessageMemory1 bool stored in
    /// field 35.
    /// </summary>
    private NestedClass messageMemory1_;

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 32;
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 33;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective1" field.</summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 34;
    private bool localIsPartOfPrimaryContractObjective1_;

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 35;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 36;
    private bool builtItemRegistry1_;

    /// <summary>Field number for the "LinkedTimerObjective1" field.</summary>
    public const int LinkedTimerObjective1FieldNumber = 37;
    /// <summary>
    /// Null means field 37 is absent.
    /// </summary>
    private NestedClass linkedTimerObjective1_;

    /// <summary>Field number for the "DurationRemaining1" field.</summary>
    public const int DurationRemaining1FieldNumber = 38;
    /// <summary>
    /// Zero by default; the highest-numbered field, with a two-byte tag.
    /// </summary>
    private int durationRemaining1_;
  }

}

#endregion Designer generated code
