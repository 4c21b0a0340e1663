/*
 * Holds one encounter layer's data as a protocol buffers message built on the Google.Protobuf
 * runtime, with 42 fields of strings, int32 values, booleans, one byte string and nested messages.
 * Data comes in three ways: through the property setters, through MergeFrom(CodedInputStream),
 * which the static Parser drives when decoding bytes, or through MergeFrom of another instance. It
 * goes out through WriteTo, whose byte count CalculateSize must predict exactly. WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(other) skip any field that holds its default: empty
 * string, zero, false, empty bytes or null message. Clone and the copy constructor clone the
 * nested messages instead of sharing them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed message type implementing IMessage&lt;T&gt;, so the protobuf runtime can create, parse,
  /// size, write, merge, clone and compare it. It has no store for unknown fields, so parsing drops
  /// any field it does not recognise, and WriteTo never writes such a field back.
  /// </summary>
  public sealed class EncounterLayerDataDataContract : pb::IMessage<EncounterLayerDataDataContract> {
    /// <summary>
    /// One parser shared by all callers of Parser. Its factory returns an empty instance, which the
    /// parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<EncounterLayerDataDataContract> _parser = new pb::MessageParser<EncounterLayerDataDataContract>(() => new EncounterLayerDataDataContract());

    /// <summary>Field number for the "EncounterName1" field.</summary>
    public const int EncounterName1FieldNumber = 1;

    /// <summary>Field number for the "EncounterDescription1" field.</summary>
    public const int EncounterDescription1FieldNumber = 2;

    /// <summary>Field number for the "EstimatedBattleValue1" field.</summary>
    public const int EstimatedBattleValue1FieldNumber = 3;
    /// <summary>
    /// Backing value for field 3. Zero doubles as "not set": a stored 0 is neither written nor
    /// hashed, and merging in an instance whose value is 0 leaves this value unchanged.
    /// </summary>
    private int estimatedBattleValue1_;

    /// <summary>Field number for the "IncludeInBuild1" field.</summary>
    public const int IncludeInBuild1FieldNumber = 4;
    /// <summary>
    /// Message-typed field 4, where null means absent. Unlike the string setters, the property
    /// setter accepts null, which clears the field so that WriteTo and CalculateSize skip it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember includeInBuild1_;

    /// <summary>Field number for the "EncounterPlayStyle1" field.</summary>
    public const int EncounterPlayStyle1FieldNumber = 5;
    private global::BattleTech.DataObjects.EnumMember encounterPlayStyle1_;

    /// <summary>Field number for the "SupportedContractType1" field.</summary>
    public const int SupportedContractType1FieldNumber = 6;
    private global::BattleTech.DataObjects.EnumMember supportedContractType1_;

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 7;
    /// <summary>
    /// Version1 and LastVersionApplied1 are independent int32 fields. Nothing in this class relates
    /// their values or checks their order.
    /// </summary>
    private int version1_;

    /// <summary>Field number for the "LastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 8;
    private int lastVersionApplied1_;

    /// <summary>Field number for the "Path1" field.</summary>
    public const int Path1FieldNumber = 9;

    /// <summary>Field number for the "ResponseGroup1" field.</summary>
    public const int ResponseGroup1FieldNumber = 10;
    /// <summary>
    /// Nested message for field 10. When parsing, repeated occurrences of this field are merged
    /// into the one existing object rather than replacing it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass responseGroup1_;

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 11;

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    /// <summary>Field number for the "EncounterObjectGameLogicList1" field.</summary>
    public const int EncounterObjectGameLogicList1FieldNumber = 13;
    /// <summary>
    /// Field 13 holds one FlattenedArray message, not a protobuf repeated field. It is written once
    /// with a single length prefix and compared through that type's own Equals.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray encounterObjectGameLogicList1_;

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 14;
    private global::BattleTech.DataObjects.NestedClass position1_;

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 16;
    private global::BattleTech.DataObjects.NestedClass rotation1_;

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 17;

    /// <summary>Field number for the "StartingFogOfWarVisibility1" field.</summary>
    public const int StartingFogOfWarVisibility1FieldNumber = 18;
    private global::BattleTech.DataObjects.EnumMember startingFogOfWarVisibility1_;

    /// <summary>Field number for the "DialogueSoundBank1" field.</summary>
    public const int DialogueSoundBank1FieldNumber = 19;
    private global::BattleTech.DataObjects.EnumMember dialogueSoundBank1_;

    /// <summary>Field number for the "UseContract1" field.</summary>
    public const int UseContract1FieldNumber = 20;
    /// <summary>
    /// Boolean field 20. False is the default and is never written, so on the wire an explicit
    /// false cannot be told apart from an unset field.
    /// </summary>
    private bool useContract1_;

    /// <summary>Field number for the "ContractDefIndex1" field.</summary>
    public const int ContractDefIndex1FieldNumber = 21;
    private int contractDefIndex1_;

    /// <summary>Field number for the "ContractDefId1" field.</summary>
    public const int ContractDefId1FieldNumber = 22;

    /// <summary>Field number for the "IsValid1" field.</summary>
    public const int IsValid1FieldNumber = 23;
    private bool isValid1_;

    /// <summary>Field number for the "ShowDetectionRangeForAllUnits1" field.</summary>
    public const int ShowDetectionRangeForAllUnits1FieldNumber = 24;
    private bool showDetectionRangeForAllUnits1_;

    /// <summary>Field number for the "AudioEventDefId1" field.</summary>
    public const int AudioEventDefId1FieldNumber = 25;

    /// <summary>Field number for the "NeedsToLoadPrefabData1" field.</summary>
    public const int NeedsToLoadPrefabData1FieldNumber = 26;
    private bool needsToLoadPrefabData1_;

    /// <summary>Field number for the "PlotOverrideEntryList1" field.</summary>
    public const int PlotOverrideEntryList1FieldNumber = 27;
    private global::BattleTech.DataObjects.FlattenedArray plotOverrideEntryList1_;

    /// <summary>Field number for the "TeamDefinitionList1" field.</summary>
    public const int TeamDefinitionList1FieldNumber = 28;
    /// <summary>
    /// Field 28 behind the obsolete TeamDefinitionList1 property. It is still copied, hashed,
    /// written and parsed like the other message fields.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray teamDefinitionList1_;

    /// <summary>Field number for the "AlertAllLancesOnSpawn1" field.</summary>
    public const int AlertAllLancesOnSpawn1FieldNumber = 29;
    private bool alertAllLancesOnSpawn1_;

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 30;

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 31;
    /// <summary>
    /// Nested message for field 31. Like every message field, null here means absent, and an empty
    /// non-null instance still costs its tag and a zero length byte when written.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 32;
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 33;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "AllEncounterObjectGameLogics1" field.</summary>
    public const int AllEncounterObjectGameLogics1FieldNumber = 34;
    private global::BattleTech.DataObjects.FlattenedArray allEncounterObjectGameLogics1_;

    /// <summary>Field number for the "KilledOneEnemyUnit1" field.</summary>
    public const int KilledOneEnemyUnit1FieldNumber = 35;
    private bool killedOneEnemyUnit1_;

    /// <summary>Field number for the "CompletedAnObjective1" field.</summary>
    public const int CompletedAnObjective1FieldNumber = 36;
    private bool completedAnObjective1_;

    /// <summary>Field number for the "AllDestructibleObjectGroups1" field.</summary>
    public const int AllDestructibleObjectGroups1FieldNumber = 37;
    private global::BattleTech.DataObjects.FlattenedArray allDestructibleObjectGroups1_;

    /// <summary>Field number for the "AllEncounterObjectGameLogicGuids1" field.</summary>
    public const int AllEncounterObjectGameLogicGuids1FieldNumber = 38;
    private global::BattleTech.DataObjects.FlattenedArray allEncounterObjectGameLogicGuids1_;

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 39;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 40;
    private bool builtItemRegistry1_;

    /// <summary>Field number for the "CollapsedFlimsyX1" field.</summary>
    public const int CollapsedFlimsyX1FieldNumber = 41;
    private global::BattleTech.DataObjects.FlattenedArray collapsedFlimsyX1_;

    /// <summary>Field number for the "CollapsedFlimsyZ1" field.</summary>
    public const int CollapsedFlimsyZ1FieldNumber = 42;
    private global::BattleTech.DataObjects.FlattenedArray collapsedFlimsyZ1_;

    /// <summary>
    /// Entry point for decoding. For example, Parser.ParseFrom(bytes) creates an instance with the
    /// factory above and runs MergeFrom(CodedInputStream) over the bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EncounterLayerDataDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the descriptor that reflection-based code such as JsonFormatter uses to find this
    /// message's fields and names.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the message type list of the reflection class. The
      // index is valid only while that list keeps this message at that position.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[273]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: strings and bytes empty, numbers zero, booleans false and
    /// nested messages null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterLayerDataDataContract() {
    }

    /// <summary>
    /// Builds an independent copy of other. A null argument throws NullReferenceException at the
    /// first field read, because nothing checks for it first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterLayerDataDataContract(EncounterLayerDataDataContract other) : this() {
      // Strings are shared by reference because .NET strings are immutable. Assigning the private
      // field skips the setter's null check, which other's own setter already enforced.
      encounterName1_ = other.encounterName1_;
      encounterDescription1_ = other.encounterDescription1_;
      estimatedBattleValue1_ = other.estimatedBattleValue1_;
      // Each nested message is cloned through its own Clone, and the private field is tested for
      // null first. An absent message therefore stays null in the copy. An empty object would
      // instead be written as its tag plus a zero length and would make Equals report a
      // difference.
      IncludeInBuild1 = other.includeInBuild1_ != null ? other.IncludeInBuild1.Clone() : null;
      EncounterPlayStyle1 = other.encounterPlayStyle1_ != null ? other.EncounterPlayStyle1.Clone() : null;
      SupportedContractType1 = other.supportedContractType1_ != null ? other.SupportedContractType1.Clone() : null;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      path1_ = other.path1_;
      ResponseGroup1 = other.responseGroup1_ != null ? other.ResponseGroup1.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      EncounterObjectGameLogicList1 = other.encounterObjectGameLogicList1_ != null ? other.EncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      StartingFogOfWarVisibility1 = other.startingFogOfWarVisibility1_ != null ? other.StartingFogOfWarVisibility1.Clone() : null;
      DialogueSoundBank1 = other.dialogueSoundBank1_ != null ? other.DialogueSoundBank1.Clone() : null;
      useContract1_ = other.useContract1_;
      contractDefIndex1_ = other.contractDefIndex1_;
      contractDefId1_ = other.contractDefId1_;
      isValid1_ = other.isValid1_;
      showDetectionRangeForAllUnits1_ = other.showDetectionRangeForAllUnits1_;
      audioEventDefId1_ = other.audioEventDefId1_;
      needsToLoadPrefabData1_ = other.needsToLoadPrefabData1_;
      PlotOverrideEntryList1 = other.plotOverrideEntryList1_ != null ? other.PlotOverrideEntryList1.Clone() : null;
      TeamDefinitionList1 = other.teamDefinitionList1_ != null ? other.TeamDefinitionList1.Clone() : null;
      alertAllLancesOnSpawn1_ = other.alertAllLancesOnSpawn1_;
      // The ByteString reference is shared. ByteString is immutable, so neither instance can
      // change the other's bytes through it.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      AllEncounterObjectGameLogics1 = other.allEncounterObjectGameLogics1_ != null ? other.AllEncounterObjectGameLogics1.Clone() : null;
      killedOneEnemyUnit1_ = other.killedOneEnemyUnit1_;
      completedAnObjective1_ = other.completedAnObjective1_;
      AllDestructibleObjectGroups1 = other.allDestructibleObjectGroups1_ != null ? other.AllDestructibleObjectGroups1.Clone() : null;
      AllEncounterObjectGameLogicGuids1 = other.allEncounterObjectGameLogicGuids1_ != null ? other.AllEncounterObjectGameLogicGuids1.Clone() : null;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      CollapsedFlimsyX1 = other.collapsedFlimsyX1_ != null ? other.CollapsedFlimsyX1.Clone() : null;
      CollapsedFlimsyZ1 = other.collapsedFlimsyZ1_ != null ? other.CollapsedFlimsyZ1.Clone() : null;
    }

    /// <summary>
    /// Deep copy through the copy constructor. IMessage&lt;T&gt; requires it through
    /// IDeepCloneable&lt;T&gt;.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterLayerDataDataContract Clone() {
      return new EncounterLayerDataDataContract(this);
    }

    /// <summary>
    /// String field 1. The setter throws ArgumentNullException on null through
    /// ProtoPreconditions.CheckNotNull, so readers of this property never see null. To clear the
    /// field, assign the empty string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterName1 {
      get { return encounterName1_; }
      set {
        encounterName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>
    /// Starts as the empty string, which is also the value WriteTo, CalculateSize and GetHashCode
    /// treat as unset.
    /// </summary>
    private string encounterName1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterDescription1 {
      get { return encounterDescription1_; }
      set {
        encounterDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    private string encounterDescription1_ = "";

    /// <summary>
    /// Plain int32 with no range check. Negative values are accepted, and as int32 varints each one
    /// takes ten bytes on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EstimatedBattleValue1 {
      get { return estimatedBattleValue1_; }
      set {
        estimatedBattleValue1_ = value;
      }
    }

    /// <summary>
    /// The setter stores the given reference as is, so the caller and this instance share one
    /// nested object afterwards, and changes made through either are seen by both. Assigning null
    /// removes the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember IncludeInBuild1 {
      get { return includeInBuild1_; }
      set {
        includeInBuild1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember EncounterPlayStyle1 {
      get { return encounterPlayStyle1_; }
      set {
        encounterPlayStyle1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember SupportedContractType1 {
      get { return supportedContractType1_; }
      set {
        supportedContractType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    /// <summary>
    /// Same null rule as the other strings. An empty Path1 is not written, and merging an empty
    /// Path1 from another instance keeps the current one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Path1 {
      get { return path1_; }
      set {
        path1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    private string path1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ResponseGroup1 {
      get { return responseGroup1_; }
      set {
        responseGroup1_ = value;
      }
    }

    /// <summary>
    /// Holds any string. Nothing here checks that the value has a particular format, and the empty
    /// string counts as unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    private string encounterObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray EncounterObjectGameLogicList1 {
      get { return encounterObjectGameLogicList1_; }
      set {
        encounterObjectGameLogicList1_ = value;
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
    private string encounterObjectName1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember StartingFogOfWarVisibility1 {
      get { return startingFogOfWarVisibility1_; }
      set {
        startingFogOfWarVisibility1_ = value;
      }
    }

    /// <summary>
    /// Marked obsolete so callers get a warning, yet this class still copies, compares, hashes,
    /// writes and reads it exactly like the other fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember DialogueSoundBank1 {
      get { return dialogueSoundBank1_; }
      set {
        dialogueSoundBank1_ = value;
      }
    }

    /// <summary>
    /// UseContract1, ContractDefIndex1 and ContractDefId1 are stored independently. Nothing in this
    /// class ties the index or the id to the flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseContract1 {
      get { return useContract1_; }
      set {
        useContract1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContractDefIndex1 {
      get { return contractDefIndex1_; }
      set {
        contractDefIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ContractDefId1 {
      get { return contractDefId1_; }
      set {
        contractDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    private string contractDefId1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsValid1 {
      get { return isValid1_; }
      set {
        isValid1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowDetectionRangeForAllUnits1 {
      get { return showDetectionRangeForAllUnits1_; }
      set {
        showDetectionRangeForAllUnits1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AudioEventDefId1 {
      get { return audioEventDefId1_; }
      set {
        audioEventDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    private string audioEventDefId1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedsToLoadPrefabData1 {
      get { return needsToLoadPrefabData1_; }
      set {
        needsToLoadPrefabData1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray PlotOverrideEntryList1 {
      get { return plotOverrideEntryList1_; }
      set {
        plotOverrideEntryList1_ = value;
      }
    }

    /// <summary>
    /// Also obsolete, yet it keeps field number 28 and the tag bytes 226 and 1 on the wire, so
    /// bytes that contain it still round-trip through parsing and writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray TeamDefinitionList1 {
      get { return teamDefinitionList1_; }
      set {
        teamDefinitionList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AlertAllLancesOnSpawn1 {
      get { return alertAllLancesOnSpawn1_; }
      set {
        alertAllLancesOnSpawn1_ = value;
      }
    }

    /// <summary>
    /// Raw bytes for field 30. Null is rejected, and ByteString.Empty stands for unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    /// <summary>
    /// Starts empty. A parsed zero-length value gives empty bytes again, so WriteTo omits it.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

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
    public global::BattleTech.DataObjects.FlattenedArray AllEncounterObjectGameLogics1 {
      get { return allEncounterObjectGameLogics1_; }
      set {
        allEncounterObjectGameLogics1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool KilledOneEnemyUnit1 {
      get { return killedOneEnemyUnit1_; }
      set {
        killedOneEnemyUnit1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CompletedAnObjective1 {
      get { return completedAnObjective1_; }
      set {
        completedAnObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AllDestructibleObjectGroups1 {
      get { return allDestructibleObjectGroups1_; }
      set {
        allDestructibleObjectGroups1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AllEncounterObjectGameLogicGuids1 {
      get { return allEncounterObjectGameLogicGuids1_; }
      set {
        allEncounterObjectGameLogicGuids1_ = value;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray CollapsedFlimsyX1 {
      get { return collapsedFlimsyX1_; }
      set {
        collapsedFlimsyX1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray CollapsedFlimsyZ1 {
      get { return collapsedFlimsyZ1_; }
      set {
        collapsedFlimsyZ1_ = value;
      }
    }

    /// <summary>
    /// Sends any object through the typed overload. The as cast yields null for other types, and
    /// null compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EncounterLayerDataDataContract);
    }

    /// <summary>
    /// Compares the fields in field-number order and returns false at the first difference. Strings
    /// compare by ordinal value. Nested messages compare through object.Equals, which counts two
    /// nulls as equal and a null against an empty message as different.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EncounterLayerDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference skips the field walk and is always equal.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EncounterName1 != other.EncounterName1) return false;
      if (EncounterDescription1 != other.EncounterDescription1) return false;
      if (EstimatedBattleValue1 != other.EstimatedBattleValue1) return false;
      // Delegates to the nested message's own Equals, so the comparison goes as deep as those
      // types define it.
      if (!object.Equals(IncludeInBuild1, other.IncludeInBuild1)) return false;
      if (!object.Equals(EncounterPlayStyle1, other.EncounterPlayStyle1)) return false;
      if (!object.Equals(SupportedContractType1, other.SupportedContractType1)) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      if (Path1 != other.Path1) return false;
      if (!object.Equals(ResponseGroup1, other.ResponseGroup1)) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(EncounterObjectGameLogicList1, other.EncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (!object.Equals(StartingFogOfWarVisibility1, other.StartingFogOfWarVisibility1)) return false;
      if (!object.Equals(DialogueSoundBank1, other.DialogueSoundBank1)) return false;
      if (UseContract1 != other.UseContract1) return false;
      if (ContractDefIndex1 != other.ContractDefIndex1) return false;
      if (ContractDefId1 != other.ContractDefId1) return false;
      if (IsValid1 != other.IsValid1) return false;
      if (ShowDetectionRangeForAllUnits1 != other.ShowDetectionRangeForAllUnits1) return false;
      if (AudioEventDefId1 != other.AudioEventDefId1) return false;
      if (NeedsToLoadPrefabData1 != other.NeedsToLoadPrefabData1) return false;
      if (!object.Equals(PlotOverrideEntryList1, other.PlotOverrideEntryList1)) return false;
      if (!object.Equals(TeamDefinitionList1, other.TeamDefinitionList1)) return false;
      if (AlertAllLancesOnSpawn1 != other.AlertAllLancesOnSpawn1) return false;
      // ByteString's != operator compares content, so separately read but identical bytes count as
      // equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (!object.Equals(AllEncounterObjectGameLogics1, other.AllEncounterObjectGameLogics1)) return false;
      if (KilledOneEnemyUnit1 != other.KilledOneEnemyUnit1) return false;
      if (CompletedAnObjective1 != other.CompletedAnObjective1) return false;
      if (!object.Equals(AllDestructibleObjectGroups1, other.AllDestructibleObjectGroups1)) return false;
      if (!object.Equals(AllEncounterObjectGameLogicGuids1, other.AllEncounterObjectGameLogicGuids1)) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(CollapsedFlimsyX1, other.CollapsedFlimsyX1)) return false;
      if (!object.Equals(CollapsedFlimsyZ1, other.CollapsedFlimsyZ1)) return false;
      return true;
    }

    /// <summary>
    /// XORs the hash of each non-default field into a seed of 1. Defaults add nothing, and equal
    /// values give equal hashes, so instances that Equals accepts hash the same. For example, with
    /// only IsValid1 set, hash = 1 ^ true.GetHashCode() = 1 ^ 1 = 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // String hashes come from string.GetHashCode. In .NET Core these differ between process
      // runs, so the result must not be persisted.
      if (EncounterName1.Length != 0) hash ^= EncounterName1.GetHashCode();
      if (EncounterDescription1.Length != 0) hash ^= EncounterDescription1.GetHashCode();
      if (EstimatedBattleValue1 != 0) hash ^= EstimatedBattleValue1.GetHashCode();
      // Nested messages contribute their own GetHashCode. Because setters share references,
      // mutating a nested object changes this hash, even while this instance sits in a hash-based
      // collection.
      if (includeInBuild1_ != null) hash ^= IncludeInBuild1.GetHashCode();
      if (encounterPlayStyle1_ != null) hash ^= EncounterPlayStyle1.GetHashCode();
      if (supportedContractType1_ != null) hash ^= SupportedContractType1.GetHashCode();
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (LastVersionApplied1 != 0) hash ^= LastVersionApplied1.GetHashCode();
      if (Path1.Length != 0) hash ^= Path1.GetHashCode();
      if (responseGroup1_ != null) hash ^= ResponseGroup1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (encounterObjectGameLogicList1_ != null) hash ^= EncounterObjectGameLogicList1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (startingFogOfWarVisibility1_ != null) hash ^= StartingFogOfWarVisibility1.GetHashCode();
      if (dialogueSoundBank1_ != null) hash ^= DialogueSoundBank1.GetHashCode();
      if (UseContract1 != false) hash ^= UseContract1.GetHashCode();
      if (ContractDefIndex1 != 0) hash ^= ContractDefIndex1.GetHashCode();
      if (ContractDefId1.Length != 0) hash ^= ContractDefId1.GetHashCode();
      if (IsValid1 != false) hash ^= IsValid1.GetHashCode();
      if (ShowDetectionRangeForAllUnits1 != false) hash ^= ShowDetectionRangeForAllUnits1.GetHashCode();
      if (AudioEventDefId1.Length != 0) hash ^= AudioEventDefId1.GetHashCode();
      if (NeedsToLoadPrefabData1 != false) hash ^= NeedsToLoadPrefabData1.GetHashCode();
      if (plotOverrideEntryList1_ != null) hash ^= PlotOverrideEntryList1.GetHashCode();
      if (teamDefinitionList1_ != null) hash ^= TeamDefinitionList1.GetHashCode();
      if (AlertAllLancesOnSpawn1 != false) hash ^= AlertAllLancesOnSpawn1.GetHashCode();
      // Only non-empty bytes contribute, matching the empty-means-unset rule that WriteTo and
      // CalculateSize use.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (allEncounterObjectGameLogics1_ != null) hash ^= AllEncounterObjectGameLogics1.GetHashCode();
      if (KilledOneEnemyUnit1 != false) hash ^= KilledOneEnemyUnit1.GetHashCode();
      if (CompletedAnObjective1 != false) hash ^= CompletedAnObjective1.GetHashCode();
      if (allDestructibleObjectGroups1_ != null) hash ^= AllDestructibleObjectGroups1.GetHashCode();
      if (allEncounterObjectGameLogicGuids1_ != null) hash ^= AllEncounterObjectGameLogicGuids1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (collapsedFlimsyX1_ != null) hash ^= CollapsedFlimsyX1.GetHashCode();
      if (collapsedFlimsyZ1_ != null) hash ^= CollapsedFlimsyZ1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns JSON text from JsonFormatter.ToDiagnosticString, intended for logs and debugging
    /// rather than as a stored format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in ascending field-number order as a tag followed by its
    /// value. The tag is the varint of (field number &lt;&lt; 3) | wire type. For example,
    /// EncounterName1 "Base" goes out as 10 (1 &lt;&lt; 3 | 2, length-delimited), then the length
    /// 4, then the four UTF-8 bytes. An instance whose fields all hold defaults writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (EncounterName1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(EncounterName1);
      }
      if (EncounterDescription1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(EncounterDescription1);
      }
      if (EstimatedBattleValue1 != 0) {
        // Tag 24 is 3 << 3 | 0, the varint wire type used here for int32 and bool.
        output.WriteRawTag(24);
        output.WriteInt32(EstimatedBattleValue1);
      }
      if (includeInBuild1_ != null) {
        output.WriteRawTag(34);
        // WriteMessage writes the nested message's CalculateSize result as a length prefix and
        // then its bytes, so a nested type whose size and output disagree corrupts everything
        // after it.
        output.WriteMessage(IncludeInBuild1);
      }
      if (encounterPlayStyle1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(EncounterPlayStyle1);
      }
      if (supportedContractType1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SupportedContractType1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(LastVersionApplied1);
      }
      if (Path1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Path1);
      }
      if (responseGroup1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(ResponseGroup1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(EncounterTags1);
      }
      if (encounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(EncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        // From field 16 onward the tag no longer fits in seven bits. 16 << 3 | 2 = 130 is written
        // as the varint bytes 130 and 1, which is why CalculateSize counts 2 for these tags.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (startingFogOfWarVisibility1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(StartingFogOfWarVisibility1);
      }
      if (dialogueSoundBank1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(DialogueSoundBank1);
      }
      if (UseContract1 != false) {
        output.WriteRawTag(160, 1);
        // Field 20 as a varint: 20 << 3 = 160, giving bytes 160 and 1. WriteBool then adds one
        // value byte, 1 for true.
        output.WriteBool(UseContract1);
      }
      if (ContractDefIndex1 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ContractDefIndex1);
      }
      if (ContractDefId1.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(ContractDefId1);
      }
      if (IsValid1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(IsValid1);
      }
      if (ShowDetectionRangeForAllUnits1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(ShowDetectionRangeForAllUnits1);
      }
      if (AudioEventDefId1.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(AudioEventDefId1);
      }
      if (NeedsToLoadPrefabData1 != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(NeedsToLoadPrefabData1);
      }
      if (plotOverrideEntryList1_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(PlotOverrideEntryList1);
      }
      if (teamDefinitionList1_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(TeamDefinitionList1);
      }
      if (AlertAllLancesOnSpawn1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(AlertAllLancesOnSpawn1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(242, 1);
        // WriteBytes writes the byte length first and then the raw bytes.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Field 32: 32 << 3 = 256, encoded as 128 (low seven bits zero plus the continuation bit)
        // and then 2 (256 >> 7).
        output.WriteRawTag(128, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (allEncounterObjectGameLogics1_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(AllEncounterObjectGameLogics1);
      }
      if (KilledOneEnemyUnit1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(KilledOneEnemyUnit1);
      }
      if (CompletedAnObjective1 != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(CompletedAnObjective1);
      }
      if (allDestructibleObjectGroups1_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(AllDestructibleObjectGroups1);
      }
      if (allEncounterObjectGameLogicGuids1_ != null) {
        output.WriteRawTag(178, 2);
        output.WriteMessage(AllEncounterObjectGameLogicGuids1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(192, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (collapsedFlimsyX1_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(CollapsedFlimsyX1);
      }
      if (collapsedFlimsyZ1_ != null) {
        output.WriteRawTag(210, 2);
        output.WriteMessage(CollapsedFlimsyZ1);
      }
    }

    /// <summary>
    /// Adds up the tag length plus the encoded value length for each non-default field, using the
    /// same conditions as WriteTo one for one. A condition changed in one method must also change
    /// in the other, or the length prefixes that WriteMessage writes for this message will not
    /// match its bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (EncounterName1.Length != 0) {
        // One byte of tag, since fields 1 to 15 have one-byte tags. ComputeStringSize adds the
        // length prefix to the UTF-8 byte count, so "Base" costs 1 + 1 + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterName1);
      }
      if (EncounterDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterDescription1);
      }
      if (EstimatedBattleValue1 != 0) {
        // A negative int32 is sign-extended to 64 bits, so ComputeInt32Size returns 10 for it. For
        // example, -1 here makes this field cost 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EstimatedBattleValue1);
      }
      if (includeInBuild1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IncludeInBuild1);
      }
      if (encounterPlayStyle1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterPlayStyle1);
      }
      if (supportedContractType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SupportedContractType1);
      }
      if (Version1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (Path1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path1);
      }
      if (responseGroup1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResponseGroup1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (encounterObjectGameLogicList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        // Two bytes of tag for fields 16 through 42, matching the two-byte tags in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (startingFogOfWarVisibility1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartingFogOfWarVisibility1);
      }
      if (dialogueSoundBank1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DialogueSoundBank1);
      }
      if (UseContract1 != false) {
        // A bool field costs two tag bytes plus one value byte, three in all.
        size += 2 + 1;
      }
      if (ContractDefIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ContractDefIndex1);
      }
      if (ContractDefId1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ContractDefId1);
      }
      if (IsValid1 != false) {
        size += 2 + 1;
      }
      if (ShowDetectionRangeForAllUnits1 != false) {
        size += 2 + 1;
      }
      if (AudioEventDefId1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AudioEventDefId1);
      }
      if (NeedsToLoadPrefabData1 != false) {
        size += 2 + 1;
      }
      if (plotOverrideEntryList1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PlotOverrideEntryList1);
      }
      if (teamDefinitionList1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TeamDefinitionList1);
      }
      if (AlertAllLancesOnSpawn1 != false) {
        size += 2 + 1;
      }
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize counts the length prefix and the data. 200 bytes need a two-byte
        // length, giving 2 + 2 + 200 = 204.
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
      if (allEncounterObjectGameLogics1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AllEncounterObjectGameLogics1);
      }
      if (KilledOneEnemyUnit1 != false) {
        size += 2 + 1;
      }
      if (CompletedAnObjective1 != false) {
        size += 2 + 1;
      }
      if (allDestructibleObjectGroups1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AllDestructibleObjectGroups1);
      }
      if (allEncounterObjectGameLogicGuids1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AllEncounterObjectGameLogicGuids1);
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      if (collapsedFlimsyX1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CollapsedFlimsyX1);
      }
      if (collapsedFlimsyZ1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CollapsedFlimsyZ1);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. Non-default scalars, strings and bytes replace the
    /// current values, while nested messages present in other are merged into the existing ones.
    /// Defaults in other are skipped, so merging cannot reset a field to zero, false or empty; that
    /// takes a direct assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EncounterLayerDataDataContract other) {
      // A null other does nothing rather than throw.
      if (other == null) {
        return;
      }
      if (other.EncounterName1.Length != 0) {
        EncounterName1 = other.EncounterName1;
      }
      if (other.EncounterDescription1.Length != 0) {
        EncounterDescription1 = other.EncounterDescription1;
      }
      // Example: with this value at 5 and other's at 0, the value stays 5. With other's at 7 it
      // becomes 7.
      if (other.EstimatedBattleValue1 != 0) {
        EstimatedBattleValue1 = other.EstimatedBattleValue1;
      }
      // If this side has no nested message yet, an empty one is created first. Other's content is
      // merged into that new object, so other's instance is never stored here.
      if (other.includeInBuild1_ != null) {
        if (includeInBuild1_ == null) {
          includeInBuild1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        IncludeInBuild1.MergeFrom(other.IncludeInBuild1);
      }
      if (other.encounterPlayStyle1_ != null) {
        if (encounterPlayStyle1_ == null) {
          encounterPlayStyle1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        EncounterPlayStyle1.MergeFrom(other.EncounterPlayStyle1);
      }
      if (other.supportedContractType1_ != null) {
        if (supportedContractType1_ == null) {
          supportedContractType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        SupportedContractType1.MergeFrom(other.SupportedContractType1);
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      if (other.Path1.Length != 0) {
        Path1 = other.Path1;
      }
      if (other.responseGroup1_ != null) {
        if (responseGroup1_ == null) {
          responseGroup1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ResponseGroup1.MergeFrom(other.ResponseGroup1);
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
      if (other.encounterObjectGameLogicList1_ != null) {
        if (encounterObjectGameLogicList1_ == null) {
          encounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        EncounterObjectGameLogicList1.MergeFrom(other.EncounterObjectGameLogicList1);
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
      if (other.startingFogOfWarVisibility1_ != null) {
        if (startingFogOfWarVisibility1_ == null) {
          startingFogOfWarVisibility1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        StartingFogOfWarVisibility1.MergeFrom(other.StartingFogOfWarVisibility1);
      }
      if (other.dialogueSoundBank1_ != null) {
        if (dialogueSoundBank1_ == null) {
          dialogueSoundBank1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DialogueSoundBank1.MergeFrom(other.DialogueSoundBank1);
      }
      // A true in other sets this flag and a false leaves it alone, so merging can set a flag but
      // never clear it.
      if (other.UseContract1 != false) {
        UseContract1 = other.UseContract1;
      }
      if (other.ContractDefIndex1 != 0) {
        ContractDefIndex1 = other.ContractDefIndex1;
      }
      if (other.ContractDefId1.Length != 0) {
        ContractDefId1 = other.ContractDefId1;
      }
      if (other.IsValid1 != false) {
        IsValid1 = other.IsValid1;
      }
      if (other.ShowDetectionRangeForAllUnits1 != false) {
        ShowDetectionRangeForAllUnits1 = other.ShowDetectionRangeForAllUnits1;
      }
      if (other.AudioEventDefId1.Length != 0) {
        AudioEventDefId1 = other.AudioEventDefId1;
      }
      if (other.NeedsToLoadPrefabData1 != false) {
        NeedsToLoadPrefabData1 = other.NeedsToLoadPrefabData1;
      }
      if (other.plotOverrideEntryList1_ != null) {
        if (plotOverrideEntryList1_ == null) {
          plotOverrideEntryList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        PlotOverrideEntryList1.MergeFrom(other.PlotOverrideEntryList1);
      }
      if (other.teamDefinitionList1_ != null) {
        if (teamDefinitionList1_ == null) {
          teamDefinitionList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TeamDefinitionList1.MergeFrom(other.TeamDefinitionList1);
      }
      if (other.AlertAllLancesOnSpawn1 != false) {
        AlertAllLancesOnSpawn1 = other.AlertAllLancesOnSpawn1;
      }
      if (other.MachineBytes1.Length != 0) {
        // Takes over other's ByteString reference. It is immutable, so later changes to other's
        // field replace only other's reference.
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
      if (other.allEncounterObjectGameLogics1_ != null) {
        if (allEncounterObjectGameLogics1_ == null) {
          allEncounterObjectGameLogics1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AllEncounterObjectGameLogics1.MergeFrom(other.AllEncounterObjectGameLogics1);
      }
      if (other.KilledOneEnemyUnit1 != false) {
        KilledOneEnemyUnit1 = other.KilledOneEnemyUnit1;
      }
      if (other.CompletedAnObjective1 != false) {
        CompletedAnObjective1 = other.CompletedAnObjective1;
      }
      if (other.allDestructibleObjectGroups1_ != null) {
        if (allDestructibleObjectGroups1_ == null) {
          allDestructibleObjectGroups1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AllDestructibleObjectGroups1.MergeFrom(other.AllDestructibleObjectGroups1);
      }
      if (other.allEncounterObjectGameLogicGuids1_ != null) {
        if (allEncounterObjectGameLogicGuids1_ == null) {
          allEncounterObjectGameLogicGuids1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AllEncounterObjectGameLogicGuids1.MergeFrom(other.AllEncounterObjectGameLogicGuids1);
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
      if (other.collapsedFlimsyX1_ != null) {
        if (collapsedFlimsyX1_ == null) {
          collapsedFlimsyX1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        CollapsedFlimsyX1.MergeFrom(other.CollapsedFlimsyX1);
      }
      if (other.collapsedFlimsyZ1_ != null) {
        if (collapsedFlimsyZ1_ == null) {
          collapsedFlimsyZ1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        CollapsedFlimsyZ1.MergeFrom(other.CollapsedFlimsyZ1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// nested message. Each case matches the full tag value, so both the field number and the wire
    /// type must match. Fields may arrive in any order and may repeat: for scalars and strings the
    /// last value wins, and each nested occurrence merges into the same object. Fields missing from
    /// the input keep their current values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown field numbers are skipped and lost, and so are known numbers with an
            // unexpected wire type; for example, field 1 sent as a varint has tag 8 and lands
            // here.
            input.SkipLastField();
            break;
          case 10: {
            // ReadString decodes UTF-8 and returns an empty string rather than null for zero
            // length, so the setter's null check passes.
            EncounterName1 = input.ReadString();
            break;
          }
          case 18: {
            EncounterDescription1 = input.ReadString();
            break;
          }
          case 24: {
            EstimatedBattleValue1 = input.ReadInt32();
            break;
          }
          case 34: {
            // The nested message is created only on first sight. ReadMessage then reads a length
            // prefix and merges that many bytes into it.
            if (includeInBuild1_ == null) {
              includeInBuild1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(includeInBuild1_);
            break;
          }
          case 42: {
            if (encounterPlayStyle1_ == null) {
              encounterPlayStyle1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(encounterPlayStyle1_);
            break;
          }
          case 50: {
            if (supportedContractType1_ == null) {
              supportedContractType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(supportedContractType1_);
            break;
          }
          case 56: {
            Version1 = input.ReadInt32();
            break;
          }
          case 64: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 74: {
            Path1 = input.ReadString();
            break;
          }
          case 82: {
            if (responseGroup1_ == null) {
              responseGroup1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(responseGroup1_);
            break;
          }
          case 90: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 98: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 106: {
            if (encounterObjectGameLogicList1_ == null) {
              encounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(encounterObjectGameLogicList1_);
            break;
          }
          case 114: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 122: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          // 130 is the decoded tag for field 16, length-delimited (16 << 3 | 2). ReadTag has
          // already joined the two wire bytes 130 and 1.
          case 130: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 138: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 146: {
            if (startingFogOfWarVisibility1_ == null) {
              startingFogOfWarVisibility1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(startingFogOfWarVisibility1_);
            break;
          }
          case 154: {
            if (dialogueSoundBank1_ == null) {
              dialogueSoundBank1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(dialogueSoundBank1_);
            break;
          }
          case 160: {
            // ReadBool treats any non-zero varint as true.
            UseContract1 = input.ReadBool();
            break;
          }
          case 168: {
            ContractDefIndex1 = input.ReadInt32();
            break;
          }
          case 178: {
            ContractDefId1 = input.ReadString();
            break;
          }
          case 184: {
            IsValid1 = input.ReadBool();
            break;
          }
          case 192: {
            ShowDetectionRangeForAllUnits1 = input.ReadBool();
            break;
          }
          case 202: {
            AudioEventDefId1 = input.ReadString();
            break;
          }
          case 208: {
            NeedsToLoadPrefabData1 = input.ReadBool();
            break;
          }
          case 218: {
            if (plotOverrideEntryList1_ == null) {
              plotOverrideEntryList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(plotOverrideEntryList1_);
            break;
          }
          case 226: {
            if (teamDefinitionList1_ == null) {
              teamDefinitionList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(teamDefinitionList1_);
            break;
          }
          case 232: {
            AlertAllLancesOnSpawn1 = input.ReadBool();
            break;
          }
          case 242: {
            // A zero-length value yields empty bytes, which WriteTo then omits.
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
          // 256 is field 32 with the varint wire type (32 << 3 | 0), read from the two bytes 128
          // and 2.
          case 256: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 264: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 274: {
            if (allEncounterObjectGameLogics1_ == null) {
              allEncounterObjectGameLogics1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(allEncounterObjectGameLogics1_);
            break;
          }
          case 280: {
            KilledOneEnemyUnit1 = input.ReadBool();
            break;
          }
          case 288: {
            CompletedAnObjective1 = input.ReadBool();
            break;
          }
          case 298: {
            if (allDestructibleObjectGroups1_ == null) {
              allDestructibleObjectGroups1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(allDestructibleObjectGroups1_);
            break;
          }
          case 306: {
            if (allEncounterObjectGameLogicGuids1_ == null) {
              allEncounterObjectGameLogicGuids1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(allEncounterObjectGameLogicGuids1_);
            break;
          }
          case 312: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 320: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          case 330: {
            if (collapsedFlimsyX1_ == null) {
              collapsedFlimsyX1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(collapsedFlimsyX1_);
            break;
          }
          // Field 42, length-delimited: 42 << 3 | 2 = 338. WriteTo's tag bytes 210 and 2 decode to
          // the same value, since (210 - 128) + 2 * 128 = 338.
          case 338: {
            if (collapsedFlimsyZ1_ == null) {
              collapsedFlimsyZ1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(collapsedFlimsyZ1_);
            break;
          }
        }
      }
    }

  }
}
