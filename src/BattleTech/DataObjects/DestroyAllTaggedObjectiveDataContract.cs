/*
 * Holds one objective's saved state as a protocol buffers message with thirty-two fields, and
 * converts it to and from the protobuf binary wire format. Decoding goes through the static Parser
 * into MergeFrom(CodedInputStream), which switches on each wire tag and sets the matching
 * property. Encoding goes through CalculateSize and WriteTo, which visit the same fields in the
 * same field-number order and skip any field left at its default: zero, false, empty string or
 * bytes, or a null submessage. Equals, GetHashCode, the copy constructor and MergeFrom(other)
 * follow that same rule, so a field at its default and an absent field are treated alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed, so no subclass can change the equality, hashing or wire behaviour below. Implementing
  /// IMessage&lt;T&gt; lets protobuf runtime code parse, write, merge, clone and compare instances
  /// through the interface.
  /// </summary>
  public sealed class DestroyAllTaggedObjectiveDataContract : pb::IMessage<DestroyAllTaggedObjectiveDataContract> {
    /// <summary>
    /// One parser instance is shared by all callers. Its factory lambda makes an empty message,
    /// which the parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DestroyAllTaggedObjectiveDataContract> _parser = new pb::MessageParser<DestroyAllTaggedObjectiveDataContract>(() => new DestroyAllTaggedObjectiveDataContract());
    /// <summary>
    /// Entry point for decoding: for example, Parser.ParseFrom(bytes) returns a new instance built
    /// from the wire data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestroyAllTaggedObjectiveDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the message up by its position in the message list of the file-level descriptor, so
    /// this index has to match that list's order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[473]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: strings and bytes start empty through their initializers,
    /// numbers at zero, bools false, and submessages null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyAllTaggedObjectiveDataContract() {
    }

    /// <summary>
    /// Copies another instance field by field. Ints, bools, strings and the ByteString are assigned
    /// directly because they are values or immutable objects. Each non-null submessage is replaced
    /// by the object its own Clone() returns, so the copy does not hold the source's instance, and
    /// a null submessage stays null. Passing null for other throws on the first field access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyAllTaggedObjectiveDataContract(DestroyAllTaggedObjectiveDataContract other) : this() {
      objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
      objectiveOnActivatedAudioEventEntryText1_ = other.objectiveOnActivatedAudioEventEntryText1_;
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      // The null test reads the backing field, while the copy goes through the property. The
      // setter accepts null, which keeps the submessage absent in the copy.
      CurrentObjectiveStatus1 = other.currentObjectiveStatus1_ != null ? other.CurrentObjectiveStatus1.Clone() : null;
      primary1_ = other.primary1_;
      priority1_ = other.priority1_;
      invertObjective1_ = other.invertObjective1_;
      displayToUser1_ = other.displayToUser1_;
      useBeacon1_ = other.useBeacon1_;
      // Same pattern as CurrentObjectiveStatus1: clone when present, stay null when absent.
      MarkUnitsWith1 = other.markUnitsWith1_ != null ? other.MarkUnitsWith1.Clone() : null;
      audioTracksDistanceToObjective1_ = other.audioTracksDistanceToObjective1_;
      objectiveOnContactAudioEventEntryIndex1_ = other.objectiveOnContactAudioEventEntryIndex1_;
      objectiveOnContactAudioEventEntryText1_ = other.objectiveOnContactAudioEventEntryText1_;
      objectiveTracksHealthRTPCIndex1_ = other.objectiveTracksHealthRTPCIndex1_;
      objectiveTracksHealthRTPCText1_ = other.objectiveTracksHealthRTPCText1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      // EncounterTags1 is a TagSetDataContract rather than an EnumMember, but it is cloned the
      // same way.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      // Position1, LocalPosition1 and Rotation1 all share the
      // VectorSerializationFactoryDataContract type, and each is cloned independently.
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      // ByteString is immutable, so the copy and the source can share this instance without either
      // seeing the other's changes.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      // Last of the six submessage fields. The plain fields in between are assigned directly,
      // because none of them can be null.
      LinkedTimerObjective1 = other.linkedTimerObjective1_ != null ? other.LinkedTimerObjective1.Clone() : null;
    }

    /// <summary>
    /// Delegates to the copy constructor, so setting any field on the result leaves this instance
    /// unchanged. How separate the submessages are depends on their own Clone methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyAllTaggedObjectiveDataContract Clone() {
      return new DestroyAllTaggedObjectiveDataContract(this);
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 1;
    /// <summary>
    /// Zero doubles as not set: WriteTo, CalculateSize and GetHashCode skip it at zero, and
    /// MergeFrom(other) never copies a zero over a set value.
    /// </summary>
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 2;
    /// <summary>
    /// Starts as the empty string and the setter rejects null, so the code below reads .Length
    /// without a null check. An empty value is never written to the wire.
    /// </summary>
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value
        // unchanged. This keeps the field non-null for every other method.
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Title1" field.</summary>
    public const int Title1FieldNumber = 3;
    /// <summary>
    /// Same non-null, empty-means-absent rule as the other string fields.
    /// </summary>
    private string title1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowProgress1" field.</summary>
    public const int ShowProgress1FieldNumber = 4;
    /// <summary>
    /// False counts as not set, so only true is ever written. After a round trip, false and never
    /// assigned cannot be told apart.
    /// </summary>
    private bool showProgress1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    /// <summary>Field number for the "ProgressFormat1" field.</summary>
    public const int ProgressFormat1FieldNumber = 5;
    /// <summary>
    /// Empty string is the default and is omitted when writing.
    /// </summary>
    private string progressFormat1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 6;
    /// <summary>
    /// Same non-null string rule. Equality compares contents, not references.
    /// </summary>
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurrentObjectiveStatus1" field.</summary>
    public const int CurrentObjectiveStatus1FieldNumber = 7;
    /// <summary>
    /// Submessage field. Null means absent, and only a non-null value is written, hashed or merged.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        // Unlike the string setters, this one accepts null, which clears the field.
        currentObjectiveStatus1_ = value;
      }
    }

    /// <summary>Field number for the "Primary1" field.</summary>
    public const int Primary1FieldNumber = 8;
    /// <summary>
    /// Bool field number 8. Only true reaches the wire.
    /// </summary>
    private bool primary1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 9;
    /// <summary>
    /// Plain int32. Negative values are allowed, but they take ten bytes on the wire.
    /// </summary>
    private int priority1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>Field number for the "InvertObjective1" field.</summary>
    public const int InvertObjective1FieldNumber = 10;
    /// <summary>
    /// Bool field number 10. False is the default and is skipped.
    /// </summary>
    private bool invertObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    public const int DisplayToUser1FieldNumber = 11;
    /// <summary>
    /// Bool field number 11, handled the same way.
    /// </summary>
    private bool displayToUser1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>Field number for the "UseBeacon1" field.</summary>
    public const int UseBeacon1FieldNumber = 12;
    /// <summary>
    /// Bool field number 12, the last field written with a one-byte tag before the submessage at
    /// 13.
    /// </summary>
    private bool useBeacon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>Field number for the "MarkUnitsWith1" field.</summary>
    public const int MarkUnitsWith1FieldNumber = 13;
    /// <summary>
    /// Second EnumMember submessage. Null means absent.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    /// <summary>Field number for the "AudioTracksDistanceToObjective1" field.</summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 14;
    /// <summary>
    /// Field 14 still fits a one-byte tag, because every field number up to 15 does.
    /// </summary>
    private bool audioTracksDistanceToObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 15;
    /// <summary>
    /// Int field at 15, the highest field number that still uses a one-byte tag.
    /// </summary>
    private int objectiveOnContactAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 16;
    /// <summary>
    /// First field at 16 or above, so its tag takes two bytes on the wire.
    /// </summary>
    private string objectiveOnContactAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex1" field.</summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 17;
    /// <summary>
    /// Int32 field 17. Zero is the default and is not written.
    /// </summary>
    private int objectiveTracksHealthRTPCIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText1" field.</summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 18;
    /// <summary>
    /// Non-null string field 18, with a two-byte tag.
    /// </summary>
    private string objectiveTracksHealthRTPCText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 19;
    /// <summary>
    /// Kept as a plain string. Its format is not checked here; any non-null value is accepted.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 20;
    /// <summary>
    /// Submessage of a different type from the EnumMember fields. MergeFrom creates an empty
    /// TagSetDataContract before merging into it.
    /// </summary>
    private global::BattleTech.DataObjects.TagSetDataContract encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.TagSetDataContract EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 21;
    /// <summary>
    /// First of three VectorSerializationFactoryDataContract submessages (fields 21 to 23), each
    /// null until set or read.
    /// </summary>
    private global::BattleTech.DataObjects.VectorSerializationFactoryDataContract position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.VectorSerializationFactoryDataContract Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 22;
    /// <summary>
    /// Independent of Position1. Both may be present, absent, or one of each.
    /// </summary>
    private global::BattleTech.DataObjects.VectorSerializationFactoryDataContract localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.VectorSerializationFactoryDataContract LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 23;
    /// <summary>
    /// Same type as the two position fields, at field number 23.
    /// </summary>
    private global::BattleTech.DataObjects.VectorSerializationFactoryDataContract rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.VectorSerializationFactoryDataContract Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 24;
    /// <summary>
    /// Non-null string field 24.
    /// </summary>
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 25;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so MachineBytes1.Length is always readable and
    /// zero length means absent.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Null is rejected here too. To clear the field, assign ByteString.Empty.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 26;
    /// <summary>
    /// EnumMember submessage at field 26. Null means absent.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 27;
    /// <summary>
    /// Bool field 27. Its two-byte tag makes it cost 3 bytes when true.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 28;
    /// <summary>
    /// Bool field 28, same cost as field 27.
    /// </summary>
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective1" field.</summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 29;
    /// <summary>
    /// Bool field 29.
    /// </summary>
    private bool localIsPartOfPrimaryContractObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 30;
    /// <summary>
    /// A separate bool from the MessageMemory1 submessage. The two use different tags, and neither
    /// is derived from the other here.
    /// </summary>
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 31;
    /// <summary>
    /// Bool field 31, the last bool before the final submessage.
    /// </summary>
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>Field number for the "LinkedTimerObjective1" field.</summary>
    public const int LinkedTimerObjective1FieldNumber = 32;
    /// <summary>
    /// Highest field number, 32. Its tag's second varint byte is 2 rather than 1.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember linkedTimerObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    /// <summary>
    /// The as-cast gives null for any other type, and the typed overload reports null as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DestroyAllTaggedObjectiveDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestroyAllTaggedObjectiveDataContract other) {
      // A null argument is never equal, even to a message with every field at its default.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-circuits without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns false at the first
      // difference.
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) return false;
      // C# string != compares contents ordinally, so strings with equal text but different
      // instances are equal.
      if (ObjectiveOnActivatedAudioEventEntryText1 != other.ObjectiveOnActivatedAudioEventEntryText1) return false;
      if (Title1 != other.Title1) return false;
      if (ShowProgress1 != other.ShowProgress1) return false;
      if (ProgressFormat1 != other.ProgressFormat1) return false;
      if (Description1 != other.Description1) return false;
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls the
      // submessage's Equals, so nested fields are compared too.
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
      // ByteString overloads != to compare byte contents, not references.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field only, matching the defaults
      // Equals ignores. XOR can cancel: with only ShowProgress1 and Primary1 true, each
      // contributes true.GetHashCode() = 1, giving 1 ^ 1 ^ 1 = 1, the same as an all-default
      // message. Equal hashes therefore do not imply Equals.
      int hash = 1;
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
      // String and bytes fields are tested by Length, which the non-null invariant makes possible.
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
      if (ShowProgress1 != false) hash ^= ShowProgress1.GetHashCode();
      if (ProgressFormat1.Length != 0) hash ^= ProgressFormat1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      // Tests the backing field for null, then reads the property, which returns the same object.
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
      // ByteString hashes its contents, so byte-equal values hash alike.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      // Changing a field after the message is used as a dictionary key or set member changes this
      // value.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter. The output is
      // meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a raw tag followed by its value, in ascending field-number
    /// order. CalculateSize must count exactly these bytes, so the two methods change together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        // A raw tag is (field number << 3) | wire type, written as a varint: here (1 << 3) | 0 =
        // 8, where wire type 0 is varint.
        output.WriteRawTag(8);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        // (2 << 3) | 2 = 18. Wire type 2 is length-delimited, so WriteString writes the UTF-8 byte
        // count before the bytes.
        output.WriteRawTag(18);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (Title1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        // (4 << 3) | 0 = 32. A bool is a one-byte varint, matching the 1 + 1 counted in
        // CalculateSize.
        output.WriteRawTag(32);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        // (7 << 3) | 2 = 58. WriteMessage writes the submessage's length and then its fields, so a
        // present but empty submessage still costs two bytes: tag and zero length.
        output.WriteRawTag(58);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(64);
        output.WriteBool(Primary1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(72);
        // Int32 is a plain varint: a negative value is sign-extended, so -1 takes ten bytes after
        // the tag.
        output.WriteInt32(Priority1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        // (13 << 3) | 2 = 106, still a single byte.
        output.WriteRawTag(106);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        // (15 << 3) | 0 = 120, the last tag under 128, so one byte.
        output.WriteRawTag(120);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        // Field 16 gives (16 << 3) | 2 = 130, which needs more than seven bits, so the varint
        // spans two bytes: (130 & 0x7F) | 0x80 = 130, then 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        // (17 << 3) | 0 = 136, encoded as 136, 1 by the same two-byte rule.
        output.WriteRawTag(136, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // (20 << 3) | 2 = 162, encoded as 162, 1, followed by the nested message's length and
        // body.
        output.WriteRawTag(162, 1);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        // (25 << 3) | 2 = 202, encoded as 202, 1. WriteBytes writes the length and then the raw
        // bytes.
        output.WriteRawTag(202, 1);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // (27 << 3) | 0 = 216, so a true value costs 216, 1, 1: three bytes.
        output.WriteRawTag(216, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // (32 << 3) | 2 = 258, encoded as (258 & 0x7F) | 0x80 = 130, then 258 >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// Returns the exact byte count WriteTo produces, checking the same conditions. Each branch
    /// adds the tag length (1 byte for fields 1 to 15, 2 for fields 16 to 32) plus the encoded
    /// value size. An all-default message sizes to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        // For example, a value of 300 adds 1 tag byte plus 2 varint bytes (300 is at least 128 but
        // below 16384), so 3 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "abc"
        // gives 1 + 3 = 4, so this branch adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (Title1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // One tag byte plus one byte for the true value.
        size += 1 + 1;
      }
      if (ProgressFormat1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        // ComputeMessageSize is the nested message's own size plus the varint length prefix in
        // front of it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        size += 1 + 1;
      }
      if (Priority1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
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
      if (AudioTracksDistanceToObjective1 != false) {
        size += 1 + 1;
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        // Tag 130, 1 takes two bytes, hence 2 instead of 1.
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
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize adds the length prefix to the byte count, the same as for strings.
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Two tag bytes plus one bool byte.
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
        // Field 32's tag 130, 2 is also two bytes.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LinkedTimerObjective1);
      }
      return size;
    }

    /// <summary>
    /// Overlays another instance onto this one. Ints, bools, strings and bytes are copied only when
    /// non-default in other, so a zero, false or empty value in other never clears a value set
    /// here. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DestroyAllTaggedObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        // Assignment goes through the property. For the string and bytes fields, the non-null
        // check then runs again on values that are already non-null.
        ObjectiveOnActivatedAudioEventEntryIndex1 = other.ObjectiveOnActivatedAudioEventEntryIndex1;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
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
      // Submessages merge instead of being replaced. An absent one here is first created empty,
      // then other's fields are merged into it, so fields set here but unset in other survive.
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
      // Same create-then-merge step for the TagSetDataContract submessage.
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.TagSetDataContract();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      // The three vector submessages each merge independently; one present in other does not
      // affect the others.
      if (other.position1_ != null) {
        if (position1_ == null) {
          position1_ = new global::BattleTech.DataObjects.VectorSerializationFactoryDataContract();
        }
        Position1.MergeFrom(other.Position1);
      }
      if (other.localPosition1_ != null) {
        if (localPosition1_ == null) {
          localPosition1_ = new global::BattleTech.DataObjects.VectorSerializationFactoryDataContract();
        }
        LocalPosition1.MergeFrom(other.LocalPosition1);
      }
      if (other.rotation1_ != null) {
        if (rotation1_ == null) {
          rotation1_ = new global::BattleTech.DataObjects.VectorSerializationFactoryDataContract();
        }
        Rotation1.MergeFrom(other.Rotation1);
      }
      if (other.EncounterObjectName1.Length != 0) {
        EncounterObjectName1 = other.EncounterObjectName1;
      }
      if (other.MachineBytes1.Length != 0) {
        // Assigns the shared immutable ByteString rather than copying its bytes.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.EnumMember();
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
      // The final submessage follows the same rule, so after this call every present submessage in
      // other has been merged.
      if (other.linkedTimerObjective1_ != null) {
        if (linkedTimerObjective1_ == null) {
          linkedTimerObjective1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, at the end of the input or the current length limit, and
    /// dispatches on the full tag value, which carries both field number and wire type. A scalar
    /// that appears more than once keeps its last value. A repeated submessage merges into the same
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags, including a known field number arriving with a different wire type,
            // are skipped rather than rejected. This class has no store for unknown fields, so
            // their data is dropped.
            input.SkipLastField();
            break;
          case 8: {
            // ReadInt32 reads a varint and keeps the low 32 bits, so the ten-byte form WriteTo
            // uses for negatives reads back correctly.
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes a length-prefixed UTF-8 string and never yields null, keeping the
            // string invariant.
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 26: {
            Title1 = input.ReadString();
            break;
          }
          case 32: {
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 42: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 50: {
            Description1 = input.ReadString();
            break;
          }
          case 58: {
            // Reuses an existing submessage, so data split across several occurrences in the input
            // merges into one object.
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 64: {
            Primary1 = input.ReadBool();
            break;
          }
          case 72: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 80: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 88: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 96: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 106: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 112: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 120: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 130, 1 written by WriteTo arrive
          // here as the single value 130.
          case 130: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 136: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 146: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 154: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          // Field 20, length-delimited, decodes to 162. ReadMessage limits reading to the nested
          // message's declared length.
          case 162: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.TagSetDataContract();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 170: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.VectorSerializationFactoryDataContract();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 178: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.VectorSerializationFactoryDataContract();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 186: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.VectorSerializationFactoryDataContract();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 194: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 202: {
            // ReadBytes returns a ByteString, never null, so the Length checks elsewhere stay
            // valid.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 210: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 216: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 224: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 232: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 240: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 248: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 258 is the decoded value of the two bytes 130, 2 written for field 32.
          case 258: {
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
