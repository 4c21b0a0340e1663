/*
 * Defines one Protocol Buffers message type with 47 numbered fields: ints, bools, strings, a byte
 * blob, and nested message fields of the types FlattenedArray, EnumMember and NestedClass. Parsing
 * runs through Parser or MergeFrom(CodedInputStream), which dispatches on each wire tag into the
 * private backing fields. Writing runs through CalculateSize and WriteTo, which must test the same
 * conditions and emit the same tags in the same ascending field order. Zero, false, empty and null
 * all count as absent: such fields are never written, add nothing to the hash and are ignored by
 * MergeFrom(other). Clone and the copy constructor give each copy its own nested message objects,
 * while strings and the byte blob are shared by reference.
 */
using pb = Google.Protobuf;
using pbc = Google.Protobuf.Collections;
using pbr = Google.Protobuf.Reflection;
using scg = System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Each field is a private backing field behind a public property. Message-typed fields stay null
  /// until they are assigned, merged or parsed, and every method below treats null as "not present"
  /// rather than as an error.
  /// </summary>
  public sealed class ArtilleryObjectiveDataContract : pb::IMessage<ArtilleryObjectiveDataContract> {
    /// <summary>
    /// One parser is shared by all callers. Its factory supplies a fresh empty instance, which
    /// parsing then fills through MergeFrom(CodedInputStream), so a parsed object never shares
    /// state with an earlier one.
    /// </summary>
    private static readonly pb::MessageParser<ArtilleryObjectiveDataContract> _parser = new pb::MessageParser<ArtilleryObjectiveDataContract>(() => new ArtilleryObjectiveDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArtilleryObjectiveDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Static descriptor used for reflection and JSON formatting.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by position 455 in the reflection class's MessageTypes list, so the
      // lookup is only right while that list keeps its current order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[455]; }
    }

    /// <summary>
    /// The explicit interface member returns the same static descriptor, so code holding only an
    /// IMessage reference sees the same metadata as code using the static property.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Each FieldNumber constant is the schema number of the field declared below it. The wire tag
    /// used by WriteTo and MergeFrom is number × 8 plus the wire type, so field 1, a bool with
    /// varint wire type 0, becomes tag 8.
    /// </summary>
    public const int StartTimerAtRoundEnd1FieldNumber = 1;
    private bool startTimerAtRoundEnd1_;
    /// <summary>
    /// Field 2 is an int32 with tag 2 × 8 + 0 = 16. A zero value is never written, so after a round
    /// trip a zero and an unset value cannot be told apart.
    /// </summary>
    public const int Damage1FieldNumber = 2;
    private int damage1_;
    /// <summary>
    /// Field 3 is a nested message with the length-delimited wire type 2, so its tag is 3 × 8 + 2 =
    /// 26. A null backing field means the field is absent.
    /// </summary>
    public const int RegionRefList1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray regionRefList1_;
    public const int IncludeProjectileVFX1FieldNumber = 4;
    private bool includeProjectileVFX1_;
    public const int PrivateStartTimerAtRoundEnd1FieldNumber = 5;
    private bool privateStartTimerAtRoundEnd1_;
    /// <summary>
    /// EnumMember values are held as nested messages, not as C# enums. They are written with
    /// WriteMessage, compared with object.Equals and merged field by field, the same way as the
    /// other message-typed fields.
    /// </summary>
    public const int DurationType1FieldNumber = 6;
    private global::BattleTech.DataObjects.EnumMember durationType1_;
    public const int DurationToCount1FieldNumber = 7;
    private int durationToCount1_;
    public const int DurationRemaining1FieldNumber = 8;
    private int durationRemaining1_;
    public const int RestartTimerCount1FieldNumber = 9;
    private int restartTimerCount1_;
    public const int RestartTimerRemaining1FieldNumber = 10;
    private int restartTimerRemaining1_;
    public const int DurationCompleteAction1FieldNumber = 11;
    private global::BattleTech.DataObjects.EnumMember durationCompleteAction1_;
    public const int TimerComplete1FieldNumber = 12;
    private bool timerComplete1_;
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 13;
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    /// <summary>
    /// String fields start as the empty string rather than null. This lets WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom test Length directly, and the string setters keep that rule by
    /// rejecting null.
    /// </summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 14;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    /// <summary>
    /// Field 15 gives tag 15 × 8 + 2 = 122, the last tag that fits in one varint byte. Every field
    /// from 16 onward needs a two-byte tag.
    /// </summary>
    public const int Title1FieldNumber = 15;
    private string title1_ = "";
    /// <summary>
    /// Field 16 is the first field with a two-byte tag: 16 × 8 + 0 = 128, which does not fit in
    /// seven bits.
    /// </summary>
    public const int ShowProgress1FieldNumber = 16;
    private bool showProgress1_;
    public const int ProgressFormat1FieldNumber = 17;
    private string progressFormat1_ = "";
    public const int Description1FieldNumber = 18;
    private string description1_ = "";
    public const int CurrentObjectiveStatus1FieldNumber = 19;
    private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;
    public const int Primary1FieldNumber = 20;
    private bool primary1_;
    public const int Priority1FieldNumber = 21;
    private int priority1_;
    public const int InvertObjective1FieldNumber = 22;
    private bool invertObjective1_;
    public const int DisplayToUser1FieldNumber = 23;
    private bool displayToUser1_;
    public const int UseBeacon1FieldNumber = 24;
    private bool useBeacon1_;
    public const int MarkUnitsWith1FieldNumber = 25;
    private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;
    public const int AudioTracksDistanceToObjective1FieldNumber = 26;
    private bool audioTracksDistanceToObjective1_;
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 27;
    private int objectiveOnContactAudioEventEntryIndex1_;
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 28;
    private string objectiveOnContactAudioEventEntryText1_ = "";
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 29;
    private int objectiveTracksHealthRTPCIndex1_;
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 30;
    private string objectiveTracksHealthRTPCText1_ = "";
    public const int EncounterObjectGuid1FieldNumber = 31;
    private string encounterObjectGuid1_ = "";
    /// <summary>
    /// Field 32 gives tag 32 × 8 + 2 = 258, which WriteTo emits as the two varint bytes 130 and 2.
    /// </summary>
    public const int EncounterTags1FieldNumber = 32;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    public const int Position1FieldNumber = 33;
    private global::BattleTech.DataObjects.NestedClass position1_;
    public const int LocalPosition1FieldNumber = 34;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    public const int Rotation1FieldNumber = 35;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    public const int EncounterObjectName1FieldNumber = 36;
    private string encounterObjectName1_ = "";
    /// <summary>
    /// The byte blob defaults to ByteString.Empty, not null, for the same reason as the strings:
    /// size and write checks test Length without a null check.
    /// </summary>
    public const int MachineBytes1FieldNumber = 37;
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    public const int MessageMemory1FieldNumber = 38;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    public const int SubscribedToSignals1FieldNumber = 39;
    private bool subscribedToSignals1_;
    public const int SubscribedToMessages1FieldNumber = 40;
    private bool subscribedToMessages1_;
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 41;
    private bool localIsPartOfPrimaryContractObjective1_;
    public const int AutoMarkRegionAsDangerous1FieldNumber = 42;
    private bool autoMarkRegionAsDangerous1_;
    public const int SavedMessageMemory1FieldNumber = 43;
    private bool savedMessageMemory1_;
    public const int BuiltItemRegistry1FieldNumber = 44;
    private bool builtItemRegistry1_;
    public const int LinkedTimerObjective1FieldNumber = 45;
    private global::BattleTech.DataObjects.NestedClass linkedTimerObjective1_;
    public const int ForceShowRegionWhenActive1FieldNumber = 46;
    private bool forceShowRegionWhenActive1_;
    /// <summary>
    /// Field 47 is the highest number here: 47 × 8 + 2 = 378, which is written as the bytes 250 and
    /// 2 (378 − 256 = 122, plus the continuation bit 128).
    /// </summary>
    public const int TimerStatus1FieldNumber = 47;
    private global::BattleTech.DataObjects.EnumMember timerStatus1_;

    /// <summary>
    /// Leaves every field at its absent value: zero or false scalars, empty strings, an empty byte
    /// blob and null messages. A freshly built instance therefore writes zero bytes and hashes to
    /// 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArtilleryObjectiveDataContract() {
    }

    /// <summary>
    /// Copies scalars, strings and the byte blob by plain assignment. Every non-null message field
    /// is replaced by the result of that field's own Clone, so the copy holds its own nested
    /// objects rather than the source's references, and a null in other stays null. The fields of
    /// other are read without a null check, so a null argument throws.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArtilleryObjectiveDataContract(ArtilleryObjectiveDataContract other) : this() {
      startTimerAtRoundEnd1_ = other.startTimerAtRoundEnd1_;
      damage1_ = other.damage1_;
      // Tests the backing field and then reads through the property. Both give the same reference
      // because the getter has no logic.
      RegionRefList1 = other.regionRefList1_ != null ? other.RegionRefList1.Clone() : null;
      includeProjectileVFX1_ = other.includeProjectileVFX1_;
      privateStartTimerAtRoundEnd1_ = other.privateStartTimerAtRoundEnd1_;
      DurationType1 = other.durationType1_ != null ? other.DurationType1.Clone() : null;
      durationToCount1_ = other.durationToCount1_;
      durationRemaining1_ = other.durationRemaining1_;
      restartTimerCount1_ = other.restartTimerCount1_;
      restartTimerRemaining1_ = other.restartTimerRemaining1_;
      DurationCompleteAction1 = other.durationCompleteAction1_ != null ? other.DurationCompleteAction1.Clone() : null;
      timerComplete1_ = other.timerComplete1_;
      objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
      // Strings are immutable, so sharing the reference with other is enough. Later edits to
      // either object replace the reference rather than changing the shared text.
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
      // The byte blob is assigned, not copied, so both instances refer to the same ByteString
      // value.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      autoMarkRegionAsDangerous1_ = other.autoMarkRegionAsDangerous1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      LinkedTimerObjective1 = other.linkedTimerObjective1_ != null ? other.LinkedTimerObjective1.Clone() : null;
      forceShowRegionWhenActive1_ = other.forceShowRegionWhenActive1_;
      TimerStatus1 = other.timerStatus1_ != null ? other.TimerStatus1.Clone() : null;
    }

    /// <summary>
    /// Returns a copy made through the copy constructor; that constructor decides which members are
    /// cloned and which are shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArtilleryObjectiveDataContract Clone() {
      return new ArtilleryObjectiveDataContract(this);
    }

    /// <summary>
    /// The scalar setters accept any value without checks. False is both the default and the value
    /// that is never written, so a reader of the output cannot tell false from unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StartTimerAtRoundEnd1 {
      get { return startTimerAtRoundEnd1_; }
      set {
        startTimerAtRoundEnd1_ = value;
      }
    }

    /// <summary>
    /// Damage1 is stored as-is. Negative numbers are valid, but they are the most expensive to
    /// write: CalculateSize counts 10 value bytes for any negative int32.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Damage1 {
      get { return damage1_; }
      set {
        damage1_ = value;
      }
    }

    /// <summary>
    /// The message-typed setters accept null, which removes the field from WriteTo and
    /// CalculateSize. A non-null value is stored by reference, so later edits made through the
    /// caller's object show up in this message too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray RegionRefList1 {
      get { return regionRefList1_; }
      set {
        regionRefList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IncludeProjectileVFX1 {
      get { return includeProjectileVFX1_; }
      set {
        includeProjectileVFX1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PrivateStartTimerAtRoundEnd1 {
      get { return privateStartTimerAtRoundEnd1_; }
      set {
        privateStartTimerAtRoundEnd1_ = value;
      }
    }

    /// <summary>
    /// Same rule as RegionRefList1: null means absent, and the assigned reference is kept rather
    /// than copied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DurationType1 {
      get { return durationType1_; }
      set {
        durationType1_ = value;
      }
    }

    /// <summary>
    /// Like the other timer counters, this int32 is stored unchecked, and only a non-zero value is
    /// serialized.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationToCount1 {
      get { return durationToCount1_; }
      set {
        durationToCount1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationRemaining1 {
      get { return durationRemaining1_; }
      set {
        durationRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RestartTimerCount1 {
      get { return restartTimerCount1_; }
      set {
        restartTimerCount1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RestartTimerRemaining1 {
      get { return restartTimerRemaining1_; }
      set {
        restartTimerRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DurationCompleteAction1 {
      get { return durationCompleteAction1_; }
      set {
        durationCompleteAction1_ = value;
      }
    }

    /// <summary>
    /// Plain bool flag; only true is written, as tag 96 (12 × 8).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool TimerComplete1 {
      get { return timerComplete1_; }
      set {
        timerComplete1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>
    /// CheckNotNull throws ArgumentNullException for null, which keeps in place the empty-string
    /// default that the Length checks elsewhere depend on. An empty string is accepted and behaves
    /// as "absent".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Same null rule as the other strings. Title1 is the last string field whose tag (122) fits in
    /// one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    /// <summary>
    /// Same null rule. From field 17 onward, every serialized field costs two tag bytes in
    /// CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Null means absent, as with the other EnumMember fields; a non-null value is kept as the same
    /// reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>
    /// Plain int32 with no range check. Zero is never written, so after a round trip a zero
    /// priority and an unset priority look the same.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Held as an ordinary string. No format is checked here, only non-null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The NestedClass fields EncounterTags1, Position1, LocalPosition1 and Rotation1 follow the
    /// message-field rules: a null value is absent, and a set value is a shared reference until
    /// Clone is used.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// A null value is rejected like the strings; ByteString.Empty is the value that means
    /// "absent".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Another nested message. MergeFrom(other) merges into an existing MessageMemory1 instead of
    /// replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoMarkRegionAsDangerous1 {
      get { return autoMarkRegionAsDangerous1_; }
      set {
        autoMarkRegionAsDangerous1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>
    /// Null means absent; the stored reference is shared with the caller that assigned it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ForceShowRegionWhenActive1 {
      get { return forceShowRegionWhenActive1_; }
      set {
        forceShowRegionWhenActive1_ = value;
      }
    }

    /// <summary>
    /// The last field, number 47. Any new field must also be added to the copy constructor, Equals,
    /// GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TimerStatus1 {
      get { return timerStatus1_; }
      set {
        timerStatus1_ = value;
      }
    }

    /// <summary>
    /// The as cast turns any other type, or null, into null, which the typed overload then answers
    /// with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArtilleryObjectiveDataContract);
    }

    /// <summary>
    /// Returns false for null and true for the same reference. Otherwise it compares every field in
    /// field-number order and stops at the first difference. The message fields use object.Equals,
    /// so two nulls are equal, null against an instance is unequal, and two instances defer to the
    /// nested type's Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArtilleryObjectiveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bools and ints are compared by value. Strings use the C# string operator, which compares
      // their contents, not their references.
      if (StartTimerAtRoundEnd1 != other.StartTimerAtRoundEnd1) return false;
      if (Damage1 != other.Damage1) return false;
      if (!object.Equals(RegionRefList1, other.RegionRefList1)) return false;
      if (IncludeProjectileVFX1 != other.IncludeProjectileVFX1) return false;
      if (PrivateStartTimerAtRoundEnd1 != other.PrivateStartTimerAtRoundEnd1) return false;
      if (!object.Equals(DurationType1, other.DurationType1)) return false;
      if (DurationToCount1 != other.DurationToCount1) return false;
      if (DurationRemaining1 != other.DurationRemaining1) return false;
      if (RestartTimerCount1 != other.RestartTimerCount1) return false;
      if (RestartTimerRemaining1 != other.RestartTimerRemaining1) return false;
      if (!object.Equals(DurationCompleteAction1, other.DurationCompleteAction1)) return false;
      if (TimerComplete1 != other.TimerComplete1) return false;
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) return false;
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
      // For nested messages, an empty instance and null count as different here, even though
      // WriteTo writes an empty nested message but writes nothing for null.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (AutoMarkRegionAsDangerous1 != other.AutoMarkRegionAsDangerous1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      if (ForceShowRegionWhenActive1 != other.ForceShowRegionWhenActive1) return false;
      if (!object.Equals(TimerStatus1, other.TimerStatus1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not at its default, so an empty
    /// instance hashes to 1. The conditions match WriteTo, and fields that Equals treats as equal
    /// give equal hashes, so equal instances always hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR lets matching hashes cancel. With only StartTimerAtRoundEnd1 and IncludeProjectileVFX1
      // set true, the hash is 1 ^ 1 ^ 1 = 1, the same as an empty instance, so callers must rely
      // on Equals to separate them.
      if (StartTimerAtRoundEnd1 != false) hash ^= StartTimerAtRoundEnd1.GetHashCode();
      if (Damage1 != 0) hash ^= Damage1.GetHashCode();
      // The message fields are tested through their backing fields; a null contributes nothing.
      if (regionRefList1_ != null) hash ^= RegionRefList1.GetHashCode();
      if (IncludeProjectileVFX1 != false) hash ^= IncludeProjectileVFX1.GetHashCode();
      if (PrivateStartTimerAtRoundEnd1 != false) hash ^= PrivateStartTimerAtRoundEnd1.GetHashCode();
      if (durationType1_ != null) hash ^= DurationType1.GetHashCode();
      if (DurationToCount1 != 0) hash ^= DurationToCount1.GetHashCode();
      if (DurationRemaining1 != 0) hash ^= DurationRemaining1.GetHashCode();
      if (RestartTimerCount1 != 0) hash ^= RestartTimerCount1.GetHashCode();
      if (RestartTimerRemaining1 != 0) hash ^= RestartTimerRemaining1.GetHashCode();
      if (durationCompleteAction1_ != null) hash ^= DurationCompleteAction1.GetHashCode();
      if (TimerComplete1 != false) hash ^= TimerComplete1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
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
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (AutoMarkRegionAsDangerous1 != false) hash ^= AutoMarkRegionAsDangerous1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      if (ForceShowRegionWhenActive1 != false) hash ^= ForceShowRegionWhenActive1.GetHashCode();
      if (timerStatus1_ != null) hash ^= TimerStatus1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through the library's diagnostic formatter, which is meant
    /// for logs and debugging rather than for storage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each present field as its tag bytes followed by its value, in ascending field number
    /// order, skipping defaults. Nested messages go through WriteMessage, which writes a length
    /// prefix and then the body. The bytes written must equal CalculateSize's result, because
    /// enclosing messages size their length prefixes from it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StartTimerAtRoundEnd1 != false) {
        // Raw tag 8 is field 1 with wire type 0 (varint); WriteBool then adds one byte.
        output.WriteRawTag(8);
        output.WriteBool(StartTimerAtRoundEnd1);
      }
      if (Damage1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Damage1);
      }
      if (regionRefList1_ != null) {
        // Tag 26 is field 3 with length-delimited wire type 2, as used by every nested message,
        // string and byte field.
        output.WriteRawTag(26);
        output.WriteMessage(RegionRefList1);
      }
      if (IncludeProjectileVFX1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(IncludeProjectileVFX1);
      }
      if (PrivateStartTimerAtRoundEnd1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(PrivateStartTimerAtRoundEnd1);
      }
      if (durationType1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(DurationType1);
      }
      if (DurationToCount1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(DurationToCount1);
      }
      if (DurationRemaining1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(DurationRemaining1);
      }
      if (RestartTimerCount1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(RestartTimerCount1);
      }
      if (RestartTimerRemaining1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RestartTimerRemaining1);
      }
      if (durationCompleteAction1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(DurationCompleteAction1);
      }
      if (TimerComplete1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(TimerComplete1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      // A string is written only when its Length is not zero, so empty text never reaches the
      // output.
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (Title1.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        // Field 16 gives tag 128, which the varint encoding splits into 128 (the low seven bits,
        // all zero, plus the continuation bit) and 1 (the remaining high bits).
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
        // Tag 258 for field 32: the low seven bits, 2, plus the continuation bit give 130, and 258
        // >> 7 gives 2.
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
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(170, 2);
        // WriteBytes writes a length prefix followed by the raw bytes of the blob, unchanged.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(192, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(200, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (AutoMarkRegionAsDangerous1 != false) {
        output.WriteRawTag(208, 2);
        output.WriteBool(AutoMarkRegionAsDangerous1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(216, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(224, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
      if (ForceShowRegionWhenActive1 != false) {
        output.WriteRawTag(240, 2);
        output.WriteBool(ForceShowRegionWhenActive1);
      }
      if (timerStatus1_ != null) {
        // Tag 378 for field 47 becomes the bytes 250 and 2. This must stay in step with case 378
        // in MergeFrom(CodedInputStream) and with the 2-byte tag cost in CalculateSize.
        output.WriteRawTag(250, 2);
        output.WriteMessage(TimerStatus1);
      }
    }

    /// <summary>
    /// Adds up tag bytes and value bytes for each field that WriteTo would write, using the same
    /// conditions. A tag costs 1 byte for fields 1 to 15 and 2 bytes for fields 16 to 47. For
    /// example, an instance with only Damage1 = 300 and Title1 = "abc" needs 1 + 2 for the int (300
    /// needs two varint bytes) plus 1 + 4 for the string (one length byte and three characters), 8
    /// bytes in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StartTimerAtRoundEnd1 != false) {
        // A bool always costs one value byte, so a true field in the first fifteen costs 1 + 1
        // bytes.
        size += 1 + 1;
      }
      if (Damage1 != 0) {
        // ComputeInt32Size sign-extends negative values to 64 bits, so Damage1 = -1 costs 1 + 10 =
        // 11 bytes, while Damage1 = 5 costs 1 + 1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Damage1);
      }
      if (regionRefList1_ != null) {
        // ComputeMessageSize adds the nested message's own CalculateSize and the varint length
        // prefix that WriteMessage writes before it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegionRefList1);
      }
      if (IncludeProjectileVFX1 != false) {
        size += 1 + 1;
      }
      if (PrivateStartTimerAtRoundEnd1 != false) {
        size += 1 + 1;
      }
      if (durationType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationType1);
      }
      if (DurationToCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationToCount1);
      }
      if (DurationRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationRemaining1);
      }
      if (RestartTimerCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestartTimerCount1);
      }
      if (RestartTimerRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestartTimerRemaining1);
      }
      if (durationCompleteAction1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationCompleteAction1);
      }
      if (TimerComplete1 != false) {
        size += 1 + 1;
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (Title1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // From field 16 on, the tag takes two bytes, so a true bool here costs 2 + 1 = 3 bytes.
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
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize counts the length prefix plus the blob length; a 200-byte blob costs 2
        // + 2 + 200 bytes, because 200 needs a two-byte length varint.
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
      if (AutoMarkRegionAsDangerous1 != false) {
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
      if (ForceShowRegionWhenActive1 != false) {
        size += 2 + 1;
      }
      if (timerStatus1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TimerStatus1);
      }
      return size;
    }

    /// <summary>
    /// Folds other into this instance and ignores a null other. Each scalar, string or byte field
    /// is copied only when other holds a non-default value, so a merge can never reset a field back
    /// to 0, false or empty. Message fields are merged recursively instead of being replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArtilleryObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      // Only true is copied; a false in other leaves this instance's flag as it was.
      if (other.StartTimerAtRoundEnd1 != false) {
        StartTimerAtRoundEnd1 = other.StartTimerAtRoundEnd1;
      }
      if (other.Damage1 != 0) {
        Damage1 = other.Damage1;
      }
      // When this side is still null, an empty target is created through the backing field and
      // filled by the nested MergeFrom. That way this instance gets its own object instead of
      // taking other's reference, unlike the copy constructor's Clone-and-assign.
      if (other.regionRefList1_ != null) {
        if (regionRefList1_ == null) {
          regionRefList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        RegionRefList1.MergeFrom(other.RegionRefList1);
      }
      if (other.IncludeProjectileVFX1 != false) {
        IncludeProjectileVFX1 = other.IncludeProjectileVFX1;
      }
      if (other.PrivateStartTimerAtRoundEnd1 != false) {
        PrivateStartTimerAtRoundEnd1 = other.PrivateStartTimerAtRoundEnd1;
      }
      if (other.durationType1_ != null) {
        if (durationType1_ == null) {
          durationType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DurationType1.MergeFrom(other.DurationType1);
      }
      if (other.DurationToCount1 != 0) {
        DurationToCount1 = other.DurationToCount1;
      }
      if (other.DurationRemaining1 != 0) {
        DurationRemaining1 = other.DurationRemaining1;
      }
      if (other.RestartTimerCount1 != 0) {
        RestartTimerCount1 = other.RestartTimerCount1;
      }
      if (other.RestartTimerRemaining1 != 0) {
        RestartTimerRemaining1 = other.RestartTimerRemaining1;
      }
      if (other.durationCompleteAction1_ != null) {
        if (durationCompleteAction1_ == null) {
          durationCompleteAction1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DurationCompleteAction1.MergeFrom(other.DurationCompleteAction1);
      }
      if (other.TimerComplete1 != false) {
        TimerComplete1 = other.TimerComplete1;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        ObjectiveOnActivatedAudioEventEntryIndex1 = other.ObjectiveOnActivatedAudioEventEntryIndex1;
      }
      // The string is assigned through its setter. It cannot be null because other's own setter
      // already rejected null.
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
      if (other.MachineBytes1.Length != 0) {
        // The byte blob is taken by reference from other when it is non-empty.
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
      if (other.AutoMarkRegionAsDangerous1 != false) {
        AutoMarkRegionAsDangerous1 = other.AutoMarkRegionAsDangerous1;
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
      if (other.ForceShowRegionWhenActive1 != false) {
        ForceShowRegionWhenActive1 = other.ForceShowRegionWhenActive1;
      }
      if (other.timerStatus1_ != null) {
        if (timerStatus1_ == null) {
          timerStatus1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TimerStatus1.MergeFrom(other.TimerStatus1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input, and dispatches on the full tag
    /// value, which is the field number and the wire type together. The fields are not cleared
    /// first, so parsing into a used instance keeps any field missing from the input. A scalar seen
    /// twice keeps its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, and known field numbers arriving with an unexpected wire type, are
          // skipped. The skipped data is not kept, so writing the instance back drops it.
          default:
            input.SkipLastField();
            break;
          // ReadTag returns the decoded tag number, not its raw bytes, so each case value is field
          // × 8 + wire type: 8 is field 1 as a varint bool.
          case 8: {
            StartTimerAtRoundEnd1 = input.ReadBool();
            break;
          }
          case 16: {
            Damage1 = input.ReadInt32();
            break;
          }
          case 26: {
            // A message seen more than once is merged into the same object rather than replaced,
            // so repeated parts of a nested message accumulate.
            if (regionRefList1_ == null) {
              regionRefList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(regionRefList1_);
            break;
          }
          case 32: {
            IncludeProjectileVFX1 = input.ReadBool();
            break;
          }
          case 40: {
            PrivateStartTimerAtRoundEnd1 = input.ReadBool();
            break;
          }
          case 50: {
            if (durationType1_ == null) {
              durationType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(durationType1_);
            break;
          }
          case 56: {
            DurationToCount1 = input.ReadInt32();
            break;
          }
          case 64: {
            DurationRemaining1 = input.ReadInt32();
            break;
          }
          case 72: {
            RestartTimerCount1 = input.ReadInt32();
            break;
          }
          case 80: {
            RestartTimerRemaining1 = input.ReadInt32();
            break;
          }
          case 90: {
            if (durationCompleteAction1_ == null) {
              durationCompleteAction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(durationCompleteAction1_);
            break;
          }
          case 96: {
            TimerComplete1 = input.ReadBool();
            break;
          }
          case 104: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 114: {
            // The value read is stored through the setter and its null check; an empty string read
            // here is stored but will not be written back.
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 122: {
            Title1 = input.ReadString();
            break;
          }
          // Case 128 is the decoded value of the two-byte tag 128, 1 that WriteTo emits for field
          // 16.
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
          // Tag 258 is field 32, length-delimited; it arrives on the wire as bytes 130, 2 and is
          // decoded to 258 before this switch.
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
          case 298: {
            // ReadBytes reads a length prefix and then that many bytes into a new ByteString that
            // replaces the previous blob.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 306: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 312: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 320: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 328: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 336: {
            AutoMarkRegionAsDangerous1 = input.ReadBool();
            break;
          }
          case 344: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 352: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          case 362: {
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
          case 368: {
            ForceShowRegionWhenActive1 = input.ReadBool();
            break;
          }
          // Tag 378 is field 47, the highest field this type reads; anything above it falls into
          // the default case and is skipped.
          case 378: {
            if (timerStatus1_ == null) {
              timerStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(timerStatus1_);
            break;
          }
        }
      }
    }

  }

  #endregion

}
