/*
 * Holds one objective's saved state as a Google.Protobuf message with 39 numbered fields: ints,
 * bools, strings, one byte blob, and nested NestedClass and EnumMember messages. Data arrives
 * through the property setters, through MergeFrom(CodedInputStream) when Parser reads bytes, or
 * through MergeFrom of another instance. It leaves through WriteTo, whose byte count CalculateSize
 * must predict exactly. A scalar counts as absent when it holds its default (0, false, empty), and
 * a nested message counts as absent when its field is null. Writing, sizing, hashing and instance
 * merging all skip absent fields by that same rule, and Clone gives a copy whose nested messages
 * are cloned.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  public sealed class XTaggedUnitsMustSurviveObjectiveDataContract : pb::IMessage<XTaggedUnitsMustSurviveObjectiveDataContract> {
    /// <summary>
    /// A single parser is shared by all callers. Its factory builds an empty instance, which the
    /// library then fills through MergeFrom(CodedInputStream), so parsing always starts from
    /// all-default values.
    /// </summary>
    private static readonly pb::MessageParser<XTaggedUnitsMustSurviveObjectiveDataContract> _parser = new pb::MessageParser<XTaggedUnitsMustSurviveObjectiveDataContract>(() => new XTaggedUnitsMustSurviveObjectiveDataContract());
    public static pb::MessageParser<XTaggedUnitsMustSurviveObjectiveDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// The lookup is by position in the message list of DataObjectsReflection's file descriptor, so
    /// this index must stay in step with that descriptor. Reflection-based tools such as
    /// JsonFormatter use the result to find field names and types.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[75]; }
    }

    /// <summary>
    /// This is an explicit interface implementation, so code holding only an IMessage reaches the
    /// same static descriptor as code holding the concrete type.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every string empty, the byte blob at ByteString.Empty, numbers at 0, bools at false
    /// and every nested message null. That is exactly the state which WriteTo turns into zero
    /// bytes.
    /// </summary>
    public XTaggedUnitsMustSurviveObjectiveDataContract() {
    }

    /// <summary>
    /// Copies other field by field. Nested messages are cloned, so later edits to the copy's
    /// Position1 or MessageMemory1 do not reach other. Strings and the ByteString are immutable and
    /// are shared as they are. Null nested fields stay null rather than becoming empty messages, so
    /// presence as seen by WriteTo and Equals is unchanged. A null other throws a
    /// NullReferenceException at the first field access.
    /// </summary>
    public XTaggedUnitsMustSurviveObjectiveDataContract(XTaggedUnitsMustSurviveObjectiveDataContract other) : this() {
      RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
      numTaggedDeathsToFail1_ = other.numTaggedDeathsToFail1_;
      numTaggedDeathsSoFar1_ = other.numTaggedDeathsSoFar1_;
      unitsRemaining1_ = other.unitsRemaining1_;
      // Assigned straight to the backing field, bypassing CheckNotNull. This is fine because
      // other's strings cannot be null: its initializers, its setters and ReadString never store
      // null.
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
      numTaggedUnitsThatMustBeAlive1_ = other.numTaggedUnitsThatMustBeAlive1_;
      hasGotIntialCount1_ = other.hasGotIntialCount1_;
      objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
      objectiveOnActivatedAudioEventEntryText1_ = other.objectiveOnActivatedAudioEventEntryText1_;
      audioTracksDistanceToObjective1_ = other.audioTracksDistanceToObjective1_;
      audioTracksObjectiveHealth1_ = other.audioTracksObjectiveHealth1_;
      objectiveOnContactAudioEventEntryIndex1_ = other.objectiveOnContactAudioEventEntryIndex1_;
      objectiveOnContactAudioEventEntryText1_ = other.objectiveOnContactAudioEventEntryText1_;
      objectiveTracksHealthRTPCIndex1_ = other.objectiveTracksHealthRTPCIndex1_;
      objectiveTracksHealthRTPCText1_ = other.objectiveTracksHealthRTPCText1_;
      // A ByteString cannot change after creation, so both messages can hold the same instance
      // without one affecting the other.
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
    /// Produces the same deep copy as the copy constructor. The result compares Equal to this until
    /// either side is changed.
    /// </summary>
    public XTaggedUnitsMustSurviveObjectiveDataContract Clone() {
      return new XTaggedUnitsMustSurviveObjectiveDataContract(this);
    }

    /// <summary>Field number for the "RequiredTagsOnUnit1" field.</summary>
    public const int RequiredTagsOnUnit1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode skip it, and both
    /// MergeFrom overloads create an empty NestedClass here before merging into it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
      get { return requiredTagsOnUnit1_; }
      // Accepts null with no check, which is how a caller clears the nested message. The given
      // instance is stored, not cloned, so later changes made through value also show up here.
      set {
        requiredTagsOnUnit1_ = value;
      }
    }

    /// <summary>Field number for the "NumTaggedDeathsToFail1" field.</summary>
    public const int NumTaggedDeathsToFail1FieldNumber = 2;
    /// <summary>
    /// Zero is the default and is never written, so a stored 0 and a never-set value look the same
    /// after a round trip through WriteTo and Parser.
    /// </summary>
    private int numTaggedDeathsToFail1_;
    /// <summary>
    /// Marked obsolete, yet it is still copied, compared, hashed, serialized and parsed like every
    /// other field, so its value survives a round trip.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public int NumTaggedDeathsToFail1 {
      get { return numTaggedDeathsToFail1_; }
      set {
        numTaggedDeathsToFail1_ = value;
      }
    }

    /// <summary>Field number for the "NumTaggedDeathsSoFar1" field.</summary>
    public const int NumTaggedDeathsSoFar1FieldNumber = 3;
    /// <summary>
    /// A plain int with no range check. Any int32 is accepted and stored, including negatives.
    /// </summary>
    private int numTaggedDeathsSoFar1_;
    public int NumTaggedDeathsSoFar1 {
      get { return numTaggedDeathsSoFar1_; }
      set {
        numTaggedDeathsSoFar1_ = value;
      }
    }

    /// <summary>Field number for the "UnitsRemaining1" field.</summary>
    public const int UnitsRemaining1FieldNumber = 4;
    private int unitsRemaining1_;
    public int UnitsRemaining1 {
      get { return unitsRemaining1_; }
      set {
        unitsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "Title1" field.</summary>
    public const int Title1FieldNumber = 5;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet null.
    /// </summary>
    private string title1_ = "";
    public string Title1 {
      get { return title1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so assigning an empty string is the
        // way to clear this field. An empty string is also treated as absent on the wire.
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowProgress1" field.</summary>
    public const int ShowProgress1FieldNumber = 6;
    /// <summary>
    /// False is the default and is never written. A true value costs two bytes on the wire: one tag
    /// byte and one value byte.
    /// </summary>
    private bool showProgress1_;
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    /// <summary>Field number for the "ProgressFormat1" field.</summary>
    public const int ProgressFormat1FieldNumber = 7;
    private string progressFormat1_ = "";
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 8;
    private string description1_ = "";
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurrentObjectiveStatus1" field.</summary>
    public const int CurrentObjectiveStatus1FieldNumber = 9;
    /// <summary>
    /// EnumMember is carried as a nested message, so on the wire it is length-prefixed rather than
    /// a bare varint, and it is null when absent.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;
    public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    /// <summary>Field number for the "Primary1" field.</summary>
    public const int Primary1FieldNumber = 10;
    private bool primary1_;
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>Field number for the "InvertObjective1" field.</summary>
    public const int InvertObjective1FieldNumber = 11;
    private bool invertObjective1_;
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    public const int DisplayToUser1FieldNumber = 12;
    private bool displayToUser1_;
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>Field number for the "UseBeacon1" field.</summary>
    public const int UseBeacon1FieldNumber = 13;
    private bool useBeacon1_;
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>Field number for the "MarkUnitsWith1" field.</summary>
    public const int MarkUnitsWith1FieldNumber = 14;
    private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;
    public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 15;
    /// <summary>
    /// Field 15 is the last field number whose tag fits in one byte: 15 * 8 + 2 = 122, which is
    /// below 128.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field to need a two-byte tag, which is why its write in WriteTo and
    /// its size term in CalculateSize both use two tag bytes.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 17;
    /// <summary>
    /// Position1, LocalPosition1 and Rotation1 are independent nested messages. Each is cloned on
    /// its own in the copy constructor, and in MergeFrom each is merged into rather than replaced.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass position1_;
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 19;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 20;
    private string encounterObjectName1_ = "";
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 21;
    /// <summary>
    /// A signed int32. A negative value still serializes, but as a ten-byte varint, so
    /// CalculateSize then counts 2 tag bytes plus 10 value bytes for it.
    /// </summary>
    private int priority1_;
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>Field number for the "NumTaggedUnitsThatMustBeAlive1" field.</summary>
    public const int NumTaggedUnitsThatMustBeAlive1FieldNumber = 22;
    private int numTaggedUnitsThatMustBeAlive1_;
    public int NumTaggedUnitsThatMustBeAlive1 {
      get { return numTaggedUnitsThatMustBeAlive1_; }
      set {
        numTaggedUnitsThatMustBeAlive1_ = value;
      }
    }

    /// <summary>Field number for the "HasGotIntialCount1" field.</summary>
    public const int HasGotIntialCount1FieldNumber = 23;
    /// <summary>
    /// Like every bool here, setting this back to false removes it from the encoded bytes and from
    /// the hash.
    /// </summary>
    private bool hasGotIntialCount1_;
    public bool HasGotIntialCount1 {
      get { return hasGotIntialCount1_; }
      set {
        hasGotIntialCount1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 24;
    /// <summary>
    /// This index field and the matching ObjectiveOnActivatedAudioEventEntryText1 are stored as two
    /// separate fields. This class does not tie one to the other when either is set or merged.
    /// </summary>
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 25;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AudioTracksDistanceToObjective1" field.</summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 26;
    private bool audioTracksDistanceToObjective1_;
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    /// <summary>Field number for the "AudioTracksObjectiveHealth1" field.</summary>
    public const int AudioTracksObjectiveHealth1FieldNumber = 27;
    private bool audioTracksObjectiveHealth1_;
    /// <summary>
    /// Obsolete like NumTaggedDeathsToFail1, and handled the same way everywhere in this class.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 28;
    private int objectiveOnContactAudioEventEntryIndex1_;
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 29;
    private string objectiveOnContactAudioEventEntryText1_ = "";
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex1" field.</summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 30;
    private int objectiveTracksHealthRTPCIndex1_;
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText1" field.</summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 31;
    private string objectiveTracksHealthRTPCText1_ = "";
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 32;
    /// <summary>
    /// Starts as ByteString.Empty so the Length checks work. The setter rejects null, so assigning
    /// ByteString.Empty is how the blob is cleared.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 33;
    /// <summary>
    /// A nested message like the others. Field number 33 makes its tag 33 * 8 + 2 = 266, which is
    /// written as the two bytes 138, 2.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 34;
    private bool subscribedToSignals1_;
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 35;
    private bool subscribedToMessages1_;
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective1" field.</summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 36;
    private bool localIsPartOfPrimaryContractObjective1_;
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 37;
    /// <summary>
    /// A bool stored independently of MessageMemory1. No method in this class sets or checks one
    /// from the other.
    /// </summary>
    private bool savedMessageMemory1_;
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 38;
    private bool builtItemRegistry1_;
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>Field number for the "LinkedTimerObjective1" field.</summary>
    public const int LinkedTimerObjective1FieldNumber = 39;
    /// <summary>
    /// The highest field number in the message, 39. Its tag, 39 * 8 + 2 = 314, is written as the
    /// bytes 186, 2.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass linkedTimerObjective1_;
    public global::BattleTech.DataObjects.NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    /// <summary>
    /// Routes to the typed overload. The as cast turns an object of any other type into null, which
    /// that overload answers with false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as XTaggedUnitsMustSurviveObjectiveDataContract);
    }

    /// <summary>
    /// Compares values field by field in field-number order and stops at the first difference.
    /// Nested messages go through object.Equals, which treats two nulls as equal and null against
    /// non-null as different, so an absent Position1 never equals an empty one. Strings compare by
    /// content.
    /// </summary>
    public bool Equals(XTaggedUnitsMustSurviveObjectiveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }

      // Shortcut for comparing an instance with itself, skipping the 39 field checks.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
      if (NumTaggedDeathsToFail1 != other.NumTaggedDeathsToFail1) return false;
      if (NumTaggedDeathsSoFar1 != other.NumTaggedDeathsSoFar1) return false;
      if (UnitsRemaining1 != other.UnitsRemaining1) return false;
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
      if (NumTaggedUnitsThatMustBeAlive1 != other.NumTaggedUnitsThatMustBeAlive1) return false;
      if (HasGotIntialCount1 != other.HasGotIntialCount1) return false;
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) return false;
      if (ObjectiveOnActivatedAudioEventEntryText1 != other.ObjectiveOnActivatedAudioEventEntryText1) return false;
      if (AudioTracksDistanceToObjective1 != other.AudioTracksDistanceToObjective1) return false;
      if (AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) return false;
      if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
      if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
      if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
      if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
      // ByteString overloads != to compare contents, so two separately read blobs holding the same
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
    /// Starts at 1 and XORs in the hash of each field that differs from its default, using the same
    /// presence tests as WriteTo. Because Equals compares these same fields, equal messages get
    /// equal hashes. For example, a true bool hashes to 1, so a message whose only set field is
    /// Primary1 gets 1 ^ 1 = 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
      if (NumTaggedDeathsToFail1 != 0) hash ^= NumTaggedDeathsToFail1.GetHashCode();
      if (NumTaggedDeathsSoFar1 != 0) hash ^= NumTaggedDeathsSoFar1.GetHashCode();
      if (UnitsRemaining1 != 0) hash ^= UnitsRemaining1.GetHashCode();
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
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
      if (NumTaggedUnitsThatMustBeAlive1 != 0) hash ^= NumTaggedUnitsThatMustBeAlive1.GetHashCode();
      if (HasGotIntialCount1 != false) hash ^= HasGotIntialCount1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
      if (AudioTracksDistanceToObjective1 != false) hash ^= AudioTracksDistanceToObjective1.GetHashCode();
      if (AudioTracksObjectiveHealth1 != false) hash ^= AudioTracksObjectiveHealth1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnContactAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnContactAudioEventEntryText1.GetHashCode();
      if (ObjectiveTracksHealthRTPCIndex1 != 0) hash ^= ObjectiveTracksHealthRTPCIndex1.GetHashCode();
      if (ObjectiveTracksHealthRTPCText1.Length != 0) hash ^= ObjectiveTracksHealthRTPCText1.GetHashCode();
      // The ByteString hash is computed from its contents, in line with the content comparison in
      // Equals.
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
    /// JsonFormatter.ToDiagnosticString renders the fields as JSON text for logs and debugging. The
    /// binary stored form comes from WriteTo.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits each present field as a tag followed by its value, in ascending field-number order.
    /// Each tag is the varint of field number * 8 plus the wire type: 0 for ints and bools, 2 for
    /// strings, bytes and nested messages. Any change here must be matched in CalculateSize,
    /// because nested messages are framed with the length CalculateSize reports.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (requiredTagsOnUnit1_ != null) {
        // Field 1 with wire type 2 gives 1 * 8 + 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(RequiredTagsOnUnit1);
      }
      if (NumTaggedDeathsToFail1 != 0) {
        // Field 2 with wire type 0 gives 2 * 8 + 0 = 16. WriteInt32 then writes the value as a
        // varint.
        output.WriteRawTag(16);
        output.WriteInt32(NumTaggedDeathsToFail1);
      }
      if (NumTaggedDeathsSoFar1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NumTaggedDeathsSoFar1);
      }
      if (UnitsRemaining1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(UnitsRemaining1);
      }
      if (Title1.Length != 0) {
        // Field 5 as a string gives 5 * 8 + 2 = 42. WriteString writes the UTF-8 byte length
        // followed by the UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        output.WriteRawTag(48);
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
      // Presence is decided by the private field being non-null, the same test that GetHashCode,
      // CalculateSize and MergeFrom use.
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(74);
        // WriteMessage writes the nested message's CalculateSize result as a length prefix, then
        // that message's own fields.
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
        // Field 16 gives 16 * 8 + 2 = 130, which no longer fits in seven bits, so the varint takes
        // two bytes. The first byte is 130 & 127 = 2 with the continuation bit 128 added, giving
        // 130, and the second is 130 >> 7 = 1.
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
        output.WriteRawTag(162, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // Field 21 as an int gives 21 * 8 = 168, written as 168, 1: 168 & 127 = 40, plus the
        // continuation bit 128 gives 168, and 168 >> 7 = 1.
        output.WriteRawTag(168, 1);
        output.WriteInt32(Priority1);
      }
      if (NumTaggedUnitsThatMustBeAlive1 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(NumTaggedUnitsThatMustBeAlive1);
      }
      if (HasGotIntialCount1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(HasGotIntialCount1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      // An empty blob is treated as absent and is not written, the same as an empty string.
      if (MachineBytes1.Length != 0) {
        // Field 32 as bytes gives 32 * 8 + 2 = 258, encoded as 130, 2: 258 & 127 = 2, plus 128
        // gives 130, and 258 >> 7 = 2.
        output.WriteRawTag(130, 2);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(138, 2);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(168, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(176, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // The last write, for field 39: 39 * 8 + 2 = 314 becomes the bytes 186, 2.
        output.WriteRawTag(186, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will produce, using the same presence tests in the
    /// same order. Each present field adds its tag length plus its value length. Tags take 1 byte
    /// for fields 1 to 15 and 2 bytes for fields 16 to 39, because those tag varints exceed 127. A
    /// message with every field at its default sizes to 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (requiredTagsOnUnit1_ != null) {
        // ComputeMessageSize counts the nested message's own size plus the varint that holds that
        // size. For a nested message whose CalculateSize is 0, this term is 1 + 0 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
      }
      if (NumTaggedDeathsToFail1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumTaggedDeathsToFail1);
      }
      if (NumTaggedDeathsSoFar1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumTaggedDeathsSoFar1);
      }
      if (UnitsRemaining1 != 0) {
        // ComputeInt32Size is 1 for values 0 to 127 and grows with the value. For example, 300
        // takes 2 bytes, so this term becomes 1 + 2 = 3; any negative value takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnitsRemaining1);
      }
      if (Title1.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes, not characters, plus the length prefix. A
        // four-character ASCII title therefore adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // A bool always encodes as one varint byte, hence the constant 1 + 1.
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
        // From this field on, tags take two bytes, matching the two-byte WriteRawTag calls in
        // WriteTo.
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
      if (Priority1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (NumTaggedUnitsThatMustBeAlive1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumTaggedUnitsThatMustBeAlive1);
      }
      if (HasGotIntialCount1 != false) {
        // Two tag bytes plus one value byte: 3 bytes for any true bool from field 16 up.
        size += 2 + 1;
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
        // ComputeBytesSize adds the length prefix to the blob length. A 200-byte blob needs a
        // 2-byte prefix, so this term adds 2 + 2 + 200 = 204.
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
        // The last term. Keep it in step with the final write in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LinkedTimerObjective1);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. Scalars and strings are copied only when other holds a
    /// non-default value. Nested messages are merged field by field into this instance's own
    /// object, which is created empty if missing. A zero, false or empty value in other therefore
    /// never resets a field here: with Priority1 = 5 here and 0 in other, the result keeps 5. A
    /// null other is ignored.
    /// </summary>
    public void MergeFrom(XTaggedUnitsMustSurviveObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      if (other.requiredTagsOnUnit1_ != null) {
        if (requiredTagsOnUnit1_ == null) {
          // Creates a fresh NestedClass rather than taking other's instance, so the two messages
          // do not share this nested object after the merge.
          requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // The nested MergeFrom applies the same overlay rules one level down, so fields that are
        // set here but unset in other survive.
        RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
      }
      if (other.NumTaggedDeathsToFail1 != 0) {
        NumTaggedDeathsToFail1 = other.NumTaggedDeathsToFail1;
      }
      if (other.NumTaggedDeathsSoFar1 != 0) {
        NumTaggedDeathsSoFar1 = other.NumTaggedDeathsSoFar1;
      }
      if (other.UnitsRemaining1 != 0) {
        UnitsRemaining1 = other.UnitsRemaining1;
      }
      if (other.Title1.Length != 0) {
        // Assigned through the setter. other's value is non-empty at this point, so CheckNotNull
        // has nothing to reject.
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
      if (other.NumTaggedUnitsThatMustBeAlive1 != 0) {
        NumTaggedUnitsThatMustBeAlive1 = other.NumTaggedUnitsThatMustBeAlive1;
      }
      if (other.HasGotIntialCount1 != false) {
        HasGotIntialCount1 = other.HasGotIntialCount1;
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
        // Replaces the blob as a whole; bytes are not merged or appended.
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
        // The last nested merge, using the same create-then-merge steps as RequiredTagsOnUnit1.
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or of the current
    /// length-limited nested message, and dispatches on the full tag value (field number * 8 plus
    /// wire type). When a scalar or string appears more than once, the last value read wins; a
    /// nested message that appears more than once is merged into one instance. Existing data is
    /// kept unless the input overwrites it, so parsing into a filled instance merges rather than
    /// replaces.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped and not stored, so a WriteTo after parsing drops it.
            // This includes a known field number that arrives with a different wire type.
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing nested instance, so repeated occurrences of this field merge into
            // one message instead of replacing it.
            if (requiredTagsOnUnit1_ == null) {
              requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage reads the length prefix, limits the stream to that many bytes, fills
            // requiredTagsOnUnit1_ from them, then restores the outer limit.
            input.ReadMessage(requiredTagsOnUnit1_);
            break;
          }
          case 16: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte form of a
            // negative number comes back as that same negative number.
            NumTaggedDeathsToFail1 = input.ReadInt32();
            break;
          }
          case 24: {
            NumTaggedDeathsSoFar1 = input.ReadInt32();
            break;
          }
          case 32: {
            UnitsRemaining1 = input.ReadInt32();
            break;
          }
          case 42: {
            // ReadString decodes UTF-8 and returns an empty string for a zero length, so the
            // setter's null check is not triggered.
            Title1 = input.ReadString();
            break;
          }
          case 48: {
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
          // 130 is the full tag value for field 16 as a message (16 * 8 + 2), not the first byte
          // on the wire; ReadTag has already joined the two bytes.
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
          // 168 is 21 * 8 + 0, the varint tag of Priority1.
          case 168: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 176: {
            NumTaggedUnitsThatMustBeAlive1 = input.ReadInt32();
            break;
          }
          case 184: {
            HasGotIntialCount1 = input.ReadBool();
            break;
          }
          case 192: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 202: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 208: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 216: {
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 224: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 234: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 240: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 250: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          // 258 is 32 * 8 + 2. ReadBytes returns the blob as a ByteString, which replaces any blob
          // read earlier.
          case 258: {
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 266: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 272: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 280: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 288: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 296: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 304: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 314 is 39 * 8 + 2, the last tag handled by name. Any tag not listed here falls to the
          // default branch.
          case 314: {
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
