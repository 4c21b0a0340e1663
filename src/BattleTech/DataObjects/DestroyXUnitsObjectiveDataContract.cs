/*
 * Holds the saved state of one objective as a protobuf message: display text, flags, audio
 * settings, placement data, nested sub-messages and an opaque byte blob. Each field has a fixed
 * field number, and that number drives every other member. WriteTo encodes the fields in ascending
 * field-number order, CalculateSize predicts the same byte count, and MergeFrom(CodedInputStream)
 * decodes them back by matching wire tags. Equals, GetHashCode, MergeFrom(other) and the copy
 * constructor all treat a field holding its default value (empty string, false, zero, empty bytes
 * or a null sub-message) as absent. Parser is the usual entry point for turning bytes into a new
 * instance.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
    #region Messages
    /// <summary>
    /// Implementing IMessage&lt;T&gt; lets the protobuf runtime parse, write, merge and format this
    /// type without reflection, and DebuggerDisplay shows the ToString JSON in the debugger. String
    /// and byte fields are never null, because their initialisers and setters enforce it.
    /// Sub-message fields may be null, and null is how an absent sub-message is represented.
    /// </summary>
    [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
    public sealed class DestroyXUnitsObjectiveDataContract : pb::IMessage<DestroyXUnitsObjectiveDataContract> {
    /// <summary>
    /// One parser instance is shared by all callers. Its factory lambda creates a fresh empty
    /// instance, and the parser then fills it through MergeFrom(CodedInputStream), so each parse
    /// starts from defaults rather than from shared state.
    /// </summary>
    private static readonly pb::MessageParser<DestroyXUnitsObjectiveDataContract> _parser = new pb::MessageParser<DestroyXUnitsObjectiveDataContract>(() => new DestroyXUnitsObjectiveDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestroyXUnitsObjectiveDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the schema up by position in the message-type list of DataObjectsReflection's file
    /// descriptor. The index only stays correct while that list keeps this type at the same
    /// position.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[69]; }
    }

    /// <summary>
    /// Explicit interface implementation so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its initialiser: strings "", MachineBytes1 ByteString.Empty, numbers
    /// 0, bools false and sub-messages null. A new instance therefore serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyXUnitsObjectiveDataContract() {
    }

    /// <summary>
    /// Copies scalars, strings and the byte string by assignment. Each non-null sub-message is
    /// replaced by the result of its own Clone, so the copy does not hold the source's sub-message
    /// references. String fields are assigned directly to the backing fields, which skips the
    /// setter's null check; the source's fields are already non-null, so this is sound.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyXUnitsObjectiveDataContract(DestroyXUnitsObjectiveDataContract other) : this() {
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      // Reads the backing field for the null test and the property for the Clone call. A null
      // source sub-message stays null in the copy instead of becoming an empty instance, and that
      // keeps Equals and WriteTo results identical between source and copy.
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
      // The ByteString reference is shared rather than duplicated. This is sound because
      // Google.Protobuf's ByteString is immutable.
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
    /// Delegates to the copy constructor, so the sub-message cloning rules above apply here too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyXUnitsObjectiveDataContract Clone() {
      return new DestroyXUnitsObjectiveDataContract(this);
    }

    /// <summary>
    /// The wire tag for each field is (field number &lt;&lt; 3) | wire type, with wire type 0 for
    /// bool and int32 and wire type 2 for strings, bytes and sub-messages. For this field, (1
    /// &lt;&lt; 3) | 2 = 10, which is the value used in WriteTo and MergeFrom. Changing any
    /// FieldNumber constant means changing the matching tags in those methods and the tag-size
    /// constants in CalculateSize.
    /// </summary>
    public const int Title1FieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet a null string.
    /// </summary>
    private string title1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null invariant.
        // To clear the field, assign "" instead.
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// As a varint field it has tag (2 &lt;&lt; 3) | 0 = 16, and true is written as the single byte
    /// 1.
    /// </summary>
    public const int ShowProgress1FieldNumber = 2;
    private bool showProgress1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    public const int ProgressFormat1FieldNumber = 3;
    private string progressFormat1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Description1FieldNumber = 4;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CurrentObjectiveStatus1FieldNumber = 5;
    /// <summary>
    /// Unlike the string fields this setter accepts null, and null means the sub-message is absent:
    /// it is skipped on write, ignored by MergeFrom(other) and left out of the hash.
    /// </summary>
    private EnumMember currentObjectiveStatus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    public const int Primary1FieldNumber = 6;
    private bool primary1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    public const int InvertObjective1FieldNumber = 7;
    private bool invertObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    public const int DisplayToUser1FieldNumber = 8;
    private bool displayToUser1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    public const int UseBeacon1FieldNumber = 9;
    private bool useBeacon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>
    /// Its tag is (10 &lt;&lt; 3) | 2 = 82.
    /// </summary>
    public const int MarkUnitsWith1FieldNumber = 10;
    private EnumMember markUnitsWith1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    public const int EncounterObjectGuid1FieldNumber = 11;
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EncounterTags1FieldNumber = 12;
    private NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    public const int Position1FieldNumber = 13;
    private NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    public const int LocalPosition1FieldNumber = 14;
    private NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    public const int Rotation1FieldNumber = 15;
    private NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>
    /// This is the first field number above 15, so its tag (16 &lt;&lt; 3) | 2 = 130 no longer fits
    /// in one varint byte. From here on every tag takes two bytes on the wire, which is why
    /// CalculateSize switches from 1 to 2 for the tag cost.
    /// </summary>
    public const int EncounterObjectName1FieldNumber = 16;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// This is a plain int32 rather than a zigzag type. Negative values are sign-extended to 64
    /// bits when written, so each one costs ten payload bytes.
    /// </summary>
    public const int Priority1FieldNumber = 17;
    private int priority1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 18;
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 19;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AudioTracksDistanceToObjective1FieldNumber = 20;
    private bool audioTracksDistanceToObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    public const int AudioTracksObjectiveHealth1FieldNumber = 21;
    private bool audioTracksObjectiveHealth1_;
    /// <summary>
    /// The Obsolete attribute only makes callers of the property get a compiler warning. This class
    /// still copies, compares, hashes, writes and reads the field like any other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 22;
    private int objectiveOnContactAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 23;
    private string objectiveOnContactAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 24;
    private int objectiveTracksHealthRTPCIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 25;
    private string objectiveTracksHealthRTPCText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MachineBytes1FieldNumber = 26;
    /// <summary>
    /// Starts as ByteString.Empty, so Length is always safe to read. The setter rejects null in the
    /// same way as the string fields.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// This field and LinkedTimerObjective1 (field 33) are the sub-messages numbered above 15, so
    /// their length-prefixed encoding also carries a two-byte tag.
    /// </summary>
    public const int MessageMemory1FieldNumber = 27;
    private NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    public const int SubscribedToSignals1FieldNumber = 28;
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    public const int SubscribedToMessages1FieldNumber = 29;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 30;
    private bool localIsPartOfPrimaryContractObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    public const int SavedMessageMemory1FieldNumber = 31;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>
    /// At field 32, its varint tag (32 &lt;&lt; 3) | 0 = 256 needs two bytes, 128 and 2.
    /// </summary>
    public const int BuiltItemRegistry1FieldNumber = 32;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    public const int LinkedTimerObjective1FieldNumber = 33;
    private NestedClass linkedTimerObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns any object of another type into null, and the typed overload returns false
    /// for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DestroyXUnitsObjectiveDataContract);
    }

    /// <summary>
    /// Field-by-field value comparison. The reference-equality shortcut settles the case of an
    /// object compared with itself before any field is read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestroyXUnitsObjectiveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // string != compares contents ordinally, so two instances with equal text but distinct
      // string objects still match.
      if (Title1 != other.Title1) return false;
      if (ShowProgress1 != other.ShowProgress1) return false;
      if (ProgressFormat1 != other.ProgressFormat1) return false;
      if (Description1 != other.Description1) return false;
      // object.Equals returns true when both sides are null and false when only one is. An absent
      // sub-message and a present but empty one therefore count as different, which matches
      // WriteTo writing the empty one and skipping the null one.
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

    /// <summary>
    /// XORs the hash codes of all non-default fields into a seed of 1. Default values are skipped
    /// on both sides in the same way, so two instances that Equals calls equal always get the same
    /// hash. Changing a field after the object is stored in a hash-based collection changes its
    /// hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string is left out of the hash, so an instance whose only content is Title1 = ""
      // hashes the same as a new one, as Equals also requires.
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
      if (ShowProgress1 != false) hash ^= ShowProgress1.GetHashCode();
      if (ProgressFormat1.Length != 0) hash ^= ProgressFormat1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      // The test is on the backing field, so a present but empty sub-message still adds its own
      // hash and an absent one adds nothing.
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
    /// JsonFormatter.ToDiagnosticString renders the message as JSON text for logs and the debugger,
    /// and that is what the DebuggerDisplay attribute shows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-default fields, each as its tag followed by its value, in ascending
    /// field-number order. Sub-messages are written with a length prefix. The bytes written must
    /// total exactly what CalculateSize returns, so any change here needs the matching change
    /// there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Title1.Length != 0) {
        // The tag is 10 for field 1 with wire type 2, and WriteString then adds the UTF-8 byte
        // length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Description1);
      }
      // A non-null sub-message is written even when it has no content of its own, as tag 42
      // followed by a zero length, so a reader sees it as present.
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(Primary1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(64);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        // The varint form of tag 130: the low seven bits (2) with the continuation bit set give
        // 130, and the remaining bits (1) give the second byte.
        output.WriteRawTag(130, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(136, 1);
        // WriteInt32 sign-extends negatives, so Priority1 = -1 becomes ten bytes after the two tag
        // bytes.
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Tag 256 as a varint: the low seven bits are 0, so with the continuation flag the first
        // byte is 128, and 256 >> 7 = 2 gives the second.
        output.WriteRawTag(128, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Tag 266 = (33 << 3) | 2, whose varint bytes are 138 and 2.
        output.WriteRawTag(138, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// Adds up the encoded length using the same skip-default tests as WriteTo. Each term is the
    /// tag size (1 byte for fields 1–15, 2 bytes for fields 16–33) plus the payload size. Callers
    /// use the total for length prefixes and buffer sizing, so it must never drift from WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Title1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For Title1 = "abc" that
        // gives 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (ProgressFormat1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, so an empty but
        // present sub-message still costs 1 + 1 = 2 bytes.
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
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        // Two tag bytes from here on, because the field numbers are 16 or above.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // ComputeInt32Size depends on the value. Priority1 = 300 gives 2 + 2 = 4 bytes, while
        // Priority1 = -1 gives 2 + 10 = 12.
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
    /// Overlays another instance onto this one. A non-default scalar, string or byte value in other
    /// replaces ours, but a default value in other never clears ours: if this.Priority1 is 5 and
    /// other.Priority1 is 0, the result keeps 5. Sub-messages are merged recursively rather than
    /// replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DestroyXUnitsObjectiveDataContract other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Assigning through the property repeats the null check, which cannot fail here because
      // other's strings are non-null.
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
      // If this side has no sub-message yet, an empty one is created first and other's contents
      // are merged into it. The result is a separate instance, not other's reference, so later
      // changes to other's sub-message do not show up here.
      if (other.currentObjectiveStatus1_ != null) {
        if (currentObjectiveStatus1_ == null) {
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
        // The ByteString is taken by reference, which relies on its immutability.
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
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input or the current length limit. The
    /// decoded values are applied on top of the current contents instead of resetting first, so
    /// calling this on a populated instance merges. When a scalar field appears more than once, the
    /// last value wins, and a repeated sub-message field merges into the same instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A zero tag ends the loop because field number 0 is never valid, and the reader uses 0 to
      // signal the end.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag has its value skipped and dropped, so fields unknown to this
            // schema do not survive a read-then-write round trip.
            input.SkipLastField();
            break;
          // Each case value is the full tag, combining field number and wire type. A known field
          // that arrives with an unexpected wire type gets a different tag and falls to the
          // default skip branch.
          case 10: {
            Title1 = input.ReadString();
            break;
          }
          case 16: {
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 26: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 34: {
            Description1 = input.ReadString();
            break;
          }
          case 42: {
            // The sub-message is created lazily, so it is non-null afterwards even if the nested
            // bytes are empty, which matches how WriteTo treats a present but empty sub-message.
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 48: {
            Primary1 = input.ReadBool();
            break;
          }
          case 56: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 64: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 72: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 82: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 90: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 98: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 106: {
            if (position1_ == null) {
              position1_ = new NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 114: {
            if (localPosition1_ == null) {
              localPosition1_ = new NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 122: {
            if (rotation1_ == null) {
              rotation1_ = new NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          // ReadTag returns the decoded tag value, so this two-byte tag appears here as 130 rather
          // than as its raw bytes 130 and 1.
          case 130: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 136: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 144: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 154: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 160: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 168: {
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 176: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 186: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 192: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 202: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 210: {
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 218: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 224: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 232: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 240: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 248: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          // The decoded form of the two raw bytes 128 and 2 that WriteTo emits for
          // BuiltItemRegistry1.
          case 256: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // Field 33 with wire type 2, written on the wire as the bytes 138 and 2.
          case 266: {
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
    #endregion
}
