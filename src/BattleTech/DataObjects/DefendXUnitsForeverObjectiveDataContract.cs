/*
 * Holds one objective's settings and runtime flags as a protobuf message, and converts it to and
 * from the protobuf wire format with Google.Protobuf. Data comes in through the property setters,
 * the copy constructor, MergeFrom from another instance, or MergeFrom from a CodedInputStream
 * driven by Parser. It goes out through WriteTo, whose byte count CalculateSize predicts. Each
 * scalar field treats its default (0, false, empty string or bytes) as unset, and each nested
 * message treats null as unset, so WriteTo, CalculateSize, GetHashCode and both MergeFrom
 * overloads skip those cases alike.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed message with thirty-five fields numbered 1 through 35. The nested fields are
  /// NestedClass or EnumMember instances; the rest are int, bool, string or ByteString values.
  /// </summary>
  public sealed class DefendXUnitsForeverObjectiveDataContract : pb::IMessage<DefendXUnitsForeverObjectiveDataContract> {
    /// <summary>
    /// Shared parser whose factory yields a fresh empty instance; the library fills that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DefendXUnitsForeverObjectiveDataContract> _parser = new pb::MessageParser<DefendXUnitsForeverObjectiveDataContract>(() => new DefendXUnitsForeverObjectiveDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DefendXUnitsForeverObjectiveDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position 66 in the MessageTypes list of DataObjectsReflection,
      // so the result depends on that list's order.
      get { return DataObjectsReflection.Descriptor.MessageTypes[66]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static Descriptor, so instance lookups
    /// and type lookups return the same object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every string at "", MachineBytes1 at ByteString.Empty, numbers at 0, bools at false
    /// and nested messages at null. These are exactly the values the serializers treat as absent,
    /// so a new instance writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsForeverObjectiveDataContract() {
    }

    /// <summary>
    /// Copies other field by field. Nested messages go through their own Clone, and a null one
    /// stays null. Ints and bools are copied by value. Passing a null other throws
    /// NullReferenceException on the first field access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsForeverObjectiveDataContract(DefendXUnitsForeverObjectiveDataContract other) : this() {
      RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
      numberOfUnitsToDefend1_ = other.numberOfUnitsToDefend1_;
      // String fields go straight into the backing fields and skip CheckNotNull. The source's
      // fields cannot be null, because they start as "" and are only written through null-checked
      // setters or through this constructor.
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      // EnumMember fields follow the same null-or-Clone rule as the NestedClass fields.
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
      // ByteString is immutable, so both messages can hold one instance.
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
    /// Returns a new instance built by the copy constructor, which in turn calls Clone on each
    /// non-null nested message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsForeverObjectiveDataContract Clone() {
      return new DefendXUnitsForeverObjectiveDataContract(this);
    }

    /// <summary>
    /// Field 1 on the wire. Its tag is (1 &lt;&lt; 3) | 2 = 10, wire type 2 being the
    /// length-delimited form used for nested messages.
    /// </summary>
    public const int RequiredTagsOnUnit1FieldNumber = 1;
    /// <summary>
    /// Null means absent: WriteTo, CalculateSize and GetHashCode skip it, and parsing or merging
    /// creates an instance on first use.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
      get { return requiredTagsOnUnit1_; }
      set {
        // Unlike the string setters, this accepts null and stores the given reference as is.
        requiredTagsOnUnit1_ = value;
      }
    }

    /// <summary>
    /// Field 2 is a varint with tag (2 &lt;&lt; 3) | 0 = 16. A value of 0 is never written, so 0
    /// and "not sent" read back the same.
    /// </summary>
    public const int NumberOfUnitsToDefend1FieldNumber = 2;
    private int numberOfUnitsToDefend1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumberOfUnitsToDefend1 {
      get { return numberOfUnitsToDefend1_; }
      set {
        numberOfUnitsToDefend1_ = value;
      }
    }

    public const int Title1FieldNumber = 3;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in the serializers need no null test.
    /// </summary>
    private string title1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        // Rejects null with ArgumentNullException through ProtoPreconditions.CheckNotNull, which
        // keeps the non-null rule the serializers rely on.
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4, bool varint with tag (4 &lt;&lt; 3) | 0 = 32. Only true is written, as a single
    /// byte 1.
    /// </summary>
    public const int ShowProgress1FieldNumber = 4;
    private bool showProgress1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    /// <summary>
    /// Field 5 string with tag (5 &lt;&lt; 3) | 2 = 42, the literal used by WriteTo and by the
    /// parser.
    /// </summary>
    public const int ProgressFormat1FieldNumber = 5;
    private string progressFormat1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Description1FieldNumber = 6;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 7 holds a nested EnumMember message with tag (7 &lt;&lt; 3) | 2 = 58. Null counts as
    /// absent.
    /// </summary>
    public const int CurrentObjectiveStatus1FieldNumber = 7;
    private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    /// <summary>
    /// Field 8 bool with tag (8 &lt;&lt; 3) | 0 = 64.
    /// </summary>
    public const int Primary1FieldNumber = 8;
    private bool primary1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>
    /// Field 9 bool with tag 72.
    /// </summary>
    public const int InvertObjective1FieldNumber = 9;
    private bool invertObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    /// <summary>
    /// Field 10 bool with tag 80. Its FieldNumber constant is also passed to WriteRawTag for field
    /// 1, because both values are 10.
    /// </summary>
    public const int DisplayToUser1FieldNumber = 10;
    private bool displayToUser1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>
    /// Field 11 bool with tag 88.
    /// </summary>
    public const int UseBeacon1FieldNumber = 11;
    private bool useBeacon1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>
    /// Field 12 holds a nested EnumMember with tag (12 &lt;&lt; 3) | 2 = 98.
    /// </summary>
    public const int MarkUnitsWith1FieldNumber = 12;
    private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    /// <summary>
    /// Field 13 string with tag 106. Like the other strings, it is never null and empty counts as
    /// absent.
    /// </summary>
    public const int EncounterObjectGuid1FieldNumber = 13;
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 14 nested message with tag 114.
    /// </summary>
    public const int EncounterTags1FieldNumber = 14;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>
    /// Field 15 with tag (15 &lt;&lt; 3) | 2 = 122. This is the last field whose tag fits in one
    /// byte.
    /// </summary>
    public const int Position1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first field with a two-byte tag. (16 &lt;&lt; 3) | 2 = 130, which needs
    /// eight bits, so as a varint it becomes the bytes 130, 1. Its constant, 16, is also reused as
    /// the raw tag for field 2.
    /// </summary>
    public const int LocalPosition1FieldNumber = 16;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>
    /// Field 17 nested message with tag 138, written as bytes 138, 1.
    /// </summary>
    public const int Rotation1FieldNumber = 17;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>
    /// Field 18 string with tag 146, written as bytes 146, 1.
    /// </summary>
    public const int EncounterObjectName1FieldNumber = 18;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 19 int with tag 152. Negative values are sign-extended on the wire, so -1 takes ten
    /// payload bytes.
    /// </summary>
    public const int Priority1FieldNumber = 19;
    private int priority1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>
    /// Field 20 int with tag 160.
    /// </summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 20;
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>
    /// Field 21 string with tag 170.
    /// </summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 21;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 22 bool with tag 176.
    /// </summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 22;
    private bool audioTracksDistanceToObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    public const int AudioTracksObjectiveHealth1FieldNumber = 23;
    private bool audioTracksObjectiveHealth1_;
    /// <summary>
    /// Marked obsolete, yet still copied, compared, hashed, written, sized, merged and parsed like
    /// every other field (field 23, tag 184).
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    /// <summary>
    /// Field 24 int with tag 192.
    /// </summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 24;
    private int objectiveOnContactAudioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>
    /// Field 25 string with tag 202.
    /// </summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 25;
    private string objectiveOnContactAudioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 26 int with tag 208. Its constant, 26, is also used as the raw tag for field 3.
    /// </summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 26;
    private int objectiveTracksHealthRTPCIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    /// <summary>
    /// Field 27 string with tag 218.
    /// </summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 27;
    private string objectiveTracksHealthRTPCText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MachineBytes1FieldNumber = 28;
    /// <summary>
    /// Starts as ByteString.Empty and, like the strings, is never null; a Length of 0 counts as
    /// absent.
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
    /// Field 29 nested message with tag (29 &lt;&lt; 3) | 2 = 234, written as bytes 234, 1.
    /// </summary>
    public const int MessageMemory1FieldNumber = 29;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>
    /// Field 30 bool with tag 240.
    /// </summary>
    public const int SubscribedToSignals1FieldNumber = 30;
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>
    /// Field 31 bool with tag 248, the last tag whose first byte stays under 256.
    /// </summary>
    public const int SubscribedToMessages1FieldNumber = 31;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>
    /// Field 32 raises the tag to (32 &lt;&lt; 3) | 0 = 256, written as the varint bytes 128, 2.
    /// Its constant, 32, is also used as the raw tag for field 4.
    /// </summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 32;
    private bool localIsPartOfPrimaryContractObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    /// <summary>
    /// Field 33 bool with tag 264.
    /// </summary>
    public const int SavedMessageMemory1FieldNumber = 33;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>
    /// Field 34 bool with tag 272.
    /// </summary>
    public const int BuiltItemRegistry1FieldNumber = 34;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>
    /// Field 35 nested message with tag (35 &lt;&lt; 3) | 2 = 282, written as bytes 154, 2.
    /// </summary>
    public const int LinkedTimerObjective1FieldNumber = 35;
    private global::BattleTech.DataObjects.NestedClass linkedTimerObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    /// <summary>
    /// The as cast turns null, or any object of another type, into null, and the typed overload
    /// answers that with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DefendXUnitsForeverObjectiveDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DefendXUnitsForeverObjectiveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference short-circuits to true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null nested messages as equal and a single null as unequal.
      // Otherwise it defers to the nested type's Equals.
      if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
      if (NumberOfUnitsToDefend1 != other.NumberOfUnitsToDefend1) return false;
      // String != compares values ordinally, so culture settings do not affect equality.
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
      // ByteString overloads != to compare contents rather than references.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      // Reaching here means all thirty-five fields matched.
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not at its default, using the same
    /// absent rules as WriteTo, so an all-default message hashes to 1. Because XOR is used, equal
    /// contributions cancel: with only Primary1 and InvertObjective1 true, each adds bool true's
    /// hash of 1, giving 1 ^ 1 ^ 1 = 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null nested message adds nothing; a non-null one adds whatever its own GetHashCode
      // returns.
      if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
      if (NumberOfUnitsToDefend1 != 0) hash ^= NumberOfUnitsToDefend1.GetHashCode();
      // Title1 is never null, so Length is read directly.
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
      // ByteString hashes its contents, which keeps this in line with the content comparison in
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through JsonFormatter.ToDiagnosticString, which is meant for
      // logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in ascending field-number order, as a raw tag followed by its
    /// value. The bytes written must equal CalculateSize, because ComputeMessageSize for this
    /// message, when it is nested elsewhere, uses that figure as the length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (requiredTagsOnUnit1_ != null) {
        // DisplayToUser1FieldNumber holds 10, which is passed here as the raw tag for field 1,
        // wire type 2: (1 << 3) | 2 = 10.
        output.WriteRawTag(DisplayToUser1FieldNumber);
        // WriteMessage emits the nested message's length prefix and then its bytes.
        output.WriteMessage(RequiredTagsOnUnit1);
      }
      if (NumberOfUnitsToDefend1 != 0) {
        // LocalPosition1FieldNumber holds 16, used here as the raw tag for field 2, wire type 0:
        // (2 << 3) | 0 = 16.
        output.WriteRawTag(LocalPosition1FieldNumber);
        output.WriteInt32(NumberOfUnitsToDefend1);
      }
      if (Title1.Length != 0) {
        // ObjectiveTracksHealthRTPCIndex1FieldNumber holds 26, used here as the tag for field 3,
        // wire type 2: (3 << 3) | 2 = 26.
        output.WriteRawTag(ObjectiveTracksHealthRTPCIndex1FieldNumber);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        // LocalIsPartOfPrimaryContractObjective1FieldNumber holds 32, used here as the tag for
        // field 4, wire type 0: (4 << 3) | 0 = 32.
        output.WriteRawTag(LocalIsPartOfPrimaryContractObjective1FieldNumber);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        // From here on the tags are literals; 42 is (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(64);
        output.WriteBool(Primary1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        // 130 = (16 << 3) | 2 does not fit in seven bits. It is split into 130 (the low bits plus
        // the continuation bit) and 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(152, 1);
        // WriteInt32 sign-extends negative values, so Priority1 = -1 writes ten payload bytes.
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(226, 1);
        // WriteBytes writes the length and then the raw bytes.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        // Field 32, wire type 0: 256 becomes the varint bytes 128, 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Field 35, wire type 2: 282 becomes 154, 2.
        output.WriteRawTag(154, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// For each field WriteTo would emit, adds its tag length (1 byte for fields 1 to 15, 2 for
    /// fields 16 to 35) plus its payload size. The skip conditions mirror WriteTo exactly, so a
    /// change to one needs the same change in the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (requiredTagsOnUnit1_ != null) {
        // ComputeMessageSize includes the nested length prefix. A nested payload of 3 bytes costs
        // 1 (tag) + 1 (length) + 3 = 5 here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
      }
      if (NumberOfUnitsToDefend1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfUnitsToDefend1);
      }
      if (Title1.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus the length prefix, so a three-letter ASCII
        // title costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // A true bool costs one tag byte and one value byte.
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
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        // Two tag bytes from field 16 onward, matching the 130, 1 written by WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // ComputeInt32Size returns 10 for any negative value, matching what WriteInt32 writes.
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
        // ComputeBytesSize counts the length prefix plus the raw byte count.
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
        // The last field also takes two tag bytes, 154 and 2.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LinkedTimerObjective1);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. A null other does nothing; scalars and strings are copied
    /// only when other's value is non-default; nested messages are merged recursively. Because
    /// defaults are skipped, merging cannot reset a field: with this.Priority1 = 5 and
    /// other.Priority1 = 0, Priority1 stays 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DefendXUnitsForeverObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      if (other.requiredTagsOnUnit1_ != null) {
        // Creates an empty target first, so a null field here still receives other's contents. An
        // existing nested instance is changed in place, and any other holder of that reference
        // sees the change.
        if (requiredTagsOnUnit1_ == null) {
          requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
      }
      if (other.NumberOfUnitsToDefend1 != 0) {
        NumberOfUnitsToDefend1 = other.NumberOfUnitsToDefend1;
      }
      if (other.Title1.Length != 0) {
        // Goes through the setter; other.Title1 is never null, so CheckNotNull passes.
        Title1 = other.Title1;
      }
      if (other.ShowProgress1 != false) {
        // Only true is copied, so merging can never turn a true here into false.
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
        // EnumMember fields merge the same way as the NestedClass fields.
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
        // Takes other's ByteString instance, which is immutable.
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
        // The last nested field, merged like the others.
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of the input. Each tag is dispatched
    /// on its full value, field number and wire type together. Scalars overwrite on each
    /// occurrence, so the last one wins, and fields absent from the stream keep their current
    /// values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags land here, and so do known field numbers arriving with another wire
            // type. Their data is skipped and not stored, so WriteTo will not emit it again.
            input.SkipLastField();
            break;
          case 10: {
            if (requiredTagsOnUnit1_ == null) {
              requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage reads a length prefix and merges the following bytes into the existing
            // instance, so a repeated field-1 entry combines with the earlier one.
            input.ReadMessage(requiredTagsOnUnit1_);
            break;
          }
          case 16: {
            // ReadInt32 reads a varint and keeps its low 32 bits.
            NumberOfUnitsToDefend1 = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes UTF-8; an empty string on the wire leaves Title1 as "".
            Title1 = input.ReadString();
            break;
          }
          case 32: {
            // Any non-zero varint reads as true.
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
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 80: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 88: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 98: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 106: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 114: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 122: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          // ReadTag decodes the wire bytes 130, 1 back to 130, so a single case value matches the
          // two-byte tag.
          case 130: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 138: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 146: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 152: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 160: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 170: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 176: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 184: {
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 192: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 202: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 208: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 218: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 226: {
            // ReadBytes returns a ByteString holding the field's bytes, replacing any earlier
            // value.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 234: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 240: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 248: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          // 256 is field 32 with wire type 0, read from the bytes 128, 2.
          case 256: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 264: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 272: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 282 is field 35, wire type 2, read from the bytes 154, 2. This is the last known tag.
          case 282: {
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
  #endregion
}
