/*
 * Holds the saved settings of one objective (the lance to destroy, title and progress text,
 * display flags, positions, audio hooks and several message-typed parts) and converts them to and
 * from the Protocol Buffers binary format through Google.Protobuf. Data comes in through the
 * property setters or through MergeFrom(CodedInputStream), which reads tag after tag until the
 * input ends. It goes out through WriteTo, whose byte count CalculateSize must predict exactly,
 * because both test the same fields with the same conditions. WriteTo, CalculateSize, GetHashCode
 * and MergeFrom(other) all treat a field as absent when it is null, empty, zero or false, so
 * defaults are neither written nor merged over set values. The static Parser and Descriptor
 * connect the type to the library's parsing and reflection.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  /// <summary>
  ///  An objective that requires the player to destroy all the units in a lance 
  /// </summary>
  public sealed class DestroyLanceObjectiveDataContract : pb::IMessage<DestroyLanceObjectiveDataContract>, pb::IMessage, global::System.IEquatable<DestroyLanceObjectiveDataContract>, pb::IDeepCloneable<DestroyLanceObjectiveDataContract> {
    /// <summary>
    /// One shared parser. Its factory makes a fresh, empty instance for each parse, which the
    /// library then fills by calling MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DestroyLanceObjectiveDataContract> _parser = new pb::MessageParser<DestroyLanceObjectiveDataContract>(() => new DestroyLanceObjectiveDataContract());
    /// <summary>
    /// Entry point for reading a whole message from bytes or a stream, for example
    /// Parser.ParseFrom(data). Every call returns the same parser instance. The DebuggerNonUserCode
    /// attribute used throughout lets the debugger step over these members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestroyLanceObjectiveDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Finds this message's schema by its position in the MessageTypes list of the
    /// DataObjectsReflection file descriptor. The index must match where this message sits in that
    /// list, or reflection-based code such as ToString would describe the wrong fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return DataObjectsReflection.Descriptor.MessageTypes[68]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor. Code holding only
    /// an IMessage reference therefore reaches the same schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: message fields null, strings empty, MachineBytes1 empty,
    /// numbers zero and flags false. WriteTo reads all of these as absent, so a new instance
    /// serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyLanceObjectiveDataContract() {
    }

    /// <summary>
    /// Deep copy. Each message-typed field is cloned through its own Clone, so edits to the copy's
    /// nested parts do not reach the source. Strings and the ByteString are immutable and are
    /// shared by reference. other must not be null, because its fields are read without a check.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyLanceObjectiveDataContract(DestroyLanceObjectiveDataContract other) : this() {
      // The null test keeps an absent field absent instead of calling Clone on null.
      lanceToDestroy1_ = other.lanceToDestroy1_ != null ? other.lanceToDestroy1_.Clone() : null;
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      // EnumMember fields are cloned the same way as the NestedClass ones, because they are
      // message objects too.
      currentObjectiveStatus1_ = other.currentObjectiveStatus1_ != null ? other.currentObjectiveStatus1_.Clone() : null;
      primary1_ = other.primary1_;
      invertObjective1_ = other.invertObjective1_;
      displayToUser1_ = other.displayToUser1_;
      useBeacon1_ = other.useBeacon1_;
      markUnitsWith1_ = other.markUnitsWith1_ != null ? other.markUnitsWith1_.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      encounterTags1_ = other.encounterTags1_ != null ? other.encounterTags1_.Clone() : null;
      position1_ = other.position1_ != null ? other.position1_.Clone() : null;
      localPosition1_ = other.localPosition1_ != null ? other.localPosition1_.Clone() : null;
      rotation1_ = other.rotation1_ != null ? other.rotation1_.Clone() : null;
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
      // ByteString is immutable, so sharing the reference gives the same result as copying the
      // bytes.
      machineBytes1_ = other.machineBytes1_;
      messageMemory1_ = other.messageMemory1_ != null ? other.messageMemory1_.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      // The last field is copied too. A new field added to the class must also be added to this
      // constructor, or Clone would silently drop it.
      linkedTimerObjective1_ = other.linkedTimerObjective1_ != null ? other.linkedTimerObjective1_.Clone() : null;
    }

    /// <summary>
    /// Returns a deep copy through the copy constructor, as the IDeepCloneable interface expects.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyLanceObjectiveDataContract Clone() {
      return new DestroyLanceObjectiveDataContract(this);
    }

    /// <summary>Field number for the "LanceToDestroy1" field.</summary>
    public const int LanceToDestroy1FieldNumber = 1;
    /// <summary>
    /// Message-typed field. Null means absent. Either MergeFrom overload creates it on demand when
    /// incoming data carries the field.
    /// </summary>
    private NestedClass lanceToDestroy1_;

    /// <summary>Field number for the "Title1" field.</summary>
    public const int Title1FieldNumber = 2;
    /// <summary>
    /// Starts as empty rather than null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom(other) never meet null. The setter keeps this true by refusing
    /// null.
    /// </summary>
    private string title1_ = "";

    /// <summary>Field number for the "ShowProgress1" field.</summary>
    public const int ShowProgress1FieldNumber = 3;
    /// <summary>
    /// Bool fields default to false, which counts as unset. false is not written, and
    /// MergeFrom(other) cannot copy a false over a true.
    /// </summary>
    private bool showProgress1_;

    /// <summary>Field number for the "ProgressFormat1" field.</summary>
    public const int ProgressFormat1FieldNumber = 4;
    private string progressFormat1_ = "";

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 5;
    private string description1_ = "";

    /// <summary>Field number for the "CurrentObjectiveStatus1" field.</summary>
    public const int CurrentObjectiveStatus1FieldNumber = 6;
    /// <summary>
    /// Typed as the EnumMember message rather than a plain enum. Like the other message fields, it
    /// is null when absent and is merged, not replaced, when a value arrives.
    /// </summary>
    private EnumMember currentObjectiveStatus1_;

    /// <summary>Field number for the "Primary1" field.</summary>
    public const int Primary1FieldNumber = 7;
    private bool primary1_;

    /// <summary>Field number for the "InvertObjective1" field.</summary>
    public const int InvertObjective1FieldNumber = 8;
    private bool invertObjective1_;

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    public const int DisplayToUser1FieldNumber = 9;
    private bool displayToUser1_;

    /// <summary>Field number for the "UseBeacon1" field.</summary>
    public const int UseBeacon1FieldNumber = 10;
    private bool useBeacon1_;

    /// <summary>Field number for the "MarkUnitsWith1" field.</summary>
    public const int MarkUnitsWith1FieldNumber = 11;
    /// <summary>
    /// Another EnumMember message. It is serialized, compared and merged by the same rules as
    /// CurrentObjectiveStatus1.
    /// </summary>
    private EnumMember markUnitsWith1_;

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 12;
    private string encounterObjectGuid1_ = "";

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 13;
    private NestedClass encounterTags1_;

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 14;
    private NestedClass position1_;

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 15;
    private NestedClass localPosition1_;

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 16;
    private NestedClass rotation1_;

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 17;
    private string encounterObjectName1_ = "";

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 18;
    /// <summary>
    /// Int fields treat zero as unset. A Priority1 of 0 is not written, and a reader of the bytes
    /// gets 0 back by default, so the round trip still holds.
    /// </summary>
    private int priority1_;

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 19;
    private int objectiveOnActivatedAudioEventEntryIndex1_;

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 20;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";

    /// <summary>Field number for the "AudioTracksDistanceToObjective1" field.</summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 21;
    private bool audioTracksDistanceToObjective1_;

    /// <summary>Field number for the "AudioTracksObjectiveHealth1" field.</summary>
    public const int AudioTracksObjectiveHealth1FieldNumber = 22;
    private bool audioTracksObjectiveHealth1_;

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 23;
    private int objectiveOnContactAudioEventEntryIndex1_;

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 24;
    private string objectiveOnContactAudioEventEntryText1_ = "";

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex1" field.</summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 25;
    private int objectiveTracksHealthRTPCIndex1_;

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText1" field.</summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 26;
    private string objectiveTracksHealthRTPCText1_ = "";

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 27;
    /// <summary>
    /// Starts as ByteString.Empty, the byte counterpart of the empty strings, so
    /// MachineBytes1.Length can be tested without a null check.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 28;
    private NestedClass messageMemory1_;

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 29;
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 30;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective1" field.</summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 31;
    private bool localIsPartOfPrimaryContractObjective1_;

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 32;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 33;
    private bool builtItemRegistry1_;

    /// <summary>Field number for the "LinkedTimerObjective1" field.</summary>
    public const int LinkedTimerObjective1FieldNumber = 34;
    /// <summary>
    /// Field 34 has the highest number in this class. Its tag needs two bytes on the wire (see
    /// WriteTo).
    /// </summary>
    private NestedClass linkedTimerObjective1_;

    /// <summary>Field number for the "LanceToDestroy1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LanceToDestroy1 {
      get { return lanceToDestroy1_; }
      set {
        // Stored as given, with no null check and no copy. Null clears the field. A non-null value
        // is shared with the caller, so later changes to that object show up here too.
        lanceToDestroy1_ = value;
      }
    }

    /// <summary>Field number for the "Title1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the field, assign an empty
        // string, which is what "unset" means for strings.
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowProgress1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        // Plain assignment. Setting false is the same as clearing the field for serialization.
        showProgress1_ = value;
      }
    }

    /// <summary>Field number for the "ProgressFormat1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurrentObjectiveStatus1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        // Null here means the status is absent. WriteTo and CalculateSize then skip field 6
        // entirely.
        currentObjectiveStatus1_ = value;
      }
    }

    /// <summary>Field number for the "Primary1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>Field number for the "InvertObjective1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>Field number for the "UseBeacon1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>Field number for the "MarkUnitsWith1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // Same not-null rule as Title1. An empty string means no value and is left out of the
        // output.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "Position1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Priority1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        // Any int is accepted, including negatives, which take ten bytes on the wire (see
        // CalculateSize).
        priority1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AudioTracksDistanceToObjective1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    /// <summary>Field number for the "AudioTracksObjectiveHealth1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public bool AudioTracksObjectiveHealth1 {
      // The property is marked Obsolete, yet its field is still compared, hashed, written, read
      // and merged like the other bools. Setting it still changes the wire output.
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Same null rule for bytes. Assign ByteString.Empty to clear the field.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>Field number for the "LinkedTimerObjective1" field.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        // Like the other message properties, null removes field 34 from the output.
        linkedTimerObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, and the typed overload answers
      // null with false.
      return Equals(other as DestroyLanceObjectiveDataContract);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns at the first difference. Null and
    /// empty message fields are treated as different here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestroyLanceObjectiveDataContract other) {
      // Nothing equals null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side. Two nulls are equal and one null is not.
      // Otherwise the nested type's own Equals decides.
      if (!object.Equals(LanceToDestroy1, other.LanceToDestroy1)) return false;
      // String != compares contents ordinally, so a difference in letter case makes the messages
      // unequal.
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
      // The obsolete field takes part in equality like any other.
      if (AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) return false;
      if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
      if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
      if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
      if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
      // ByteString overloads != to compare byte contents, not references.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      // Reached only when all fields matched.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so a message
      // with every field at its default hashes to 1. Example: with only ShowProgress1 set to true,
      // hash = 1 ^ true.GetHashCode() = 1 ^ 1 = 0. Messages that are equal per Equals agree on
      // every field, so they get equal hashes as long as the nested types follow the same rule.
      int hash = 1;
      // Tests the backing field for null, then reads through the property, which returns the same
      // reference.
      if (lanceToDestroy1_ != null) hash ^= LanceToDestroy1.GetHashCode();
      // An empty string adds nothing, matching how WriteTo skips it.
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
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
      if (AudioTracksDistanceToObjective1 != false) hash ^= AudioTracksDistanceToObjective1.GetHashCode();
      if (AudioTracksObjectiveHealth1 != false) hash ^= AudioTracksObjectiveHealth1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnContactAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnContactAudioEventEntryText1.GetHashCode();
      if (ObjectiveTracksHealthRTPCIndex1 != 0) hash ^= ObjectiveTracksHealthRTPCIndex1.GetHashCode();
      if (ObjectiveTracksHealthRTPCText1.Length != 0) hash ^= ObjectiveTracksHealthRTPCText1.GetHashCode();
      // Uses the ByteString content hash, so equal byte arrays in different objects hash alike.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      // XOR is order-independent, so the order of these steps does not affect the result.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the set fields as JSON text through the library's diagnostic formatter, for logs
      // and the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each field that is not at its default as a tag followed by its value, in field-number
    /// order. A tag is the field number shifted left three bits, ORed with the wire type, and
    /// written as a varint. LanceToDestroy1 is field 1 with wire type 2 (length-delimited), so its
    /// tag is 1 &lt;&lt; 3 | 2 = 10. The bytes written must add up to CalculateSize, because a
    /// parent's WriteMessage uses that size as the length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (lanceToDestroy1_ != null) {
        // The raw tag bytes are pre-encoded. They must stay in step with the matching case in
        // MergeFrom(CodedInputStream), or a reader would skip this field.
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length first, then its bytes.
        output.WriteMessage(LanceToDestroy1);
      }
      if (Title1.Length != 0) {
        // Field 2, length-delimited: 2 << 3 | 2 = 18. WriteString writes the UTF-8 byte length and
        // then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        // Field 3 with wire type 0 (varint): 3 << 3 | 0 = 24. A true bool is written as the single
        // byte 1.
        output.WriteRawTag(24);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        // Field 6, length-delimited: 6 << 3 | 2 = 50.
        output.WriteRawTag(50);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(Primary1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(64);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        // Field 11, length-delimited: 11 << 3 | 2 = 90.
        output.WriteRawTag(90);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        // Field 15 is the last one whose tag fits in one byte: 15 << 3 | 2 = 122, which is below
        // 128.
        output.WriteRawTag(122);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        // Field 16 is the first whose tag needs two varint bytes. 16 << 3 | 2 = 130 is written low
        // seven bits first with the continuation bit set (2 + 128 = 130), then the remaining bits
        // (130 >> 7 = 1).
        output.WriteRawTag(130, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // Field 18, varint: 18 << 3 = 144, encoded as 144, 1. WriteInt32 writes a negative value
        // as a ten-byte varint.
        output.WriteRawTag(144, 1);
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        output.WriteRawTag(176, 1);
        // The obsolete field is still written when true.
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(218, 1);
        // Writes a length prefix and then the raw bytes.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(226, 1);
        // Field 28, length-delimited: 28 << 3 | 2 = 226, encoded as 226, 1.
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        // Field 32, varint: 32 << 3 = 256, whose varint bytes are 128 (low seven bits zero,
        // continuation set) then 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Field 34, length-delimited: 34 << 3 | 2 = 274, encoded as 146 (274 & 127 = 18, plus 128)
        // then 2 (274 >> 7).
        output.WriteRawTag(146, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Applies the same conditions as WriteTo. Each entry adds the tag length plus the value
      // length, so the total equals the bytes WriteTo will produce.
      int size = 0;
      if (lanceToDestroy1_ != null) {
        // Fields 1 to 15 have one-byte tags. ComputeMessageSize counts the nested message's length
        // prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceToDestroy1);
      }
      if (Title1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, so a 3-letter
        // ASCII title adds 1 + 4 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // One byte of tag and one byte for the bool's varint value.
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
        // One-byte tag for field 11, matching the single raw byte 90 in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (position1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        // From field 16 on, tags take two bytes, matching the two-byte WriteRawTag calls.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // ComputeInt32Size gives 1 to 5 bytes for non-negative values and 10 for negative ones.
        // Example: Priority1 = 300 takes 2 bytes, so this entry adds 4.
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
        // Counted even though the property is obsolete, because WriteTo still writes it.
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
        // ComputeBytesSize counts the length prefix plus the number of bytes.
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
        // Two bytes of tag (128, 2) plus one byte of value.
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      if (linkedTimerObjective1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LinkedTimerObjective1);
      }
      // Example: with only Title1 = "Win" and Primary1 = true set, the size is (1 + 1 + 3) + (1 +
      // 1) = 7.
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. A field in other that is at its default is ignored, so
    /// merging can set or replace values but cannot clear them back to empty, zero or false.
    /// Message fields are merged recursively rather than replaced, so nested parts set here and not
    /// in other survive. A null other changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DestroyLanceObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      if (other.lanceToDestroy1_ != null) {
        // Merging other's part into a fresh instance, rather than taking other's reference, keeps
        // this field a separate object from other's.
        if (lanceToDestroy1_ == null) {
          lanceToDestroy1_ = new NestedClass();
        }
        // The nested MergeFrom applies the same skip-the-defaults rule one level down.
        LanceToDestroy1.MergeFrom(other.LanceToDestroy1);
      }
      if (other.Title1.Length != 0) {
        // Assigning through the property repeats the not-null check. It cannot fail here, because
        // other's strings are never null.
        Title1 = other.Title1;
      }
      if (other.ShowProgress1 != false) {
        // Only true is ever copied, since false is the skip condition.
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
          // Same create-then-merge step as for the NestedClass fields, here with EnumMember.
          currentObjectiveStatus1_ = new EnumMember();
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
          markUnitsWith1_ = new EnumMember();
        }
        MarkUnitsWith1.MergeFrom(other.MarkUnitsWith1);
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.position1_ != null) {
        if (position1_ == null) {
          position1_ = new NestedClass();
        }
        Position1.MergeFrom(other.Position1);
      }
      if (other.localPosition1_ != null) {
        if (localPosition1_ == null) {
          localPosition1_ = new NestedClass();
        }
        LocalPosition1.MergeFrom(other.LocalPosition1);
      }
      if (other.rotation1_ != null) {
        if (rotation1_ == null) {
          rotation1_ = new NestedClass();
        }
        Rotation1.MergeFrom(other.Rotation1);
      }
      if (other.EncounterObjectName1.Length != 0) {
        EncounterObjectName1 = other.EncounterObjectName1;
      }
      if (other.Priority1 != 0) {
        // Zero is skipped, so a Priority1 of 0 in other keeps the current value. Example: this 5
        // and other 0 gives 5; this 5 and other 7 gives 7.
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
        // The obsolete flag merges the same way as the other bools.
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
        // The ByteString is shared by reference, which is sound for an immutable value. An empty
        // one in other leaves the current bytes in place.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new NestedClass();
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
          linkedTimerObjective1_ = new NestedClass();
        }
        // The last nested merge. Fields that are absent in other leave this instance untouched.
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0, at the end of the input or of the enclosing
      // length-limited message. It dispatches on the whole tag value, so a known field number
      // arriving with an unexpected wire type falls to default and is skipped. Fields the stream
      // does not carry keep their current values.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this class does not recognize are skipped and not stored, so writing this
            // instance again leaves them out.
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing nested instance, so a repeated occurrence of field 1 merges into
            // it instead of replacing it.
            if (lanceToDestroy1_ == null) {
              lanceToDestroy1_ = new NestedClass();
            }
            input.ReadMessage(lanceToDestroy1_);
            break;
          }
          case 18: {
            // Scalars are overwritten, so if field 2 appears twice, the last value wins.
            Title1 = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24 is field 3 as a varint. Any non-zero varint reads as true.
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 34: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 42: {
            Description1 = input.ReadString();
            break;
          }
          case 50: {
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new EnumMember();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 56: {
            Primary1 = input.ReadBool();
            break;
          }
          case 64: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 72: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 80: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 90: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 98: {
            // ReadString decodes UTF-8 and never returns null, so the property's not-null check
            // passes.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 106: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 114: {
            if (position1_ == null) {
              position1_ = new NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 122: {
            if (localPosition1_ == null) {
              localPosition1_ = new NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          // ReadTag returns the decoded tag number, so the bytes 130, 1 written by WriteTo arrive
          // here as 130.
          case 130: {
            if (rotation1_ == null) {
              rotation1_ = new NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 138: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 144: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte form of a
            // negative number comes back as the same negative value.
            Priority1 = input.ReadInt32();
            break;
          }
          case 152: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 162: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 168: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 176: {
            // The obsolete field is read like the others, so old data that sets it still loads.
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 184: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 194: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 200: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 210: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 218: {
            // Replaces any earlier bytes with the bytes of this occurrence.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 226: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new NestedClass();
            }
            // Same merge-into-existing rule as the other message fields, here for field 28 (tag
            // 226).
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 232: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 240: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 248: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          // 256 is field 32 as a varint, the decoded form of the bytes 128, 2.
          case 256: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 264: {
            // 264 is field 33 as a varint: 33 << 3 = 264.
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 274 is field 34, length-delimited. Like the other message cases, it merges into an
          // existing LinkedTimerObjective1.
          case 274: {
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new NestedClass();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
        }
      }
    }
  }

}
