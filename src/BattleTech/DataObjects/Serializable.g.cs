#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

    public sealed class UnitSpawnPointGameLogicDataContract : pb::IMessage<UnitSpawnPointGameLogicDataContract> {
      private static readonly pb::MessageParser<UnitSpawnPointGameLogicDataContract> _parser = new pb::MessageParser<UnitSpawnPointGameLogicDataContract>(() => new UnitSpawnPointGameLogicDataContract());

      public const int LanceGuid1FieldNumber = 1;
      private string lanceGuid1_ = "";
      public const int BehaviorTree1FieldNumber = 2;
      private global::BattleTech.DataObjects.EnumMember behaviorTree1_;
      public const int UnitType1FieldNumber = 3;
      private global::BattleTech.DataObjects.EnumMember unitType1_;
      public const int UnitTagSet1FieldNumber = 4;
      private global::BattleTech.DataObjects.NestedClass unitTagSet1_;
      public const int SpawnEffectTags1FieldNumber = 5;
      private global::BattleTech.DataObjects.NestedClass spawnEffectTags1_;
      public const int MechDefId1FieldNumber = 6;
      private string mechDefId1_ = "";
      public const int VehicleDefId1FieldNumber = 7;
      private string vehicleDefId1_ = "";
      public const int TurretDefId1FieldNumber = 8;
      private string turretDefId1_ = "";
      public const int PilotDefId1FieldNumber = 9;
      private string pilotDefId1_ = "";
      public const int AiOrderList1FieldNumber = 10;
      private global::BattleTech.DataObjects.NestedClass aiOrderList1_;
      public const int NextUnitIndex1FieldNumber = 11;
      private int nextUnitIndex1_;
      public const int EncounterObjectGuid1FieldNumber = 12;
      private string encounterObjectGuid1_ = "";
      public const int EncounterTags1FieldNumber = 13;
      private global::BattleTech.DataObjects.NestedClass encounterTags1_;
      public const int Facing1FieldNumber = 14;
      private float facing1_;
      public const int Position1FieldNumber = 15;
      private global::BattleTech.DataObjects.NestedClass position1_;
      public const int LocalPosition1FieldNumber = 16;
      private global::BattleTech.DataObjects.NestedClass localPosition1_;
      public const int Rotation1FieldNumber = 17;
      private global::BattleTech.DataObjects.NestedClass rotation1_;
      public const int EncounterObjectName1FieldNumber = 18;
      private string encounterObjectName1_ = "";
      public const int TriggerInterruptPhaseOnSpawn1FieldNumber = 19;
      private bool triggerInterruptPhaseOnSpawn1_;
      public const int UnitExcludedTagSet1FieldNumber = 20;
      private global::BattleTech.DataObjects.NestedClass unitExcludedTagSet1_;
      public const int LastUnitGuid1FieldNumber = 21;
      private string lastUnitGuid1_ = "";
      public const int HexPosition1FieldNumber = 22;
      private global::BattleTech.DataObjects.NestedClass hexPosition1_;
      public const int CustomUnitName1FieldNumber = 23;
      private string customUnitName1_ = "";
      public const int MachineBytes1FieldNumber = 24;
      private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
      public const int MessageMemory1FieldNumber = 25;
      private global::BattleTech.DataObjects.NestedClass messageMemory1_;
      public const int SubscribedToSignals1FieldNumber = 26;
      private bool subscribedToSignals1_;
      public const int SubscribedToMessages1FieldNumber = 27;
      private bool subscribedToMessages1_;
      public const int CustomHeraldryDefId1FieldNumber = 28;
      private string customHeraldryDefId1_ = "";
      public const int SavedMessageMemory1FieldNumber = 29;
      private bool savedMessageMemory1_;
      public const int BuiltItemRegistry1FieldNumber = 30;
      private bool builtItemRegistry1_;
      public const int TeamDefinitionGuid1FieldNumber = 31;
      private string teamDefinitionGuid1_ = "";

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pb::MessageParser<UnitSpawnPointGameLogicDataContract> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static pbr::MessageDescriptor Descriptor {
        get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[132]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public UnitSpawnPointGameLogicDataContract() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public UnitSpawnPointGameLogicDataContract(UnitSpawnPointGameLogicDataContract other) : this() {
        lanceGuid1_ = other.lanceGuid1_;
        BehaviorTree1 = other.behaviorTree1_ != null ? other.BehaviorTree1.Clone() : null;
        UnitType1 = other.unitType1_ != null ? other.UnitType1.Clone() : null;
        UnitTagSet1 = other.unitTagSet1_ != null ? other.UnitTagSet1.Clone() : null;
        SpawnEffectTags1 = other.spawnEffectTags1_ != null ? other.SpawnEffectTags1.Clone() : null;
        mechDefId1_ = other.mechDefId1_;
        vehicleDefId1_ = other.vehicleDefId1_;
        turretDefId1_ = other.turretDefId1_;
        pilotDefId1_ = other.pilotDefId1_;
        AiOrderList1 = other.aiOrderList1_ != null ? other.AiOrderList1.Clone() : null;
        nextUnitIndex1_ = other.nextUnitIndex1_;
        encounterObjectGuid1_ = other.encounterObjectGuid1_;
        EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
        facing1_ = other.facing1_;
        Position1 = other.position1_ != null ? other.Position1.Clone() : null;
        LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
        Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
        encounterObjectName1_ = other.encounterObjectName1_;
        triggerInterruptPhaseOnSpawn1_ = other.triggerInterruptPhaseOnSpawn1_;
        UnitExcludedTagSet1 = other.unitExcludedTagSet1_ != null ? other.UnitExcludedTagSet1.Clone() : null;
        lastUnitGuid1_ = other.lastUnitGuid1_;
        HexPosition1 = other.hexPosition1_ != null ? other.HexPosition1.Clone() : null;
        customUnitName1_ = other.customUnitName1_;
        machineBytes1_ = other.machineBytes1_;
        MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
        subscribedToSignals1_ = other.subscribedToSignals1_;
        subscribedToMessages1_ = other.subscribedToMessages1_;
        customHeraldryDefId1_ = other.customHeraldryDefId1_;
        savedMessageMemory1_ = other.savedMessageMemory1_;
        builtItemRegistry1_ = other.builtItemRegistry1_;
        teamDefinitionGuid1_ = other.teamDefinitionGuid1_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public UnitSpawnPointGameLogicDataContract Clone() {
        return new UnitSpawnPointGameLogicDataContract(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string LanceGuid1 {
        get { return lanceGuid1_; }
        set {
          lanceGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.EnumMember BehaviorTree1 {
        get { return behaviorTree1_; }
        set {
          behaviorTree1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.EnumMember UnitType1 {
        get { return unitType1_; }
        set {
          unitType1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass UnitTagSet1 {
        get { return unitTagSet1_; }
        set {
          unitTagSet1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass SpawnEffectTags1 {
        get { return spawnEffectTags1_; }
        set {
          spawnEffectTags1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string MechDefId1 {
        get { return mechDefId1_; }
        set {
          mechDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string VehicleDefId1 {
        get { return vehicleDefId1_; }
        set {
          vehicleDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string TurretDefId1 {
        get { return turretDefId1_; }
        set {
          turretDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string PilotDefId1 {
        get { return pilotDefId1_; }
        set {
          pilotDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass AiOrderList1 {
        get { return aiOrderList1_; }
        set {
          aiOrderList1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int NextUnitIndex1 {
        get { return nextUnitIndex1_; }
        set {
          nextUnitIndex1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string EncounterObjectGuid1 {
        get { return encounterObjectGuid1_; }
        set {
          encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
        get { return encounterTags1_; }
        set {
          encounterTags1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Facing1 {
        get { return facing1_; }
        set {
          facing1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass Position1 {
        get { return position1_; }
        set {
          position1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
        get { return localPosition1_; }
        set {
          localPosition1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass Rotation1 {
        get { return rotation1_; }
        set {
          rotation1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string EncounterObjectName1 {
        get { return encounterObjectName1_; }
        set {
          encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool TriggerInterruptPhaseOnSpawn1 {
        get { return triggerInterruptPhaseOnSpawn1_; }
        set {
          triggerInterruptPhaseOnSpawn1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass UnitExcludedTagSet1 {
        get { return unitExcludedTagSet1_; }
        set {
          unitExcludedTagSet1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string LastUnitGuid1 {
        get { return lastUnitGuid1_; }
        set {
          lastUnitGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      [global::System.ObsoleteAttribute()]
      public global::BattleTech.DataObjects.NestedClass HexPosition1 {
        get { return hexPosition1_; }
        set {
          hexPosition1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string CustomUnitName1 {
        get { return customUnitName1_; }
        set {
          customUnitName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public pb::ByteString MachineBytes1 {
        get { return machineBytes1_; }
        set {
          machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
        get { return messageMemory1_; }
        set {
          messageMemory1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool SubscribedToSignals1 {
        get { return subscribedToSignals1_; }
        set {
          subscribedToSignals1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool SubscribedToMessages1 {
        get { return subscribedToMessages1_; }
        set {
          subscribedToMessages1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string CustomHeraldryDefId1 {
        get { return customHeraldryDefId1_; }
        set {
          customHeraldryDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool SavedMessageMemory1 {
        get { return savedMessageMemory1_; }
        set {
          savedMessageMemory1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool BuiltItemRegistry1 {
        get { return builtItemRegistry1_; }
        set {
          builtItemRegistry1_ = value;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string TeamDefinitionGuid1 {
        get { return teamDefinitionGuid1_; }
        set {
          teamDefinitionGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override bool Equals(object other) {
        return Equals(other as UnitSpawnPointGameLogicDataContract);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool Equals(UnitSpawnPointGameLogicDataContract other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (LanceGuid1 != other.LanceGuid1) return false;
        if (!object.Equals(BehaviorTree1, other.BehaviorTree1)) return false;
        if (!object.Equals(UnitType1, other.UnitType1)) return false;
        if (!object.Equals(UnitTagSet1, other.UnitTagSet1)) return false;
        if (!object.Equals(SpawnEffectTags1, other.SpawnEffectTags1)) return false;
        if (MechDefId1 != other.MechDefId1) return false;
        if (VehicleDefId1 != other.VehicleDefId1) return false;
        if (TurretDefId1 != other.TurretDefId1) return false;
        if (PilotDefId1 != other.PilotDefId1) return false;
        if (!object.Equals(AiOrderList1, other.AiOrderList1)) return false;
        if (NextUnitIndex1 != other.NextUnitIndex1) return false;
        if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
        if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
        if (Facing1 != other.Facing1) return false;
        if (!object.Equals(Position1, other.Position1)) return false;
        if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
        if (!object.Equals(Rotation1, other.Rotation1)) return false;
        if (EncounterObjectName1 != other.EncounterObjectName1) return false;
        if (TriggerInterruptPhaseOnSpawn1 != other.TriggerInterruptPhaseOnSpawn1) return false;
        if (!object.Equals(UnitExcludedTagSet1, other.UnitExcludedTagSet1)) return false;
        if (LastUnitGuid1 != other.LastUnitGuid1) return false;
        if (!object.Equals(HexPosition1, other.HexPosition1)) return false;
        if (CustomUnitName1 != other.CustomUnitName1) return false;
        if (MachineBytes1 != other.MachineBytes1) return false;
        if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
        if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
        if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
        if (CustomHeraldryDefId1 != other.CustomHeraldryDefId1) return false;
        if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
        if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
        if (TeamDefinitionGuid1 != other.TeamDefinitionGuid1) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetHashCode() {
        int hash = 1;
        if (LanceGuid1.Length != 0) hash ^= LanceGuid1.GetHashCode();
        if (behaviorTree1_ != null) hash ^= BehaviorTree1.GetHashCode();
        if (unitType1_ != null) hash ^= UnitType1.GetHashCode();
        if (unitTagSet1_ != null) hash ^= UnitTagSet1.GetHashCode();
        if (spawnEffectTags1_ != null) hash ^= SpawnEffectTags1.GetHashCode();
        if (MechDefId1.Length != 0) hash ^= MechDefId1.GetHashCode();
        if (VehicleDefId1.Length != 0) hash ^= VehicleDefId1.GetHashCode();
        if (TurretDefId1.Length != 0) hash ^= TurretDefId1.GetHashCode();
        if (PilotDefId1.Length != 0) hash ^= PilotDefId1.GetHashCode();
        if (aiOrderList1_ != null) hash ^= AiOrderList1.GetHashCode();
        if (NextUnitIndex1 != 0) hash ^= NextUnitIndex1.GetHashCode();
        if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
        if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
        if (Facing1 != 0F) hash ^= Facing1.GetHashCode();
        if (position1_ != null) hash ^= Position1.GetHashCode();
        if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
        if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
        if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
        if (TriggerInterruptPhaseOnSpawn1 != false) hash ^= TriggerInterruptPhaseOnSpawn1.GetHashCode();
        if (unitExcludedTagSet1_ != null) hash ^= UnitExcludedTagSet1.GetHashCode();
        if (LastUnitGuid1.Length != 0) hash ^= LastUnitGuid1.GetHashCode();
        if (hexPosition1_ != null) hash ^= HexPosition1.GetHashCode();
        if (CustomUnitName1.Length != 0) hash ^= CustomUnitName1.GetHashCode();
        if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
        if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
        if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
        if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
        if (CustomHeraldryDefId1.Length != 0) hash ^= CustomHeraldryDefId1.GetHashCode();
        if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
        if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
        if (TeamDefinitionGuid1.Length != 0) hash ^= TeamDefinitionGuid1.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void WriteTo(pb::CodedOutputStream output) {
        if (LanceGuid1.Length != 0) {
          output.WriteRawTag(10);
          output.WriteString(LanceGuid1);
        }
        if (behaviorTree1_ != null) {
          output.WriteRawTag(18);
          output.WriteMessage(BehaviorTree1);
        }
        if (unitType1_ != null) {
          output.WriteRawTag(26);
          output.WriteMessage(UnitType1);
        }
        if (unitTagSet1_ != null) {
          output.WriteRawTag(34);
          output.WriteMessage(UnitTagSet1);
        }
        if (spawnEffectTags1_ != null) {
          output.WriteRawTag(42);
          output.WriteMessage(SpawnEffectTags1);
        }
        if (MechDefId1.Length != 0) {
          output.WriteRawTag(50);
          output.WriteString(MechDefId1);
        }
        if (VehicleDefId1.Length != 0) {
          output.WriteRawTag(58);
          output.WriteString(VehicleDefId1);
        }
        if (TurretDefId1.Length != 0) {
          output.WriteRawTag(66);
          output.WriteString(TurretDefId1);
        }
        if (PilotDefId1.Length != 0) {
          output.WriteRawTag(74);
          output.WriteString(PilotDefId1);
        }
        if (aiOrderList1_ != null) {
          output.WriteRawTag(82);
          output.WriteMessage(AiOrderList1);
        }
        if (NextUnitIndex1 != 0) {
          output.WriteRawTag(88);
          output.WriteInt32(NextUnitIndex1);
        }
        if (EncounterObjectGuid1.Length != 0) {
          output.WriteRawTag(98);
          output.WriteString(EncounterObjectGuid1);
        }
        if (encounterTags1_ != null) {
          output.WriteRawTag(106);
          output.WriteMessage(EncounterTags1);
        }
        if (Facing1 != 0F) {
          output.WriteRawTag(117);
          output.WriteFloat(Facing1);
        }
        if (position1_ != null) {
          output.WriteRawTag(122);
          output.WriteMessage(Position1);
        }
        if (localPosition1_ != null) {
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
        if (TriggerInterruptPhaseOnSpawn1 != false) {
          output.WriteRawTag(152, 1);
          output.WriteBool(TriggerInterruptPhaseOnSpawn1);
        }
        if (unitExcludedTagSet1_ != null) {
          output.WriteRawTag(162, 1);
          output.WriteMessage(UnitExcludedTagSet1);
        }
        if (LastUnitGuid1.Length != 0) {
          output.WriteRawTag(170, 1);
          output.WriteString(LastUnitGuid1);
        }
        if (hexPosition1_ != null) {
          output.WriteRawTag(178, 1);
          output.WriteMessage(HexPosition1);
        }
        if (CustomUnitName1.Length != 0) {
          output.WriteRawTag(186, 1);
          output.WriteString(CustomUnitName1);
        }
        if (MachineBytes1.Length != 0) {
          output.WriteRawTag(194, 1);
          output.WriteBytes(MachineBytes1);
        }
        if (messageMemory1_ != null) {
          output.WriteRawTag(202, 1);
          output.WriteMessage(MessageMemory1);
        }
        if (SubscribedToSignals1 != false) {
          output.WriteRawTag(208, 1);
          output.WriteBool(SubscribedToSignals1);
        }
        if (SubscribedToMessages1 != false) {
          output.WriteRawTag(216, 1);
          output.WriteBool(SubscribedToMessages1);
        }
        if (CustomHeraldryDefId1.Length != 0) {
          output.WriteRawTag(226, 1);
          output.WriteString(CustomHeraldryDefId1);
        }
        if (SavedMessageMemory1 != false) {
          output.WriteRawTag(232, 1);
          output.WriteBool(SavedMessageMemory1);
        }
        if (BuiltItemRegistry1 != false) {
          output.WriteRawTag(240, 1);
          output.WriteBool(BuiltItemRegistry1);
        }
        if (TeamDefinitionGuid1.Length != 0) {
          output.WriteRawTag(250, 1);
          output.WriteString(TeamDefinitionGuid1);
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int CalculateSize() {
        int size = 0;
        if (LanceGuid1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(LanceGuid1);
        }
        if (behaviorTree1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(BehaviorTree1);
        }
        if (unitType1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnitType1);
        }
        if (unitTagSet1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnitTagSet1);
        }
        if (spawnEffectTags1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpawnEffectTags1);
        }
        if (MechDefId1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(MechDefId1);
        }
        if (VehicleDefId1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(VehicleDefId1);
        }
        if (TurretDefId1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(TurretDefId1);
        }
        if (PilotDefId1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(PilotDefId1);
        }
        if (aiOrderList1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(AiOrderList1);
        }
        if (NextUnitIndex1 != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextUnitIndex1);
        }
        if (EncounterObjectGuid1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
        }
        if (encounterTags1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
        }
        if (Facing1 != 0F) {
          size += 1 + 4;
        }
        if (position1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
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
        if (TriggerInterruptPhaseOnSpawn1 != false) {
          size += 2 + 1;
        }
        if (unitExcludedTagSet1_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnitExcludedTagSet1);
        }
        if (LastUnitGuid1.Length != 0) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(LastUnitGuid1);
        }
        if (hexPosition1_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(HexPosition1);
        }
        if (CustomUnitName1.Length != 0) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(CustomUnitName1);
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
        if (CustomHeraldryDefId1.Length != 0) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(CustomHeraldryDefId1);
        }
        if (SavedMessageMemory1 != false) {
          size += 2 + 1;
        }
        if (BuiltItemRegistry1 != false) {
          size += 2 + 1;
        }
        if (TeamDefinitionGuid1.Length != 0) {
          size += 2 + pb::CodedOutputStream.ComputeStringSize(TeamDefinitionGuid1);
        }
        return size;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(UnitSpawnPointGameLogicDataContract other) {
        if (other == null) {
          return;
        }
        if (other.LanceGuid1.Length != 0) {
          LanceGuid1 = other.LanceGuid1;
        }
        if (other.behaviorTree1_ != null) {
          if (behaviorTree1_ == null) {
            behaviorTree1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          BehaviorTree1.MergeFrom(other.BehaviorTree1);
        }
        if (other.unitType1_ != null) {
          if (unitType1_ == null) {
            unitType1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          UnitType1.MergeFrom(other.UnitType1);
        }
        if (other.unitTagSet1_ != null) {
          if (unitTagSet1_ == null) {
            unitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          UnitTagSet1.MergeFrom(other.UnitTagSet1);
        }
        if (other.spawnEffectTags1_ != null) {
          if (spawnEffectTags1_ == null) {
            spawnEffectTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          SpawnEffectTags1.MergeFrom(other.SpawnEffectTags1);
        }
        if (other.MechDefId1.Length != 0) {
          MechDefId1 = other.MechDefId1;
        }
        if (other.VehicleDefId1.Length != 0) {
          VehicleDefId1 = other.VehicleDefId1;
        }
        if (other.TurretDefId1.Length != 0) {
          TurretDefId1 = other.TurretDefId1;
        }
        if (other.PilotDefId1.Length != 0) {
          PilotDefId1 = other.PilotDefId1;
        }
        if (other.aiOrderList1_ != null) {
          if (aiOrderList1_ == null) {
            aiOrderList1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          AiOrderList1.MergeFrom(other.AiOrderList1);
        }
        if (other.NextUnitIndex1 != 0) {
          NextUnitIndex1 = other.NextUnitIndex1;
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
        if (other.Facing1 != 0F) {
          Facing1 = other.Facing1;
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
        if (other.TriggerInterruptPhaseOnSpawn1 != false) {
          TriggerInterruptPhaseOnSpawn1 = other.TriggerInterruptPhaseOnSpawn1;
        }
        if (other.unitExcludedTagSet1_ != null) {
          if (unitExcludedTagSet1_ == null) {
            unitExcludedTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          UnitExcludedTagSet1.MergeFrom(other.UnitExcludedTagSet1);
        }
        if (other.LastUnitGuid1.Length != 0) {
          LastUnitGuid1 = other.LastUnitGuid1;
        }
        if (other.hexPosition1_ != null) {
          if (hexPosition1_ == null) {
            hexPosition1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          HexPosition1.MergeFrom(other.HexPosition1);
        }
        if (other.CustomUnitName1.Length != 0) {
          CustomUnitName1 = other.CustomUnitName1;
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
        if (other.CustomHeraldryDefId1.Length != 0) {
          CustomHeraldryDefId1 = other.CustomHeraldryDefId1;
        }
        if (other.SavedMessageMemory1 != false) {
          SavedMessageMemory1 = other.SavedMessageMemory1;
        }
        if (other.BuiltItemRegistry1 != false) {
          BuiltItemRegistry1 = other.BuiltItemRegistry1;
        }
        if (other.TeamDefinitionGuid1.Length != 0) {
          TeamDefinitionGuid1 = other.TeamDefinitionGuid1;
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              input.SkipLastField();
              break;
            case 10: {
              LanceGuid1 = input.ReadString();
              break;
            }
            case 18: {
              if (behaviorTree1_ == null) {
                behaviorTree1_ = new global::BattleTech.DataObjects.EnumMember();
              }
              input.ReadMessage(behaviorTree1_);
              break;
            }
            case 26: {
              if (unitType1_ == null) {
                unitType1_ = new global::BattleTech.DataObjects.EnumMember();
              }
              input.ReadMessage(unitType1_);
              break;
            }
            case 34: {
              if (unitTagSet1_ == null) {
                unitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(unitTagSet1_);
              break;
            }
            case 42: {
              if (spawnEffectTags1_ == null) {
                spawnEffectTags1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(spawnEffectTags1_);
              break;
            }
            case 50: {
              MechDefId1 = input.ReadString();
              break;
            }
            case 58: {
              VehicleDefId1 = input.ReadString();
              break;
            }
            case 66: {
              TurretDefId1 = input.ReadString();
              break;
            }
            case 74: {
              PilotDefId1 = input.ReadString();
              break;
            }
            case 82: {
              if (aiOrderList1_ == null) {
                aiOrderList1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(aiOrderList1_);
              break;
            }
            case 88: {
              NextUnitIndex1 = input.ReadInt32();
              break;
            }
            case 98: {
              EncounterObjectGuid1 = input.ReadString();
              break;
            }
            case 106: {
              if (encounterTags1_ == null) {
                encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(encounterTags1_);
              break;
            }
            case 117: {
              Facing1 = input.ReadFloat();
              break;
            }
            case 122: {
              if (position1_ == null) {
                position1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(position1_);
              break;
            }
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
              TriggerInterruptPhaseOnSpawn1 = input.ReadBool();
              break;
            }
            case 162: {
              if (unitExcludedTagSet1_ == null) {
                unitExcludedTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(unitExcludedTagSet1_);
              break;
            }
            case 170: {
              LastUnitGuid1 = input.ReadString();
              break;
            }
            case 178: {
              if (hexPosition1_ == null) {
                hexPosition1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(hexPosition1_);
              break;
            }
            case 186: {
              CustomUnitName1 = input.ReadString();
              break;
            }
            case 194: {
              MachineBytes1 = input.ReadBytes();
              break;
            }
            case 202: {
              if (messageMemory1_ == null) {
                messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(messageMemory1_);
              break;
            }
            case 208: {
              SubscribedToSignals1 = input.ReadBool();
              break;
            }
            case 216: {
              SubscribedToMessages1 = input.ReadBool();
              break;
            }
            case 226: {
              CustomHeraldryDefId1 = input.ReadString();
              break;
            }
            case 232: {
              SavedMessageMemory1 = input.ReadBool();
              break;
            }
            case 240: {
              BuiltItemRegistry1 = input.ReadBool();
              break;
            }
            case 250: {
              TeamDefinitionGuid1 = input.ReadString();
              break;
            }
          }
        }
      }
    }

}

#endregion
