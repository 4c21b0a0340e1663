/*
 * Holds one record of 45 optional fields (sub-messages, strings, 32-bit integers, booleans and a
 * byte string) and converts it to and from the Protocol Buffers binary format through the
 * Google.Protobuf runtime. Each value lives in a private backing field that starts at its default:
 * null for sub-messages, empty for strings and bytes, zero for integers and false for booleans.
 * WriteTo and CalculateSize both skip any field still at its default, and the two must stay in
 * step, since the runtime sizes a nested message with one and then emits it with the other.
 * Parsing goes through the static Parser, which creates an empty instance and feeds the input to
 * MergeFrom(CodedInputStream). Clone, Equals and GetHashCode treat sub-messages as values: Clone
 * deep-copies them, and Equals and GetHashCode defer to the sub-messages' own methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed message type. IMessage&lt;T&gt; supplies the contract the runtime calls (MergeFrom,
  /// WriteTo, CalculateSize, Descriptor), IDeepCloneable&lt;T&gt; supplies Clone, and
  /// IEquatable&lt;T&gt; gives typed value equality. The class has no other state, so everything
  /// that reads, writes, copies or compares it walks the same 45 backing fields in field-number
  /// order.
  /// </summary>
  public sealed class EscortAndDefendLayerGameLogicDataContract : pb::IMessage<EscortAndDefendLayerGameLogicDataContract>
      , global::System.IEquatable<EscortAndDefendLayerGameLogicDataContract>, pb::IDeepCloneable<EscortAndDefendLayerGameLogicDataContract> {

    /// <summary>Field number for the "EscortChunk1" field.</summary>
    public const int EscortChunk1FieldNumber = 1;
    /// <summary>
    /// Message-typed backing fields start null, and null means the field is absent. WriteTo emits
    /// nothing for it and CalculateSize counts nothing, while Equals treats null as different from
    /// an empty instance. Field number 1 with wire type 2 (length-delimited) gives the tag (1
    /// &lt;&lt; 3) | 2 = 10 that WriteTo and MergeFrom use.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass escortChunk1_;

    /// <summary>Field number for the "DefendXUnitsChunk1" field.</summary>
    public const int DefendXUnitsChunk1FieldNumber = 2;
    /// <summary>
    /// Field number 2, length-delimited, so its tag is (2 &lt;&lt; 3) | 2 = 18; the case 18 in the
    /// parsing switch has to match it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass defendXUnitsChunk1_;

    /// <summary>Field number for the "DestroyXUnitsChunk1" field.</summary>
    public const int DestroyXUnitsChunk1FieldNumber = 3;
    /// <summary>
    /// Field number 3, giving tag (3 &lt;&lt; 3) | 2 = 26. Like the other sub-message fields, it
    /// stays null until it is set, merged or read from input.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass destroyXUnitsChunk1_;

    /// <summary>Field number for the "EncounterName1" field.</summary>
    public const int EncounterName1FieldNumber = 4;
    /// <summary>
    /// String backing fields start as the empty string, never null, and every string setter rejects
    /// null. That invariant lets GetHashCode, WriteTo, CalculateSize and MergeFrom read .Length
    /// without a null check. An empty string counts as unset and is never written.
    /// </summary>
    private string encounterName1_ = "";

    /// <summary>Field number for the "EncounterDescription1" field.</summary>
    public const int EncounterDescription1FieldNumber = 5;
    /// <summary>
    /// Field 5, a string written with tag (5 &lt;&lt; 3) | 2 = 42. As with every string field here,
    /// an empty value and a never-set value cannot be told apart after a round trip.
    /// </summary>
    private string encounterDescription1_ = "";

    /// <summary>Field number for the "EstimatedBattleValue1" field.</summary>
    public const int EstimatedBattleValue1FieldNumber = 6;
    /// <summary>
    /// Int32 fields default to 0, and zero is treated as unset, so it is not written. The value
    /// travels as a varint with tag (6 &lt;&lt; 3) | 0 = 48. Zero after parsing may mean either an
    /// explicit zero or absence.
    /// </summary>
    private int estimatedBattleValue1_;

    /// <summary>Field number for the "IncludeInBuild1" field.</summary>
    public const int IncludeInBuild1FieldNumber = 7;
    /// <summary>
    /// EnumMember is held as a sub-message reference, not as a plain number. It therefore has a
    /// null (absent) state, is deep-cloned by the copy constructor, and is merged recursively
    /// rather than overwritten by MergeFrom.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember includeInBuild1_;

    /// <summary>Field number for the "EncounterPlayStyle1" field.</summary>
    public const int EncounterPlayStyle1FieldNumber = 8;
    private global::BattleTech.DataObjects.EnumMember encounterPlayStyle1_;

    /// <summary>Field number for the "SupportedContractType1" field.</summary>
    public const int SupportedContractType1FieldNumber = 9;
    private global::BattleTech.DataObjects.EnumMember supportedContractType1_;

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 10;
    /// <summary>
    /// Int32 field 10, tag (10 &lt;&lt; 3) | 0 = 80. Because zero counts as unset, MergeFrom cannot
    /// reset a non-zero value back to 0.
    /// </summary>
    private int version1_;

    /// <summary>Field number for the "LastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 11;
    /// <summary>
    /// Int32 field 11, tag 88. It follows the same zero-is-unset rule as Version1, both on the wire
    /// and in MergeFrom.
    /// </summary>
    private int lastVersionApplied1_;

    /// <summary>Field number for the "Path1" field.</summary>
    public const int Path1FieldNumber = 12;
    /// <summary>
    /// String field 12, tag (12 &lt;&lt; 3) | 2 = 98. Its setter throws on null like every string
    /// property in the class.
    /// </summary>
    private string path1_ = "";

    /// <summary>Field number for the "ResponseGroup1" field.</summary>
    public const int ResponseGroup1FieldNumber = 13;
    /// <summary>
    /// Sub-message field 13, tag 106. It is merged into the existing instance rather than replaced,
    /// when it comes from another object or from repeated occurrences in the input.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass responseGroup1_;

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 14;
    private string encounterObjectGuid1_ = "";

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 15;
    /// <summary>
    /// Field 15 is the last field number whose tag fits in one byte: (15 &lt;&lt; 3) | 2 = 122,
    /// below 128. Field numbers 16 and up need a two-byte varint tag.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    /// <summary>Field number for the "EncounterObjectGameLogicList1" field.</summary>
    public const int EncounterObjectGameLogicList1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first with a two-byte tag: (16 &lt;&lt; 3) | 2 = 130. 130 encodes as the
    /// varint bytes 130, 1, and for that reason CalculateSize adds 2, not 1, for this and every
    /// later field.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray encounterObjectGameLogicList1_;

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 17;
    /// <summary>
    /// Sub-message field 17. Its tag (17 &lt;&lt; 3) | 2 = 138 goes on the wire as 138, 1.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass position1_;

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 19;
    private global::BattleTech.DataObjects.NestedClass rotation1_;

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 20;
    private string encounterObjectName1_ = "";

    /// <summary>Field number for the "StartingFogOfWarVisibility1" field.</summary>
    public const int StartingFogOfWarVisibility1FieldNumber = 21;
    /// <summary>
    /// EnumMember sub-message field 21, tag 170. As with the other EnumMember fields, null means
    /// absent and a present instance is merged recursively.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember startingFogOfWarVisibility1_;

    /// <summary>Field number for the "DialogueSoundBank1" field.</summary>
    public const int DialogueSoundBank1FieldNumber = 22;
    /// <summary>
    /// Backs the property marked Obsolete further down. The field is still cloned, compared,
    /// hashed, written, sized, merged and parsed exactly like the others.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember dialogueSoundBank1_;

    /// <summary>Field number for the "UseContract1" field.</summary>
    public const int UseContract1FieldNumber = 23;
    /// <summary>
    /// Booleans default to false, and false is treated as unset and not written. True costs the tag
    /// plus one varint byte, which is why CalculateSize adds a constant 1 for the value.
    /// </summary>
    private bool useContract1_;

    /// <summary>Field number for the "ContractDefIndex1" field.</summary>
    public const int ContractDefIndex1FieldNumber = 24;
    /// <summary>
    /// Int32 field 24. A negative value is sign-extended to 64 bits as a varint, so it takes 10
    /// bytes after its two-byte tag.
    /// </summary>
    private int contractDefIndex1_;

    /// <summary>Field number for the "ContractDefId1" field.</summary>
    public const int ContractDefId1FieldNumber = 25;
    private string contractDefId1_ = "";

    /// <summary>Field number for the "IsValid1" field.</summary>
    public const int IsValid1FieldNumber = 26;
    private bool isValid1_;

    /// <summary>Field number for the "ShowDetectionRangeForAllUnits1" field.</summary>
    public const int ShowDetectionRangeForAllUnits1FieldNumber = 27;
    private bool showDetectionRangeForAllUnits1_;

    /// <summary>Field number for the "AudioEventDefId1" field.</summary>
    public const int AudioEventDefId1FieldNumber = 28;
    private string audioEventDefId1_ = "";

    /// <summary>Field number for the "NeedsToLoadPrefabData1" field.</summary>
    public const int NeedsToLoadPrefabData1FieldNumber = 29;
    private bool needsToLoadPrefabData1_;

    /// <summary>Field number for the "PlotOverrideEntryList1" field.</summary>
    public const int PlotOverrideEntryList1FieldNumber = 30;
    private global::BattleTech.DataObjects.FlattenedArray plotOverrideEntryList1_;

    /// <summary>Field number for the "TeamDefinitionList1" field.</summary>
    public const int TeamDefinitionList1FieldNumber = 31;
    /// <summary>
    /// Backs the TeamDefinitionList1 property that is marked Obsolete. Its handling elsewhere in
    /// the class does not differ from the non-obsolete FlattenedArray fields.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray teamDefinitionList1_;

    /// <summary>Field number for the "AlertAllLancesOnSpawn1" field.</summary>
    public const int AlertAllLancesOnSpawn1FieldNumber = 32;
    /// <summary>
    /// Field 32 with varint wire type gives tag (32 &lt;&lt; 3) | 0 = 256. That encodes as 128, 2,
    /// and MergeFrom matches it as case 256.
    /// </summary>
    private bool alertAllLancesOnSpawn1_;

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 33;
    /// <summary>
    /// The byte-string field starts at ByteString.Empty rather than null, and its setter rejects
    /// null, so .Length is always readable. An empty value counts as unset and is not written.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 34;
    /// <summary>
    /// Sub-message field 34, tag (34 &lt;&lt; 3) | 2 = 274, written as 146, 2.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 35;
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 36;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "AllEncounterObjectGameLogics1" field.</summary>
    public const int AllEncounterObjectGameLogics1FieldNumber = 37;
    private global::BattleTech.DataObjects.FlattenedArray allEncounterObjectGameLogics1_;

    /// <summary>Field number for the "KilledOneEnemyUnit1" field.</summary>
    public const int KilledOneEnemyUnit1FieldNumber = 38;
    private bool killedOneEnemyUnit1_;

    /// <summary>Field number for the "CompletedAnObjective1" field.</summary>
    public const int CompletedAnObjective1FieldNumber = 39;
    private bool completedAnObjective1_;

    /// <summary>Field number for the "AllDestructibleObjectGroups1" field.</summary>
    public const int AllDestructibleObjectGroups1FieldNumber = 40;
    private global::BattleTech.DataObjects.FlattenedArray allDestructibleObjectGroups1_;

    /// <summary>Field number for the "AllEncounterObjectGameLogicGuids1" field.</summary>
    public const int AllEncounterObjectGameLogicGuids1FieldNumber = 41;
    private global::BattleTech.DataObjects.FlattenedArray allEncounterObjectGameLogicGuids1_;

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 42;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 43;
    private bool builtItemRegistry1_;

    /// <summary>Field number for the "CollapsedFlimsyX1" field.</summary>
    public const int CollapsedFlimsyX1FieldNumber = 44;
    private global::BattleTech.DataObjects.FlattenedArray collapsedFlimsyX1_;

    /// <summary>Field number for the "CollapsedFlimsyZ1" field.</summary>
    public const int CollapsedFlimsyZ1FieldNumber = 45;
    /// <summary>
    /// Field 45 is the highest field number. Its tag (45 &lt;&lt; 3) | 2 = 362 encodes as 234, 2
    /// (362 &amp; 127 = 106, plus the continuation bit 128, gives 234; then 362 &gt;&gt; 7 = 2).
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray collapsedFlimsyZ1_;

    /// <summary>
    /// Leaves every field at its default. The static parser's factory uses this constructor to get
    /// a blank instance before reading input into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EscortAndDefendLayerGameLogicDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Each sub-message is replaced by its own Clone, so editing the
    /// copy's sub-messages never touches the source. Strings and the ByteString are assigned by
    /// reference: neither type can be changed in place, so sharing them keeps the copies
    /// independent. A null other throws NullReferenceException on its first field access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EscortAndDefendLayerGameLogicDataContract(EscortAndDefendLayerGameLogicDataContract other) : this() {
      // The null test keeps an absent field absent in the copy instead of turning it into an empty
      // instance, which would change Equals and add bytes to the output.
      escortChunk1_ = other.escortChunk1_ != null ? other.EscortChunk1.Clone() : null;
      defendXUnitsChunk1_ = other.defendXUnitsChunk1_ != null ? other.DefendXUnitsChunk1.Clone() : null;
      destroyXUnitsChunk1_ = other.destroyXUnitsChunk1_ != null ? other.DestroyXUnitsChunk1.Clone() : null;
      encounterName1_ = other.encounterName1_;
      encounterDescription1_ = other.encounterDescription1_;
      estimatedBattleValue1_ = other.estimatedBattleValue1_;
      includeInBuild1_ = other.includeInBuild1_ != null ? other.IncludeInBuild1.Clone() : null;
      encounterPlayStyle1_ = other.encounterPlayStyle1_ != null ? other.EncounterPlayStyle1.Clone() : null;
      supportedContractType1_ = other.supportedContractType1_ != null ? other.SupportedContractType1.Clone() : null;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      path1_ = other.path1_;
      responseGroup1_ = other.responseGroup1_ != null ? other.ResponseGroup1.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      encounterTags1_ = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      encounterObjectGameLogicList1_ = other.encounterObjectGameLogicList1_ != null ? other.EncounterObjectGameLogicList1.Clone() : null;
      position1_ = other.position1_ != null ? other.Position1.Clone() : null;
      localPosition1_ = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      rotation1_ = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      startingFogOfWarVisibility1_ = other.startingFogOfWarVisibility1_ != null ? other.StartingFogOfWarVisibility1.Clone() : null;
      dialogueSoundBank1_ = other.dialogueSoundBank1_ != null ? other.DialogueSoundBank1.Clone() : null;
      useContract1_ = other.useContract1_;
      contractDefIndex1_ = other.contractDefIndex1_;
      contractDefId1_ = other.contractDefId1_;
      isValid1_ = other.isValid1_;
      showDetectionRangeForAllUnits1_ = other.showDetectionRangeForAllUnits1_;
      audioEventDefId1_ = other.audioEventDefId1_;
      needsToLoadPrefabData1_ = other.needsToLoadPrefabData1_;
      plotOverrideEntryList1_ = other.plotOverrideEntryList1_ != null ? other.PlotOverrideEntryList1.Clone() : null;
      teamDefinitionList1_ = other.teamDefinitionList1_ != null ? other.TeamDefinitionList1.Clone() : null;
      alertAllLancesOnSpawn1_ = other.alertAllLancesOnSpawn1_;
      // Shares the same ByteString instance. Since a ByteString cannot be modified, the copy and
      // the source still cannot affect each other's bytes.
      machineBytes1_ = other.machineBytes1_;
      messageMemory1_ = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      allEncounterObjectGameLogics1_ = other.allEncounterObjectGameLogics1_ != null ? other.AllEncounterObjectGameLogics1.Clone() : null;
      killedOneEnemyUnit1_ = other.killedOneEnemyUnit1_;
      completedAnObjective1_ = other.completedAnObjective1_;
      allDestructibleObjectGroups1_ = other.allDestructibleObjectGroups1_ != null ? other.AllDestructibleObjectGroups1.Clone() : null;
      allEncounterObjectGameLogicGuids1_ = other.allEncounterObjectGameLogicGuids1_ != null ? other.AllEncounterObjectGameLogicGuids1.Clone() : null;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      collapsedFlimsyX1_ = other.collapsedFlimsyX1_ != null ? other.CollapsedFlimsyX1.Clone() : null;
      collapsedFlimsyZ1_ = other.collapsedFlimsyZ1_ != null ? other.CollapsedFlimsyZ1.Clone() : null;
    }

    /// <summary>
    /// Shared parser for this type. It returns the static _parser declared at the end of the class,
    /// which makes fresh instances with the parameterless constructor and reads input into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EscortAndDefendLayerGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the entry at position 120 of the message types listed in DataObjectsReflection's
      // file descriptor. The result is right only while that position in the list still refers to
      // this message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[120]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The IMessage interface version returns the same static descriptor, so reflection-based
      // code such as the JSON formatter in ToString sees identical metadata whichever way it
      // reaches the descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EscortAndDefendLayerGameLogicDataContract Clone() {
      // Deep copy through the copy constructor. Sub-messages are cloned recursively, and the
      // result is Equal to this instance but shares no changeable state with it.
      return new EscortAndDefendLayerGameLogicDataContract(this);
    }

    /// <summary>
    /// Sub-message property. The setter stores the caller's instance by reference without copying,
    /// so later changes made through the caller's reference show up here. Assigning null clears the
    /// field, so it is no longer written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EscortChunk1 {
      get { return escortChunk1_; }
      set {
        escortChunk1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DefendXUnitsChunk1 {
      get { return defendXUnitsChunk1_; }
      set {
        defendXUnitsChunk1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DestroyXUnitsChunk1 {
      get { return destroyXUnitsChunk1_; }
      set {
        destroyXUnitsChunk1_ = value;
      }
    }

    /// <summary>
    /// String property. The setter passes the value through ProtoPreconditions.CheckNotNull, which
    /// throws ArgumentNullException on null and keeps the never-null invariant that the
    /// serialization code relies on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterName1 {
      get { return encounterName1_; }
      set {
        encounterName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterDescription1 {
      get { return encounterDescription1_; }
      set {
        encounterDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Any int32 value is accepted. Setting 0 is the same as leaving the field unset: it is dropped
    /// from the output and ignored by MergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EstimatedBattleValue1 {
      get { return estimatedBattleValue1_; }
      set {
        estimatedBattleValue1_ = value;
      }
    }

    /// <summary>
    /// EnumMember property. Null is accepted and clears the field, and a non-null value is stored
    /// by reference like the other sub-message setters.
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

    /// <summary>
    /// Plain int32 property with no range check. Zero is not distinguishable from absence once the
    /// message has been serialized.
    /// </summary>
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
    /// String property for field 12. Assigning "" clears it for serialization purposes, while
    /// assigning null throws.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Path1 {
      get { return path1_; }
      set {
        path1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ResponseGroup1 {
      get { return responseGroup1_; }
      set {
        responseGroup1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>
    /// FlattenedArray property. The instance is stored by reference, null clears the field, and an
    /// empty but non-null instance is still written as a zero-length sub-message.
    /// </summary>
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember StartingFogOfWarVisibility1 {
      get { return startingFogOfWarVisibility1_; }
      set {
        startingFogOfWarVisibility1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.EnumMember DialogueSoundBank1 {
      get { return dialogueSoundBank1_; }
      set {
        dialogueSoundBank1_ = value;
      }
    }

    /// <summary>
    /// Boolean property. Only true reaches the output, as tag bytes 184, 1 followed by a value
    /// byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseContract1 {
      get { return useContract1_; }
      set {
        useContract1_ = value;
      }
    }

    /// <summary>
    /// Int32 property with no bounds check. For example, -1 is written as ten varint bytes, so the
    /// field costs 2 + 10 = 12 bytes.
    /// </summary>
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

    /// <summary>
    /// Boolean field 26. False is dropped on write and ignored by MergeFrom, so merging cannot turn
    /// a true value back to false.
    /// </summary>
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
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
    /// The setter rejects null through CheckNotNull, so clearing the field means assigning
    /// ByteString.Empty. The given ByteString is stored as is.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Sub-message property for field 34, stored by reference. Null means absent.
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

    /// <summary>
    /// FlattenedArray property for field 44, stored by reference with no copy. Null clears it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray CollapsedFlimsyX1 {
      get { return collapsedFlimsyX1_; }
      set {
        collapsedFlimsyX1_ = value;
      }
    }

    /// <summary>
    /// Field 45, the last one handled in every method below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray CollapsedFlimsyZ1 {
      get { return collapsedFlimsyZ1_; }
      set {
        collapsedFlimsyZ1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for a different type or a null argument, and the typed overload
      // then returns false.
      return Equals(other as EscortAndDefendLayerGameLogicDataContract);
    }

    /// <summary>
    /// Value equality over all 45 fields, in field-number order, stopping at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EscortAndDefendLayerGameLogicDataContract other) {
      // A null argument is never equal, which also covers a failed cast from Equals(object).
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-instance shortcut: it returns true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals returns true when both sides are null, false when exactly one is,
      // and otherwise calls the left value's Equals. A null sub-message therefore differs from an
      // empty one, and present sub-messages are compared by value.
      if (!object.Equals(EscortChunk1, other.EscortChunk1)) return false;
      if (!object.Equals(DefendXUnitsChunk1, other.DefendXUnitsChunk1)) return false;
      if (!object.Equals(DestroyXUnitsChunk1, other.DestroyXUnitsChunk1)) return false;
      if (!object.Equals(EncounterName1, other.EncounterName1)) return false;
      if (!object.Equals(EncounterDescription1, other.EncounterDescription1)) return false;
      // Value-type fields are boxed and compared by value, so 0 equals 0 whether it was set
      // explicitly or left at its default.
      if (!object.Equals(EstimatedBattleValue1, other.EstimatedBattleValue1)) return false;
      if (!object.Equals(IncludeInBuild1, other.IncludeInBuild1)) return false;
      if (!object.Equals(EncounterPlayStyle1, other.EncounterPlayStyle1)) return false;
      if (!object.Equals(SupportedContractType1, other.SupportedContractType1)) return false;
      if (!object.Equals(Version1, other.Version1)) return false;
      if (!object.Equals(LastVersionApplied1, other.LastVersionApplied1)) return false;
      if (!object.Equals(Path1, other.Path1)) return false;
      if (!object.Equals(ResponseGroup1, other.ResponseGroup1)) return false;
      if (!object.Equals(EncounterObjectGuid1, other.EncounterObjectGuid1)) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(EncounterObjectGameLogicList1, other.EncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (!object.Equals(EncounterObjectName1, other.EncounterObjectName1)) return false;
      if (!object.Equals(StartingFogOfWarVisibility1, other.StartingFogOfWarVisibility1)) return false;
      if (!object.Equals(DialogueSoundBank1, other.DialogueSoundBank1)) return false;
      if (!object.Equals(UseContract1, other.UseContract1)) return false;
      if (!object.Equals(ContractDefIndex1, other.ContractDefIndex1)) return false;
      if (!object.Equals(ContractDefId1, other.ContractDefId1)) return false;
      if (!object.Equals(IsValid1, other.IsValid1)) return false;
      if (!object.Equals(ShowDetectionRangeForAllUnits1, other.ShowDetectionRangeForAllUnits1)) return false;
      if (!object.Equals(AudioEventDefId1, other.AudioEventDefId1)) return false;
      if (!object.Equals(NeedsToLoadPrefabData1, other.NeedsToLoadPrefabData1)) return false;
      if (!object.Equals(PlotOverrideEntryList1, other.PlotOverrideEntryList1)) return false;
      if (!object.Equals(TeamDefinitionList1, other.TeamDefinitionList1)) return false;
      if (!object.Equals(AlertAllLancesOnSpawn1, other.AlertAllLancesOnSpawn1)) return false;
      // ByteString equality compares contents, so two distinct instances holding the same bytes
      // count as equal.
      if (!object.Equals(MachineBytes1, other.MachineBytes1)) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (!object.Equals(SubscribedToSignals1, other.SubscribedToSignals1)) return false;
      if (!object.Equals(SubscribedToMessages1, other.SubscribedToMessages1)) return false;
      if (!object.Equals(AllEncounterObjectGameLogics1, other.AllEncounterObjectGameLogics1)) return false;
      if (!object.Equals(KilledOneEnemyUnit1, other.KilledOneEnemyUnit1)) return false;
      if (!object.Equals(CompletedAnObjective1, other.CompletedAnObjective1)) return false;
      if (!object.Equals(AllDestructibleObjectGroups1, other.AllDestructibleObjectGroups1)) return false;
      if (!object.Equals(AllEncounterObjectGameLogicGuids1, other.AllEncounterObjectGameLogicGuids1)) return false;
      if (!object.Equals(SavedMessageMemory1, other.SavedMessageMemory1)) return false;
      if (!object.Equals(BuiltItemRegistry1, other.BuiltItemRegistry1)) return false;
      if (!object.Equals(CollapsedFlimsyX1, other.CollapsedFlimsyX1)) return false;
      if (!object.Equals(CollapsedFlimsyZ1, other.CollapsedFlimsyZ1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. Fields at their
      // default leave the hash unchanged, so equal objects, whose fields match one for one, always
      // get equal hashes.
      int hash = 1;
      // A present sub-message adds its own GetHashCode, so an empty but non-null sub-message can
      // change the hash even though its content is empty.
      if (escortChunk1_ != null) hash ^= EscortChunk1.GetHashCode();
      if (defendXUnitsChunk1_ != null) hash ^= DefendXUnitsChunk1.GetHashCode();
      if (destroyXUnitsChunk1_ != null) hash ^= DestroyXUnitsChunk1.GetHashCode();
      // Strings are tested by Length, which relies on the never-null invariant the string setters
      // keep.
      if (EncounterName1.Length != 0) hash ^= EncounterName1.GetHashCode();
      if (EncounterDescription1.Length != 0) hash ^= EncounterDescription1.GetHashCode();
      if (EstimatedBattleValue1 != 0) hash ^= EstimatedBattleValue1.GetHashCode();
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
      // Worked example: with only UseContract1 true and every other field at its default, the hash
      // is 1 ^ true.GetHashCode() = 1 ^ 1 = 0.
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
      // The result is the XOR of all included field hashes. XOR does not depend on order, so the
      // sequence of the checks does not affect the value.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering built by JsonFormatter.ToDiagnosticString for logging and
      // debugging. It is not the binary form produced by WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field-number
    /// order. Fields left at their defaults are omitted entirely. Every condition and tag here must
    /// match CalculateSize, or a parent message's length prefix will not match the bytes that
    /// follow it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (escortChunk1_ != null) {
        // Tag 10 = (1 << 3) | 2. WriteMessage then writes the sub-message's length as a varint
        // followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(EscortChunk1);
      }
      if (defendXUnitsChunk1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DefendXUnitsChunk1);
      }
      if (destroyXUnitsChunk1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(DestroyXUnitsChunk1);
      }
      // An empty string is skipped, so a reader sees the field as absent and leaves its default.
      if (EncounterName1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EncounterName1);
      }
      if (EncounterDescription1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(EncounterDescription1);
      }
      if (EstimatedBattleValue1 != 0) {
        // Tag 48 = (6 << 3) | 0, varint wire type. WriteInt32 writes a negative number as a
        // ten-byte sign-extended varint.
        output.WriteRawTag(48);
        output.WriteInt32(EstimatedBattleValue1);
      }
      if (includeInBuild1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(IncludeInBuild1);
      }
      if (encounterPlayStyle1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(EncounterPlayStyle1);
      }
      if (supportedContractType1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(SupportedContractType1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(LastVersionApplied1);
      }
      if (Path1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Path1);
      }
      if (responseGroup1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(ResponseGroup1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(EncounterTags1);
      }
      if (encounterObjectGameLogicList1_ != null) {
        // A two-byte varint tag: 130 & 127 = 2, plus the continuation bit 128, gives 130; then 130
        // >> 7 = 1. Together they encode field 16 with wire type 2.
        output.WriteRawTag(130, 1);
        output.WriteMessage(EncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        // An empty but non-null Position1 still produces the bytes 138, 1, 0: the two tag bytes
        // and a zero length.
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
      if (startingFogOfWarVisibility1_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(StartingFogOfWarVisibility1);
      }
      if (dialogueSoundBank1_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(DialogueSoundBank1);
      }
      if (UseContract1 != false) {
        // Field 23 with varint wire type: 23 << 3 = 184, which encodes as 184, 1. WriteBool then
        // writes one byte for true.
        output.WriteRawTag(184, 1);
        output.WriteBool(UseContract1);
      }
      if (ContractDefIndex1 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(ContractDefIndex1);
      }
      if (ContractDefId1.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(ContractDefId1);
      }
      if (IsValid1 != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(IsValid1);
      }
      if (ShowDetectionRangeForAllUnits1 != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(ShowDetectionRangeForAllUnits1);
      }
      if (AudioEventDefId1.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(AudioEventDefId1);
      }
      if (NeedsToLoadPrefabData1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(NeedsToLoadPrefabData1);
      }
      if (plotOverrideEntryList1_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(PlotOverrideEntryList1);
      }
      if (teamDefinitionList1_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(TeamDefinitionList1);
      }
      if (AlertAllLancesOnSpawn1 != false) {
        // Tag 256 for field 32 (bool), written as 128, 2.
        output.WriteRawTag(128, 2);
        output.WriteBool(AlertAllLancesOnSpawn1);
      }
      if (MachineBytes1.Length != 0) {
        // Tag 266 = (33 << 3) | 2, written as 138, 2. WriteBytes adds a varint length and then the
        // raw bytes.
        output.WriteRawTag(138, 2);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (allEncounterObjectGameLogics1_ != null) {
        output.WriteRawTag(170, 2);
        output.WriteMessage(AllEncounterObjectGameLogics1);
      }
      if (KilledOneEnemyUnit1 != false) {
        output.WriteRawTag(176, 2);
        output.WriteBool(KilledOneEnemyUnit1);
      }
      if (CompletedAnObjective1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(CompletedAnObjective1);
      }
      if (allDestructibleObjectGroups1_ != null) {
        output.WriteRawTag(194, 2);
        output.WriteMessage(AllDestructibleObjectGroups1);
      }
      if (allEncounterObjectGameLogicGuids1_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(AllEncounterObjectGameLogicGuids1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(208, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(216, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (collapsedFlimsyX1_ != null) {
        output.WriteRawTag(226, 2);
        output.WriteMessage(CollapsedFlimsyX1);
      }
      if (collapsedFlimsyZ1_ != null) {
        output.WriteRawTag(234, 2);
        output.WriteMessage(CollapsedFlimsyZ1);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will produce, using the same default-skipping
    /// tests. The runtime calls it to write the length prefix when this message is nested in
    /// another, so any drift from WriteTo corrupts the enclosing data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (escortChunk1_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the varint length prefix and the
        // sub-message's own size. An empty sub-message costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EscortChunk1);
      }
      if (defendXUnitsChunk1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefendXUnitsChunk1);
      }
      if (destroyXUnitsChunk1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestroyXUnitsChunk1);
      }
      if (EncounterName1.Length != 0) {
        // Worked example: EncounterName1 = "abc" gives 1 tag byte + 1 length byte + 3 UTF-8 bytes
        // = 5 bytes. ComputeStringSize counts UTF-8 bytes, not characters.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterName1);
      }
      if (EncounterDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterDescription1);
      }
      if (EstimatedBattleValue1 != 0) {
        // Worked example: 300 needs two varint bytes, so the field costs 1 + 2 = 3. Zero never
        // reaches this line, and -1 would cost 1 + 10 = 11.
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
        // From field 16 on, the tag takes two bytes, so the constant rises from 1 to 2. This must
        // stay in step with the two-byte WriteRawTag calls.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EncounterObjectGameLogicList1);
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
      if (startingFogOfWarVisibility1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StartingFogOfWarVisibility1);
      }
      if (dialogueSoundBank1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DialogueSoundBank1);
      }
      if (UseContract1 != false) {
        // Two tag bytes plus one byte for the boolean value. Only true gets here.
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
        // Two tag bytes plus ComputeBytesSize, which adds the varint length and the byte count.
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
      // The total covers only non-default fields, so a message with every field at its default has
      // size 0 and writes no bytes.
      return size;
    }

    /// <summary>
    /// Merges another instance into this one. Scalars are copied only when the source holds a
    /// non-default value. Sub-messages are merged recursively, so fields missing from other keep
    /// their current values here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EscortAndDefendLayerGameLogicDataContract other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // If other has this sub-message, one is created here when absent and then merged into, not
      // replaced. Fields set only on this side's sub-message survive the merge.
      if (other.escortChunk1_ != null) {
        if (escortChunk1_ == null) {
          escortChunk1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Merging copies other's sub-message data into this instance's own sub-message, so this
        // instance never comes to share the same sub-message object with other.
        EscortChunk1.MergeFrom(other.EscortChunk1);
      }
      if (other.defendXUnitsChunk1_ != null) {
        if (defendXUnitsChunk1_ == null) {
          defendXUnitsChunk1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DefendXUnitsChunk1.MergeFrom(other.DefendXUnitsChunk1);
      }
      if (other.destroyXUnitsChunk1_ != null) {
        if (destroyXUnitsChunk1_ == null) {
          destroyXUnitsChunk1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DestroyXUnitsChunk1.MergeFrom(other.DestroyXUnitsChunk1);
      }
      // Only a non-empty string overwrites, so merging can never clear a string here. Assignment
      // goes through the setter, whose null check always passes because other keeps the same
      // invariant.
      if (other.EncounterName1.Length != 0) {
        EncounterName1 = other.EncounterName1;
      }
      if (other.EncounterDescription1.Length != 0) {
        EncounterDescription1 = other.EncounterDescription1;
      }
      if (other.EstimatedBattleValue1 != 0) {
        EstimatedBattleValue1 = other.EstimatedBattleValue1;
      }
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
      // Worked example: with this.Version1 = 5, merging a source whose Version1 is 0 leaves 5,
      // while a source with 7 makes it 7.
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
      // Only true is copied. A true flag here stays true whatever other holds.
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
      // A non-empty byte string from other replaces the current one by reference; the bytes are
      // not appended.
      if (other.MachineBytes1.Length != 0) {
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
    /// Reads fields from a Protobuf stream into this instance until the input ends. The instance is
    /// not cleared first, so reading into an object that already holds data merges the input into
    /// that data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. Each tag is the whole varint value, so two-byte tags are matched as single numbers
      // such as 130.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags that match no case are skipped by their wire type and their data is discarded.
            // For example, field 6 sent length-delimited arrives as tag (6 << 3) | 2 = 50, is
            // skipped, and leaves EstimatedBattleValue1 unchanged.
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing sub-message instead of replacing it, so when the same field
            // appears more than once, ReadMessage merges each occurrence into one instance.
            if (escortChunk1_ == null) {
              escortChunk1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(escortChunk1_);
            break;
          }
          case 18: {
            if (defendXUnitsChunk1_ == null) {
              defendXUnitsChunk1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(defendXUnitsChunk1_);
            break;
          }
          case 26: {
            if (destroyXUnitsChunk1_ == null) {
              destroyXUnitsChunk1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(destroyXUnitsChunk1_);
            break;
          }
          case 34: {
            // Scalar and string fields take the last occurrence in the input. ReadString never
            // returns null, so the setter's check passes.
            EncounterName1 = input.ReadString();
            break;
          }
          case 42: {
            EncounterDescription1 = input.ReadString();
            break;
          }
          case 48: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so a ten-byte negative encoding
            // comes back as the original negative int.
            EstimatedBattleValue1 = input.ReadInt32();
            break;
          }
          case 58: {
            if (includeInBuild1_ == null) {
              includeInBuild1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(includeInBuild1_);
            break;
          }
          case 66: {
            if (encounterPlayStyle1_ == null) {
              encounterPlayStyle1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(encounterPlayStyle1_);
            break;
          }
          case 74: {
            if (supportedContractType1_ == null) {
              supportedContractType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(supportedContractType1_);
            break;
          }
          case 80: {
            Version1 = input.ReadInt32();
            break;
          }
          case 88: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 98: {
            Path1 = input.ReadString();
            break;
          }
          case 106: {
            if (responseGroup1_ == null) {
              responseGroup1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(responseGroup1_);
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
          // Case 130 is the decoded value of the two tag bytes 130, 1 that WriteTo emits for field
          // 16.
          case 130: {
            if (encounterObjectGameLogicList1_ == null) {
              encounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(encounterObjectGameLogicList1_);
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
          case 170: {
            if (startingFogOfWarVisibility1_ == null) {
              startingFogOfWarVisibility1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(startingFogOfWarVisibility1_);
            break;
          }
          case 178: {
            if (dialogueSoundBank1_ == null) {
              dialogueSoundBank1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(dialogueSoundBank1_);
            break;
          }
          case 184: {
            // ReadBool treats any non-zero varint as true.
            UseContract1 = input.ReadBool();
            break;
          }
          case 192: {
            ContractDefIndex1 = input.ReadInt32();
            break;
          }
          case 202: {
            ContractDefId1 = input.ReadString();
            break;
          }
          case 208: {
            IsValid1 = input.ReadBool();
            break;
          }
          case 216: {
            ShowDetectionRangeForAllUnits1 = input.ReadBool();
            break;
          }
          case 226: {
            AudioEventDefId1 = input.ReadString();
            break;
          }
          case 232: {
            NeedsToLoadPrefabData1 = input.ReadBool();
            break;
          }
          case 242: {
            if (plotOverrideEntryList1_ == null) {
              plotOverrideEntryList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(plotOverrideEntryList1_);
            break;
          }
          case 250: {
            if (teamDefinitionList1_ == null) {
              teamDefinitionList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(teamDefinitionList1_);
            break;
          }
          // Tag 256 is field 32 as a varint, sent as bytes 128, 2.
          case 256: {
            AlertAllLancesOnSpawn1 = input.ReadBool();
            break;
          }
          case 266: {
            // ReadBytes returns a new ByteString holding the length-prefixed bytes and replaces
            // any earlier value.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 274: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 280: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 288: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 298: {
            if (allEncounterObjectGameLogics1_ == null) {
              allEncounterObjectGameLogics1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(allEncounterObjectGameLogics1_);
            break;
          }
          case 304: {
            KilledOneEnemyUnit1 = input.ReadBool();
            break;
          }
          case 312: {
            CompletedAnObjective1 = input.ReadBool();
            break;
          }
          case 322: {
            if (allDestructibleObjectGroups1_ == null) {
              allDestructibleObjectGroups1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(allDestructibleObjectGroups1_);
            break;
          }
          case 330: {
            if (allEncounterObjectGameLogicGuids1_ == null) {
              allEncounterObjectGameLogicGuids1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(allEncounterObjectGameLogicGuids1_);
            break;
          }
          case 336: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 344: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          case 354: {
            if (collapsedFlimsyX1_ == null) {
              collapsedFlimsyX1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(collapsedFlimsyX1_);
            break;
          }
          case 362: {
            if (collapsedFlimsyZ1_ == null) {
              collapsedFlimsyZ1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // Field 45 is the last known field. A tag for a higher field number falls to the
            // default branch and is skipped.
            input.ReadMessage(collapsedFlimsyZ1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Static parser whose factory lambda builds each new instance with the parameterless
    /// constructor. Parsing then merges the input into that blank instance, so every field missing
    /// from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<EscortAndDefendLayerGameLogicDataContract> _parser = new pb::MessageParser<EscortAndDefendLayerGameLogicDataContract>(() => { return new EscortAndDefendLayerGameLogicDataContract(); });
  }

}

#endregion Designer generated code
