/*
 * Defines a protobuf message type with 36 numbered fields, mixing nested NestedClass and
 * EnumMember messages, strings, ints, bools and one byte blob, and gives it copying, equality,
 * hashing, sizing and binary write and read. Data leaves through WriteTo, which emits each
 * non-default field in field-number order, and CalculateSize must predict exactly those bytes so
 * that an enclosing writer can put the length prefix first. Data enters through the stream
 * MergeFrom, which dispatches on each wire tag, or through the object MergeFrom, which copies only
 * non-default values. The static parser and descriptor are the only state kept at type level;
 * every field belongs to the instance, although setters store nested-message references without
 * copying them.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {
  /// <summary>
  /// Implements IMessage for the binary protocol, IEquatable for value comparison and
  /// IDeepCloneable for Clone; the class is sealed, so the field handling in this class is its
  /// whole behavior.
  /// </summary>
  public sealed class EnsureUnitsSurviveObjectiveDataContract : IMessage<EnsureUnitsSurviveObjectiveDataContract>, IEquatable<EnsureUnitsSurviveObjectiveDataContract>, IDeepCloneable<EnsureUnitsSurviveObjectiveDataContract> {
    /// <summary>
    /// Each FieldNumber constant is the protobuf field number; the wire tag written and matched
    /// below is that number shifted left three bits and OR-ed with the wire type, e.g. field 1
    /// holding a length-delimited message gives (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    public const int RequiredTagsOnSurviveUnit1FieldNumber = 1;
    /// <summary>
    /// Nested message fields start null, which means absent: WriteTo, CalculateSize and GetHashCode
    /// skip them, and both MergeFrom methods create an empty instance before merging into it.
    /// </summary>
    private NestedClass requiredTagsOnSurviveUnit1_;
    public const int SurviveLanceSpawner1FieldNumber = 2;
    private NestedClass surviveLanceSpawner1_;
    public const int NumberOfUnitsToSurvive1FieldNumber = 3;
    /// <summary>
    /// Int fields default to 0, the proto3 default, so a 0 is never written and cannot be told
    /// apart from an unset value after a read.
    /// </summary>
    private int numberOfUnitsToSurvive1_;
    public const int Title1FieldNumber = 4;
    /// <summary>
    /// String fields start as the empty string rather than null, so the Length checks in WriteTo,
    /// CalculateSize and GetHashCode never dereference null; the setters keep this by rejecting
    /// null.
    /// </summary>
    private string title1_ = "";
    public const int ShowProgress1FieldNumber = 5;
    /// <summary>
    /// Bool fields default to false and, like the ints, are written only when they hold a
    /// non-default value, here true.
    /// </summary>
    private bool showProgress1_;
    public const int ProgressFormat1FieldNumber = 6;
    private string progressFormat1_ = "";
    public const int Description1FieldNumber = 7;
    private string description1_ = "";
    public const int CurrentObjectiveStatus1FieldNumber = 8;
    /// <summary>
    /// This field and MarkUnitsWith1 are held as EnumMember messages rather than C# enums, so they
    /// follow the nested-message rules: null when absent, merged field by field, and deep-copied on
    /// clone.
    /// </summary>
    private EnumMember currentObjectiveStatus1_;
    public const int Primary1FieldNumber = 9;
    private bool primary1_;
    public const int InvertObjective1FieldNumber = 10;
    private bool invertObjective1_;
    public const int DisplayToUser1FieldNumber = 11;
    private bool displayToUser1_;
    public const int UseBeacon1FieldNumber = 12;
    private bool useBeacon1_;
    public const int MarkUnitsWith1FieldNumber = 13;
    private EnumMember markUnitsWith1_;
    public const int EncounterObjectGuid1FieldNumber = 14;
    private string encounterObjectGuid1_ = "";
    public const int EncounterTags1FieldNumber = 15;
    private NestedClass encounterTags1_;
    /// <summary>
    /// Fields numbered 16 and above need a two-byte tag, which is why WriteTo passes two bytes to
    /// WriteRawTag from Position1 onward and CalculateSize adds 2 instead of 1.
    /// </summary>
    public const int Position1FieldNumber = 16;
    private NestedClass position1_;
    public const int LocalPosition1FieldNumber = 17;
    private NestedClass localPosition1_;
    public const int Rotation1FieldNumber = 18;
    private NestedClass rotation1_;
    public const int EncounterObjectName1FieldNumber = 19;
    private string encounterObjectName1_ = "";
    public const int Priority1FieldNumber = 20;
    private int priority1_;
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 21;
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 22;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    public const int AudioTracksDistanceToObjective1FieldNumber = 23;
    private bool audioTracksDistanceToObjective1_;
    public const int AudioTracksObjectiveHealth1FieldNumber = 24;
    private bool audioTracksObjectiveHealth1_;
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 25;
    private int objectiveOnContactAudioEventEntryIndex1_;
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 26;
    private string objectiveOnContactAudioEventEntryText1_ = "";
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 27;
    private int objectiveTracksHealthRTPCIndex1_;
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 28;
    private string objectiveTracksHealthRTPCText1_ = "";
    public const int MachineBytes1FieldNumber = 29;
    /// <summary>
    /// Starts as ByteString.Empty rather than null; ByteString is immutable, so copies that hold
    /// the same instance cannot change each other's bytes.
    /// </summary>
    private Google.Protobuf.ByteString machineBytes1_ = pb::ByteString.Empty;
    public const int MessageMemory1FieldNumber = 30;
    private NestedClass messageMemory1_;
    public const int SubscribedToSignals1FieldNumber = 31;
    private bool subscribedToSignals1_;
    public const int SubscribedToMessages1FieldNumber = 32;
    private bool subscribedToMessages1_;
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 33;
    private bool localIsPartOfPrimaryContractObjective1_;
    public const int SavedMessageMemory1FieldNumber = 34;
    private bool savedMessageMemory1_;
    public const int BuiltItemRegistry1FieldNumber = 35;
    private bool builtItemRegistry1_;
    public const int LinkedTimerObjective1FieldNumber = 36;
    private NestedClass linkedTimerObjective1_;
    /// <summary>
    /// Leaves every field at its default: null messages, 0, false, empty strings and empty bytes;
    /// the parser's factory relies on this to get a blank target before reading.
    /// </summary>
    public EnsureUnitsSurviveObjectiveDataContract() {
    }
    /// <summary>
    /// Deep copy: each non-null nested message is cloned, so later edits to the copy do not reach
    /// other, while ints, bools, strings and the ByteString are assigned directly because they are
    /// values or immutable. A null other throws on the first access.
    /// </summary>
    public EnsureUnitsSurviveObjectiveDataContract(EnsureUnitsSurviveObjectiveDataContract other) : this() {
      // The null test reads the backing field, so an absent message stays null in the copy rather
      // than becoming an empty instance.
      RequiredTagsOnSurviveUnit1 = other.requiredTagsOnSurviveUnit1_ != null ? other.RequiredTagsOnSurviveUnit1.Clone() : null;
      SurviveLanceSpawner1 = other.surviveLanceSpawner1_ != null ? other.SurviveLanceSpawner1.Clone() : null;
      numberOfUnitsToSurvive1_ = other.numberOfUnitsToSurvive1_;
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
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
      // The ByteString reference is shared, not copied; since it cannot be mutated this behaves
      // like a copy.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      LinkedTimerObjective1 = other.linkedTimerObjective1_ != null ? other.LinkedTimerObjective1.Clone() : null;
    }
    /// <summary>
    /// A single parser shared by all callers; its factory hands each parse a fresh empty instance,
    /// which the stream MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<EnsureUnitsSurviveObjectiveDataContract> _parser = new pb::MessageParser<EnsureUnitsSurviveObjectiveDataContract>(() => new EnsureUnitsSurviveObjectiveDataContract());
    public static pb::MessageParser<EnsureUnitsSurviveObjectiveDataContract> Parser { get { return _parser; } }
    /// <summary>
    /// Looks up this message's descriptor at position 70 in the message list of the file-level
    /// descriptor that DataObjectsReflection exposes; reflection-based tools such as the
    /// JsonFormatter used in ToString read field names and types from it.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[70]; }
    }
    /// <summary>
    /// Explicit interface member so callers holding only an IMessage reach the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    /// <summary>
    /// Returns a deep copy through the copy constructor; see there for which members are cloned and
    /// which are shared.
    /// </summary>
    public EnsureUnitsSurviveObjectiveDataContract Clone() {
      return new EnsureUnitsSurviveObjectiveDataContract(this);
    }
    /// <summary>
    /// Message-typed setters store the given reference as is, with no copy and no null check;
    /// assigning null marks the field absent, and assigning an object also held elsewhere means
    /// both owners see later changes to it.
    /// </summary>
    public NestedClass RequiredTagsOnSurviveUnit1 {
      get { return requiredTagsOnSurviveUnit1_; }
      set {
        requiredTagsOnSurviveUnit1_ = value;
      }
    }
    public NestedClass SurviveLanceSpawner1 {
      get { return surviveLanceSpawner1_; }
      set {
        surviveLanceSpawner1_ = value;
      }
    }
    /// <summary>
    /// Any int is accepted, including negatives; a negative value still round-trips but costs ten
    /// bytes on the wire because int32 varints are sign-extended to 64 bits.
    /// </summary>
    public int NumberOfUnitsToSurvive1 {
      get { return numberOfUnitsToSurvive1_; }
      set {
        numberOfUnitsToSurvive1_ = value;
      }
    }
    /// <summary>
    /// String setters call ProtoPreconditions.CheckNotNull, which throws ArgumentNullException on
    /// null, keeping the never-null rule that the Length checks rely on; assign an empty string to
    /// clear the field.
    /// </summary>
    public string Title1 {
      get { return title1_; }
      set {
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>
    /// Accepts null like the other message-typed setters, which makes the status absent and removes
    /// it from serialization and hashing.
    /// </summary>
    public EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }
    public EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }
    /// <summary>
    /// Stored and compared as an ordinary string; no format is checked here, so any text, including
    /// the empty string, is kept as given.
    /// </summary>
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }
    /// <summary>
    /// Position1, LocalPosition1 and Rotation1 are separate nested messages, so each may be absent
    /// on its own and each is cloned and merged independently.
    /// </summary>
    public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }
    public NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }
    public NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }
    /// <summary>
    /// Marked obsolete, yet Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom
    /// overloads still handle this field like any other, so its value still round-trips.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>
    /// Rejects null like the string setters; assign ByteString.Empty to clear, which also stops the
    /// field being written.
    /// </summary>
    public Google.Protobuf.ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    public NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }
    public NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }
    /// <summary>
    /// Routes any object through the typed overload; the as-cast yields null for other types, which
    /// that overload answers with false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as EnsureUnitsSurviveObjectiveDataContract);
    }
    /// <summary>
    /// Field-by-field value equality in field-number order, stopping at the first difference.
    /// </summary>
    public bool Equals(EnsureUnitsSurviveObjectiveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The identity shortcut skips comparing all 36 fields when both sides are the same instance.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal before calling the
      // nested message's own Equals, so an absent message never equals an empty one.
      if (!object.Equals(RequiredTagsOnSurviveUnit1, other.RequiredTagsOnSurviveUnit1)) return false;
      if (!object.Equals(SurviveLanceSpawner1, other.SurviveLanceSpawner1)) return false;
      if (NumberOfUnitsToSurvive1 != other.NumberOfUnitsToSurvive1) return false;
      // String != compares contents ordinally, not references.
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
      // ByteString overloads != to compare contents, so two distinct instances holding the same
      // bytes count as equal.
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
    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, so fields left at their defaults
    /// have no effect and messages that Equals accepts hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      // Tests the backing field for null, then hashes through the property; both name the same
      // reference.
      if (requiredTagsOnSurviveUnit1_ != null) hash ^= RequiredTagsOnSurviveUnit1.GetHashCode();
      if (surviveLanceSpawner1_ != null) hash ^= SurviveLanceSpawner1.GetHashCode();
      if (NumberOfUnitsToSurvive1 != 0) hash ^= NumberOfUnitsToSurvive1.GetHashCode();
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
      // Each true bool contributes true.GetHashCode(), which is 1, so true flags cancel in pairs:
      // with only Primary1 and InvertObjective1 set, hash goes 1 to 0 to 1, the same value as an
      // all-default message.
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
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      return hash;
    }
    /// <summary>
    /// Renders the message as JSON through the descriptor, for logging and debugging rather than
    /// storage.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    /// <summary>
    /// Writes each field as tag plus payload in ascending field-number order and omits defaults;
    /// the byte count must equal CalculateSize, since an enclosing writer prefixes nested messages
    /// with that size.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (requiredTagsOnSurviveUnit1_ != null) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2; WriteMessage then
        // writes the nested size followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RequiredTagsOnSurviveUnit1);
      }
      if (surviveLanceSpawner1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SurviveLanceSpawner1);
      }
      if (NumberOfUnitsToSurvive1 != 0) {
        // Tag 24 is field 3 with wire type 0, a varint: (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(NumberOfUnitsToSurvive1);
      }
      if (Title1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        // Tag 40 is (5 << 3) | 0; a bool is written as a one-byte varint, 1 for true.
        output.WriteRawTag(40);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(Primary1);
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
        output.WriteRawTag(106);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        // The tag for field 16, wire type 2, is (16 << 3) | 2 = 130, which exceeds 127 and so
        // takes two varint bytes: the low seven bits, 2, with the continuation bit set give 130,
        // then 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        // The obsolete field is still written when true, with tag (24 << 3) | 0 = 192 encoded as
        // 192, 1.
        output.WriteRawTag(192, 1);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (MachineBytes1.Length != 0) {
        // Bytes are length-delimited: tag (29 << 3) | 2 = 234, written as 234, 1, then WriteBytes
        // adds the length and the raw bytes.
        output.WriteRawTag(234, 1);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        // Field 32 moves the tag's second byte up to 2: (32 << 3) | 0 = 256, whose low seven bits
        // 0 plus the continuation bit give 128, and 256 >> 7 = 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // The last field, 36: (36 << 3) | 2 = 290, written as 162, 2, because 290 & 127 = 34, plus
        // 128 gives 162, and 290 >> 7 = 2.
        output.WriteRawTag(162, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }
    /// <summary>
    /// Predicts the exact byte count WriteTo will emit, using the same default checks, so the two
    /// must be changed together; each term is tag length plus payload length.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (requiredTagsOnSurviveUnit1_ != null) {
        // ComputeMessageSize includes the nested message's length prefix; e.g. a nested message of
        // 5 bytes costs 1 tag byte + 1 length byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnSurviveUnit1);
      }
      if (surviveLanceSpawner1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SurviveLanceSpawner1);
      }
      if (NumberOfUnitsToSurvive1 != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and
        // 10 for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfUnitsToSurvive1);
      }
      if (Title1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Title1 = "abc" adds
        // 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // Bools need no helper: one tag byte plus one value byte.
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
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (position1_ != null) {
        // From field 16 on, the tag costs two bytes, matching the two-byte WriteRawTag calls in
        // WriteTo.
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
        // ComputeBytesSize counts the length prefix plus the raw bytes, the same layout WriteBytes
        // produces.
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
    /// <summary>
    /// Combines other into this under proto3 merge rules: ints, bools, strings and bytes are
    /// replaced only when other holds a non-default value, and nested messages are merged
    /// recursively; a null other is ignored.
    /// </summary>
    public void MergeFrom(EnsureUnitsSurviveObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      // When this side has no instance yet, an empty one is created so that MergeFrom copies
      // other's contents into a fresh object instead of sharing other's reference.
      if (other.requiredTagsOnSurviveUnit1_ != null) {
        if (requiredTagsOnSurviveUnit1_ == null) {
          requiredTagsOnSurviveUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnSurviveUnit1.MergeFrom(other.RequiredTagsOnSurviveUnit1);
      }
      if (other.surviveLanceSpawner1_ != null) {
        if (surviveLanceSpawner1_ == null) {
          surviveLanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        SurviveLanceSpawner1.MergeFrom(other.SurviveLanceSpawner1);
      }
      // Because zero is skipped, merging cannot reset a field to 0; e.g. this = 4 and other = 0
      // leaves 4. The same holds for false bools and empty strings.
      if (other.NumberOfUnitsToSurvive1 != 0) {
        NumberOfUnitsToSurvive1 = other.NumberOfUnitsToSurvive1;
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
        // Replaces the reference, which is shared as an immutable value; the bytes are not
        // concatenated with the existing ones.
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
        if (linkedTimerObjective1_ == null) {
          linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }
    /// <summary>
    /// Reads tag and value pairs until ReadTag returns 0 at the end of the input, assigning or
    /// merging each known field; Parser uses this path, and calling it on a populated instance
    /// merges rather than resets.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including a known field number arriving with an unexpected wire type,
          // are skipped and not stored anywhere, so they are absent from any later WriteTo.
          default:
            input.SkipLastField();
            break;
          // ReadTag returns the whole varint tag as one number, so the cases use decoded values:
          // 10 here is field 1, length-delimited.
          case 10: {
            // Reuses an existing instance, so repeated occurrences of the same message field merge
            // into one object, as protobuf requires.
            if (requiredTagsOnSurviveUnit1_ == null) {
              requiredTagsOnSurviveUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnSurviveUnit1_);
            break;
          }
          case 18: {
            if (surviveLanceSpawner1_ == null) {
              surviveLanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(surviveLanceSpawner1_);
            break;
          }
          case 24: {
            // Scalars are plain assignments, so if a field appears twice in the input the last
            // value wins.
            NumberOfUnitsToSurvive1 = input.ReadInt32();
            break;
          }
          case 34: {
            Title1 = input.ReadString();
            break;
          }
          case 40: {
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 50: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 58: {
            Description1 = input.ReadString();
            break;
          }
          case 66: {
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 72: {
            Primary1 = input.ReadBool();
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
          case 114: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 122: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          // Case 130 matches the two bytes 130, 1 that WriteTo emits for field 16, decoded as 2 +
          // (1 << 7) = 130.
          case 130: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 138: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 146: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 154: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 160: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 168: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 178: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 184: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 192: {
            // The obsolete field is still read, so older or newer data carrying it keeps the
            // value.
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 200: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 210: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 216: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 226: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 234: {
            // Replaces any earlier bytes with the ones just read; bytes fields are not merged.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 242: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 248: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          // 256 is field 32 as a varint, arriving on the wire as 128, 2.
          case 256: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 264: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 272: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 280: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 290 is field 36, length-delimited, the highest tag this reader handles; anything above
          // falls to the default branch and is skipped.
          case 290: {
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
