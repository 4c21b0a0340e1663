#pragma warning disable 1591, 0612, 0674
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#if !(UNITY_3_5 || UNITY_4_0 || UNITY_4_1 || UNITY_4_2 || UNITY_4_3 || UNITY_5_0 || NET35 || PORTABLE)
using gio = global::System.IO;
#endif
#pragma warning disable CS1591, CS0612, CS3021
namespace BattleTech.DataObjects {

  public sealed class DropshipExtractionChunkGameLogicDataContract : pb::IMessage<DropshipExtractionChunkGameLogicDataContract> {
    private static readonly pb::MessageParser<DropshipExtractionChunkGameLogicDataContract> _parser = new pb::MessageParser<DropshipExtractionChunkGameLogicDataContract>(() => new DropshipExtractionChunkGameLogicDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DropshipExtractionChunkGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[456]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipExtractionChunkGameLogicDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipExtractionChunkGameLogicDataContract(DropshipExtractionChunkGameLogicDataContract other) : this() {
      DropshipLandingSpotRef1 = other.dropshipLandingSpotRef1_ != null ? other.DropshipLandingSpotRef1.Clone() : null;
      CallDropshipObjectiveRef1 = other.callDropshipObjectiveRef1_ != null ? other.CallDropshipObjectiveRef1.Clone() : null;
      spawnLancesWhenLanded1_ = other.spawnLancesWhenLanded1_;
      RequiredTagsOnLance1 = other.requiredTagsOnLance1_ != null ? other.RequiredTagsOnLance1.Clone() : null;
      takeOffImmediately1_ = other.takeOffImmediately1_;
      LoadDropshipObjectiveRef1 = other.loadDropshipObjectiveRef1_ != null ? other.LoadDropshipObjectiveRef1.Clone() : null;
      DespawnMessage1 = other.despawnMessage1_ != null ? other.DespawnMessage1.Clone() : null;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipExtractionChunkGameLogicDataContract Clone() {
      return new DropshipExtractionChunkGameLogicDataContract(this);
    }

    public const int DropshipLandingSpotRef1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass dropshipLandingSpotRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DropshipLandingSpotRef1 {
      get { return dropshipLandingSpotRef1_; }
      set {
        dropshipLandingSpotRef1_ = value;
      }
    }

    public const int CallDropshipObjectiveRef1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass callDropshipObjectiveRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CallDropshipObjectiveRef1 {
      get { return callDropshipObjectiveRef1_; }
      set {
        callDropshipObjectiveRef1_ = value;
      }
    }

    public const int SpawnLancesWhenLanded1FieldNumber = 3;
    private bool spawnLancesWhenLanded1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SpawnLancesWhenLanded1 {
      get { return spawnLancesWhenLanded1_; }
      set {
        spawnLancesWhenLanded1_ = value;
      }
    }

    public const int RequiredTagsOnLance1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnLance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnLance1 {
      get { return requiredTagsOnLance1_; }
      set {
        requiredTagsOnLance1_ = value;
      }
    }

    public const int TakeOffImmediately1FieldNumber = 5;
    private bool takeOffImmediately1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool TakeOffImmediately1 {
      get { return takeOffImmediately1_; }
      set {
        takeOffImmediately1_ = value;
      }
    }

    public const int LoadDropshipObjectiveRef1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass loadDropshipObjectiveRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LoadDropshipObjectiveRef1 {
      get { return loadDropshipObjectiveRef1_; }
      set {
        loadDropshipObjectiveRef1_ = value;
      }
    }

    public const int DespawnMessage1FieldNumber = 7;
    private global::BattleTech.DataObjects.EnumMember despawnMessage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DespawnMessage1 {
      get { return despawnMessage1_; }
      set {
        despawnMessage1_ = value;
      }
    }

    public const int Version1FieldNumber = 8;
    private int version1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    public const int LastVersionApplied1FieldNumber = 9;
    private int lastVersionApplied1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    public const int EncounterObjectGuid1FieldNumber = 10;
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EncounterTags1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    public const int ChildEncounterObjectGameLogicList1FieldNumber = 12;
    private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
      get { return childEncounterObjectGameLogicList1_; }
      set {
        childEncounterObjectGameLogicList1_ = value;
      }
    }

    public const int Position1FieldNumber = 13;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    public const int LocalPosition1FieldNumber = 14;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    public const int Rotation1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    public const int EncounterObjectName1FieldNumber = 16;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MachineBytes1FieldNumber = 17;
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageMemory1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    public const int SubscribedToSignals1FieldNumber = 19;
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    public const int SubscribedToMessages1FieldNumber = 20;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    public const int SavedMessageMemory1FieldNumber = 21;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    public const int BuiltItemRegistry1FieldNumber = 22;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DropshipExtractionChunkGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DropshipExtractionChunkGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DropshipLandingSpotRef1, other.DropshipLandingSpotRef1)) return false;
      if (!object.Equals(CallDropshipObjectiveRef1, other.CallDropshipObjectiveRef1)) return false;
      if (SpawnLancesWhenLanded1 != other.SpawnLancesWhenLanded1) return false;
      if (!object.Equals(RequiredTagsOnLance1, other.RequiredTagsOnLance1)) return false;
      if (TakeOffImmediately1 != other.TakeOffImmediately1) return false;
      if (!object.Equals(LoadDropshipObjectiveRef1, other.LoadDropshipObjectiveRef1)) return false;
      if (!object.Equals(DespawnMessage1, other.DespawnMessage1)) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (dropshipLandingSpotRef1_ != null) hash ^= DropshipLandingSpotRef1.GetHashCode();
      if (callDropshipObjectiveRef1_ != null) hash ^= CallDropshipObjectiveRef1.GetHashCode();
      if (SpawnLancesWhenLanded1 != false) hash ^= SpawnLancesWhenLanded1.GetHashCode();
      if (requiredTagsOnLance1_ != null) hash ^= RequiredTagsOnLance1.GetHashCode();
      if (TakeOffImmediately1 != false) hash ^= TakeOffImmediately1.GetHashCode();
      if (loadDropshipObjectiveRef1_ != null) hash ^= LoadDropshipObjectiveRef1.GetHashCode();
      if (despawnMessage1_ != null) hash ^= DespawnMessage1.GetHashCode();
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (LastVersionApplied1 != 0) hash ^= LastVersionApplied1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (childEncounterObjectGameLogicList1_ != null) hash ^= ChildEncounterObjectGameLogicList1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dropshipLandingSpotRef1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DropshipLandingSpotRef1);
      }
      if (callDropshipObjectiveRef1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CallDropshipObjectiveRef1);
      }
      if (SpawnLancesWhenLanded1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(SpawnLancesWhenLanded1);
      }
      if (requiredTagsOnLance1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RequiredTagsOnLance1);
      }
      if (TakeOffImmediately1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(TakeOffImmediately1);
      }
      if (loadDropshipObjectiveRef1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(LoadDropshipObjectiveRef1);
      }
      if (despawnMessage1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(DespawnMessage1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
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
        output.WriteRawTag(130, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (dropshipLandingSpotRef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DropshipLandingSpotRef1);
      }
      if (callDropshipObjectiveRef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CallDropshipObjectiveRef1);
      }
      if (SpawnLancesWhenLanded1 != false) {
        size += 1 + 1;
      }
      if (requiredTagsOnLance1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnLance1);
      }
      if (TakeOffImmediately1 != false) {
        size += 1 + 1;
      }
      if (loadDropshipObjectiveRef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoadDropshipObjectiveRef1);
      }
      if (despawnMessage1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DespawnMessage1);
      }
      if (Version1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChildEncounterObjectGameLogicList1);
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
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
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
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DropshipExtractionChunkGameLogicDataContract other) {
      if (other == null) {
        return;
      }
      if (other.dropshipLandingSpotRef1_ != null) {
        if (dropshipLandingSpotRef1_ == null) {
          dropshipLandingSpotRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DropshipLandingSpotRef1.MergeFrom(other.DropshipLandingSpotRef1);
      }
      if (other.callDropshipObjectiveRef1_ != null) {
        if (callDropshipObjectiveRef1_ == null) {
          callDropshipObjectiveRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CallDropshipObjectiveRef1.MergeFrom(other.CallDropshipObjectiveRef1);
      }
      if (other.SpawnLancesWhenLanded1 != false) {
        SpawnLancesWhenLanded1 = other.SpawnLancesWhenLanded1;
      }
      if (other.requiredTagsOnLance1_ != null) {
        if (requiredTagsOnLance1_ == null) {
          requiredTagsOnLance1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnLance1.MergeFrom(other.RequiredTagsOnLance1);
      }
      if (other.TakeOffImmediately1 != false) {
        TakeOffImmediately1 = other.TakeOffImmediately1;
      }
      if (other.loadDropshipObjectiveRef1_ != null) {
        if (loadDropshipObjectiveRef1_ == null) {
          loadDropshipObjectiveRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LoadDropshipObjectiveRef1.MergeFrom(other.LoadDropshipObjectiveRef1);
      }
      if (other.despawnMessage1_ != null) {
        if (despawnMessage1_ == null) {
          despawnMessage1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DespawnMessage1.MergeFrom(other.DespawnMessage1);
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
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
      if (other.childEncounterObjectGameLogicList1_ != null) {
        if (childEncounterObjectGameLogicList1_ == null) {
          childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ChildEncounterObjectGameLogicList1.MergeFrom(other.ChildEncounterObjectGameLogicList1);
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
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (dropshipLandingSpotRef1_ == null) {
            dropshipLandingSpotRef1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(dropshipLandingSpotRef1_);
          break;
        }
        case 18: {
          if (callDropshipObjectiveRef1_ == null) {
            callDropshipObjectiveRef1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(callDropshipObjectiveRef1_);
          break;
        }
        case 24: {
          SpawnLancesWhenLanded1 = input.ReadBool();
          break;
        }
        case 34: {
          if (requiredTagsOnLance1_ == null) {
            requiredTagsOnLance1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(requiredTagsOnLance1_);
          break;
        }
        case 40: {
          TakeOffImmediately1 = input.ReadBool();
          break;
        }
        case 50: {
          if (loadDropshipObjectiveRef1_ == null) {
            loadDropshipObjectiveRef1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(loadDropshipObjectiveRef1_);
          break;
        }
        case 58: {
          if (despawnMessage1_ == null) {
            despawnMessage1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(despawnMessage1_);
          break;
        }
        case 64: {
          Version1 = input.ReadInt32();
          break;
        }
        case 72: {
          LastVersionApplied1 = input.ReadInt32();
          break;
        }
        case 82: {
          EncounterObjectGuid1 = input.ReadString();
          break;
        }
        case 90: {
          if (encounterTags1_ == null) {
            encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(encounterTags1_);
          break;
        }
        case 98: {
          if (childEncounterObjectGameLogicList1_ == null) {
            childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(childEncounterObjectGameLogicList1_);
          break;
        }
        case 106: {
          if (position1_ == null) {
            position1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(position1_);
          break;
        }
        case 114: {
          if (localPosition1_ == null) {
            localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(localPosition1_);
          break;
        }
        case 122: {
          if (rotation1_ == null) {
            rotation1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(rotation1_);
          break;
        }
        case 130: {
          EncounterObjectName1 = input.ReadString();
          break;
        }
        case 138: {
          MachineBytes1 = input.ReadBytes();
          break;
        }
        case 146: {
          if (messageMemory1_ == null) {
            messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(messageMemory1_);
          break;
        }
        case 152: {
          SubscribedToSignals1 = input.ReadBool();
          break;
        }
        case 160: {
          SubscribedToMessages1 = input.ReadBool();
          break;
        }
        case 168: {
          SavedMessageMemory1 = input.ReadBool();
          break;
        }
        case 176: {
          BuiltItemRegistry1 = input.ReadBool();
          break;
        }
      }
      }
    }
  }
}

#endregion Designer generated code
