/*
 * Holds one obstruction's game-logic state as a protobuf message: flags, identifier strings, a
 * byte blob and nested NestedClass and FlattenedArray messages, each tied to a fixed field number
 * from 1 to 21. Data goes out through WriteTo, which must agree byte for byte with CalculateSize.
 * It comes back through Parser or MergeFrom(CodedInputStream), which dispatches on wire tags. A
 * value equal to its default (false, an empty string or byte blob, or a null sub-message) is not
 * written, is left out of the hash, and does not overwrite anything in MergeFrom(other). The copy
 * constructor behind Clone clones each sub-message through its own Clone.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Every field is a singular proto3-style value, so a false bool or an empty string looks the
  /// same on the wire as a field never set. Only sub-messages can be told apart as absent, by being
  /// null.
  /// </summary>
  public sealed class ObstructionGameLogicDataContract : pb::IMessage<ObstructionGameLogicDataContract> {
    /// <summary>
    /// One shared parser for the type; its factory lambda calls the parameterless constructor, so
    /// each parse starts from an all-default message before the input is merged in.
    /// </summary>
    private static readonly pb::MessageParser<ObstructionGameLogicDataContract> _parser = new pb::MessageParser<ObstructionGameLogicDataContract>(() => new ObstructionGameLogicDataContract());
    /// <summary>
    /// Each FieldNumber constant pairs with the backing field below it. The wire tags in WriteTo,
    /// CalculateSize and the MergeFrom switch are (number &lt;&lt; 3) | wire type, so a renumbered
    /// field must change in all three. Example: field 3 is a string (wire type 2), giving 26.
    /// </summary>
    public const int IsBridge1FieldNumber = 1;
    private bool isBridge1_;
    public const int IsObjectiveTarget1FieldNumber = 2;
    private bool isObjectiveTarget1_;
    public const int PlacedOnBuildingGuid1FieldNumber = 3;
    /// <summary>
    /// String fields start empty rather than null, and their setters refuse null, so the Length
    /// checks elsewhere never read a null.
    /// </summary>
    private string placedOnBuildingGuid1_ = "";
    public const int EncounterObjectGuid1FieldNumber = 4;
    private string encounterObjectGuid1_ = "";
    public const int EncounterTags1FieldNumber = 5;
    /// <summary>
    /// Sub-message fields start null, and null means absent: WriteTo skips them, Equals treats two
    /// nulls as equal, and both MergeFrom overloads create an instance on demand.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    public const int Position1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass position1_;
    public const int LocalPosition1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    public const int Rotation1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    public const int EncounterObjectName1FieldNumber = 9;
    private string encounterObjectName1_ = "";
    public const int LosTargetCalcs1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass losTargetCalcs1_;
    public const int LosTargetPositions1FieldNumber = 11;
    /// <summary>
    /// FlattenedArray fields follow the same rule as the NestedClass fields: null means absent, and
    /// MergeFrom creates an instance on demand.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray losTargetPositions1_;
    public const int LosTargetPositionHolderList1FieldNumber = 12;
    private global::BattleTech.DataObjects.FlattenedArray losTargetPositionHolderList1_;
    public const int BuildingShellList1FieldNumber = 13;
    private global::BattleTech.DataObjects.FlattenedArray buildingShellList1_;
    public const int OverrideBuildingName1FieldNumber = 14;
    private string overrideBuildingName1_ = "";
    public const int MachineBytes1FieldNumber = 15;
    /// <summary>
    /// Starts as the shared empty ByteString, and the setter refuses null, so reading
    /// MachineBytes1.Length never meets a null.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    public const int MessageMemory1FieldNumber = 16;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    public const int SubscribedToSignals1FieldNumber = 17;
    private bool subscribedToSignals1_;
    public const int SubscribedToMessages1FieldNumber = 18;
    private bool subscribedToMessages1_;
    public const int BuildingDestroyed1FieldNumber = 19;
    private bool buildingDestroyed1_;
    public const int BuiltItemRegistry1FieldNumber = 20;
    private bool builtItemRegistry1_;
    public const int SavedMessageMemory1FieldNumber = 21;
    private bool savedMessageMemory1_;

    /// <summary>
    /// Leaves every field at its initializer: bools false, strings and bytes empty, sub-messages
    /// null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObstructionGameLogicDataContract() {
    }

    /// <summary>
    /// Copies bools, strings and the ByteString by reference or value, which is enough because
    /// strings and ByteString are immutable. Each non-null sub-message is replaced with its own
    /// Clone, so the copy and the source hold different sub-message instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObstructionGameLogicDataContract(ObstructionGameLogicDataContract other) : this() {
      isBridge1_ = other.isBridge1_;
      isObjectiveTarget1_ = other.isObjectiveTarget1_;
      placedOnBuildingGuid1_ = other.placedOnBuildingGuid1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      // Tests the backing field for null, then clones through the property. Assigning through the
      // property is fine here because the message setters accept null.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      LosTargetCalcs1 = other.losTargetCalcs1_ != null ? other.LosTargetCalcs1.Clone() : null;
      LosTargetPositions1 = other.losTargetPositions1_ != null ? other.LosTargetPositions1.Clone() : null;
      LosTargetPositionHolderList1 = other.losTargetPositionHolderList1_ != null ? other.LosTargetPositionHolderList1.Clone() : null;
      BuildingShellList1 = other.buildingShellList1_ != null ? other.BuildingShellList1.Clone() : null;
      overrideBuildingName1_ = other.overrideBuildingName1_;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      buildingDestroyed1_ = other.buildingDestroyed1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
    }

    /// <summary>
    /// Entry point for decoding: ParseFrom on this parser builds a fresh instance through the
    /// factory and merges the input into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ObstructionGameLogicDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the type up by position in the DataObjectsReflection file descriptor, so this index
    /// must match that descriptor's order of message types.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[124]; }
    }

    /// <summary>
    /// Explicit interface member that returns the same static descriptor, so code holding only an
    /// IMessage reaches it without knowing the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Goes through the copy constructor, so the result holds its own sub-message instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObstructionGameLogicDataContract Clone() {
      return new ObstructionGameLogicDataContract(this);
    }

    /// <summary>
    /// Bool properties take any value without checks. False is the default, and WriteTo omits it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBridge1 {
      get { return isBridge1_; }
      set {
        isBridge1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsObjectiveTarget1 {
      get { return isObjectiveTarget1_; }
      set {
        isObjectiveTarget1_ = value;
      }
    }

    /// <summary>
    /// Throws ArgumentNullException on null through ProtoPreconditions.CheckNotNull. This keeps the
    /// non-null invariant that GetHashCode, WriteTo, CalculateSize and MergeFrom rely on when they
    /// read Length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlacedOnBuildingGuid1 {
      get { return placedOnBuildingGuid1_; }
      set {
        placedOnBuildingGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Accepts null, which clears the sub-message so that it is left out of serialization. A
    /// non-null value is stored by reference, not copied.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LosTargetCalcs1 {
      get { return losTargetCalcs1_; }
      set {
        losTargetCalcs1_ = value;
      }
    }

    /// <summary>
    /// Despite ObsoleteAttribute, it is still written under tag 90, read back by MergeFrom,
    /// compared and hashed like any other field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.FlattenedArray LosTargetPositions1 {
      get { return losTargetPositions1_; }
      set {
        losTargetPositions1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray LosTargetPositionHolderList1 {
      get { return losTargetPositionHolderList1_; }
      set {
        losTargetPositionHolderList1_ = value;
      }
    }

    /// <summary>
    /// Like LosTargetPositions1, this obsolete property is still written under tag 106 and read
    /// back like the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.FlattenedArray BuildingShellList1 {
      get { return buildingShellList1_; }
      set {
        buildingShellList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OverrideBuildingName1 {
      get { return overrideBuildingName1_; }
      set {
        overrideBuildingName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Raw bytes, written with a varint length prefix under tag 122; the setter rejects null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 16 is the first number above 15, so its tag needs two bytes on the wire. The same
    /// holds for every field after it.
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
    public bool BuildingDestroyed1 {
      get { return buildingDestroyed1_; }
      set {
        buildingDestroyed1_ = value;
      }
    }

    /// <summary>
    /// This obsolete flag is still written under field 20 whenever it is true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>
    /// Falls through to the typed overload. An argument of another type becomes null through the as
    /// cast and compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ObstructionGameLogicDataContract);
    }

    /// <summary>
    /// Compares field by field in declaration order and stops at the first difference. Sub-messages
    /// go through object.Equals, so two nulls are equal, null never equals a present message, and
    /// two present messages use their own Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ObstructionGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsBridge1 != other.IsBridge1) return false;
      if (IsObjectiveTarget1 != other.IsObjectiveTarget1) return false;
      // String != compares contents, not references.
      if (PlacedOnBuildingGuid1 != other.PlacedOnBuildingGuid1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (!object.Equals(LosTargetCalcs1, other.LosTargetCalcs1)) return false;
      if (!object.Equals(LosTargetPositions1, other.LosTargetPositions1)) return false;
      if (!object.Equals(LosTargetPositionHolderList1, other.LosTargetPositionHolderList1)) return false;
      if (!object.Equals(BuildingShellList1, other.BuildingShellList1)) return false;
      if (OverrideBuildingName1 != other.OverrideBuildingName1) return false;
      // ByteString overloads != to compare contents, so two separately read blobs holding the same
      // bytes are equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (BuildingDestroyed1 != other.BuildingDestroyed1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Boolean.GetHashCode returns 1 for true. With only IsBridge1 set the result is 1 ^ 1 = 0,
      // and a second true flag brings it back to 1.
      if (IsBridge1 != false) hash ^= IsBridge1.GetHashCode();
      if (IsObjectiveTarget1 != false) hash ^= IsObjectiveTarget1.GetHashCode();
      if (PlacedOnBuildingGuid1.Length != 0) hash ^= PlacedOnBuildingGuid1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      // Tests the backing field and reads the property; both give the same reference, because the
      // getter returns the field directly.
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (losTargetCalcs1_ != null) hash ^= LosTargetCalcs1.GetHashCode();
      if (losTargetPositions1_ != null) hash ^= LosTargetPositions1.GetHashCode();
      if (losTargetPositionHolderList1_ != null) hash ^= LosTargetPositionHolderList1.GetHashCode();
      if (buildingShellList1_ != null) hash ^= BuildingShellList1.GetHashCode();
      if (OverrideBuildingName1.Length != 0) hash ^= OverrideBuildingName1.GetHashCode();
      // Uses a Length test rather than a null test because the field is never null; an empty blob
      // adds nothing to the hash.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (BuildingDestroyed1 != false) hash ^= BuildingDestroyed1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the present fields in ascending field-number order, each as its tag followed by its
    /// value; an all-default message writes zero bytes. When this message is nested in another, the
    /// library uses CalculateSize as its length prefix, so any change here must be mirrored there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsBridge1 != false) {
        // Tag 8 is (1 << 3) | 0: field 1 with varint wire type. WriteBool then writes one byte.
        output.WriteRawTag(8);
        output.WriteBool(IsBridge1);
      }
      if (IsObjectiveTarget1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsObjectiveTarget1);
      }
      if (PlacedOnBuildingGuid1.Length != 0) {
        // Tag 26 is (3 << 3) | 2, length-delimited. WriteString writes a varint byte count and
        // then the UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(PlacedOnBuildingGuid1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Tag 42 is (5 << 3) | 2. WriteMessage writes the sub-message's size as a length prefix
        // and then its fields.
        output.WriteRawTag(42);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(EncounterObjectName1);
      }
      if (losTargetCalcs1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(LosTargetCalcs1);
      }
      if (losTargetPositions1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(LosTargetPositions1);
      }
      if (losTargetPositionHolderList1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(LosTargetPositionHolderList1);
      }
      if (buildingShellList1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(BuildingShellList1);
      }
      if (OverrideBuildingName1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(OverrideBuildingName1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(122);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        // Field 16 with wire type 2 gives 130, which is above 127 and so takes two varint bytes.
        // The first is 130 (low seven bits 2 plus the continuation bit); the second is 1 (130 >>
        // 7).
        output.WriteRawTag(130, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Field 17 as a varint is (17 << 3) | 0 = 136, written as bytes 136 and 1. The same
        // pattern runs up to field 21, tag 168.
        output.WriteRawTag(136, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (BuildingDestroyed1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(BuildingDestroyed1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(SavedMessageMemory1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsBridge1 != false) {
        // One tag byte plus one byte for the encoded bool.
        size += 1 + 1;
      }
      if (IsObjectiveTarget1 != false) {
        size += 1 + 1;
      }
      if (PlacedOnBuildingGuid1.Length != 0) {
        // ComputeStringSize counts the varint length prefix as well as the UTF-8 bytes. A
        // 36-character ASCII string gives 1 + 36 = 37, and the tag brings it to 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlacedOnBuildingGuid1);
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
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (losTargetCalcs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LosTargetCalcs1);
      }
      if (losTargetPositions1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LosTargetPositions1);
      }
      if (losTargetPositionHolderList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LosTargetPositionHolderList1);
      }
      if (buildingShellList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuildingShellList1);
      }
      if (OverrideBuildingName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OverrideBuildingName1);
      }
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        // Two tag bytes here, matching the 130, 1 that WriteTo writes.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        size += 2 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 2 + 1;
      }
      if (BuildingDestroyed1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ObstructionGameLogicDataContract other) {
      if (other == null) {
        return;
      }
      if (other.IsBridge1 != false) {
        IsBridge1 = other.IsBridge1;
      }
      // Merging a true flag sets it. If this instance is true and other is false, the result stays
      // true.
      if (other.IsObjectiveTarget1 != false) {
        IsObjectiveTarget1 = other.IsObjectiveTarget1;
      }
      if (other.PlacedOnBuildingGuid1.Length != 0) {
        PlacedOnBuildingGuid1 = other.PlacedOnBuildingGuid1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        // Creates an empty target first so the nested merge has an instance to merge into; other's
        // sub-message instance is not shared.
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
      if (other.losTargetCalcs1_ != null) {
        if (losTargetCalcs1_ == null) {
          losTargetCalcs1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LosTargetCalcs1.MergeFrom(other.LosTargetCalcs1);
      }
      if (other.losTargetPositions1_ != null) {
        if (losTargetPositions1_ == null) {
          losTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        LosTargetPositions1.MergeFrom(other.LosTargetPositions1);
      }
      if (other.losTargetPositionHolderList1_ != null) {
        if (losTargetPositionHolderList1_ == null) {
          losTargetPositionHolderList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        LosTargetPositionHolderList1.MergeFrom(other.LosTargetPositionHolderList1);
      }
      if (other.buildingShellList1_ != null) {
        if (buildingShellList1_ == null) {
          buildingShellList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        BuildingShellList1.MergeFrom(other.BuildingShellList1);
      }
      if (other.OverrideBuildingName1.Length != 0) {
        OverrideBuildingName1 = other.OverrideBuildingName1;
      }
      if (other.MachineBytes1.Length != 0) {
        // ByteString is immutable, so sharing the instance with other is enough.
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
      if (other.BuildingDestroyed1 != false) {
        BuildingDestroyed1 = other.BuildingDestroyed1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Skips and discards any tag not listed, since this class keeps no set of unknown
          // fields. A known number sent with another wire type also lands here: field 1 sent
          // length-delimited arrives as tag 10.
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsBridge1 = input.ReadBool();
            break;
          }
          case 16: {
            IsObjectiveTarget1 = input.ReadBool();
            break;
          }
          case 26: {
            // Assigns through the property, so the string setter's null check runs on the value
            // read.
            PlacedOnBuildingGuid1 = input.ReadString();
            break;
          }
          case 34: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            // Reuses an existing instance, so a second occurrence of field 5 in the same input
            // merges into the first instead of replacing it. This matches MergeFrom(other).
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 50: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 58: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 66: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 74: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 82: {
            if (losTargetCalcs1_ == null) {
              losTargetCalcs1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(losTargetCalcs1_);
            break;
          }
          case 90: {
            if (losTargetPositions1_ == null) {
              losTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(losTargetPositions1_);
            break;
          }
          case 98: {
            if (losTargetPositionHolderList1_ == null) {
              losTargetPositionHolderList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(losTargetPositionHolderList1_);
            break;
          }
          case 106: {
            if (buildingShellList1_ == null) {
              buildingShellList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(buildingShellList1_);
            break;
          }
          case 114: {
            OverrideBuildingName1 = input.ReadString();
            break;
          }
          case 122: {
            // Replaces any earlier bytes rather than appending to them.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 130: {
            // Case 130 matches because ReadTag returns the decoded varint value, while WriteTo
            // writes that same value as the raw bytes 130, 1.
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 136: {
            // Tag 136 is field 17 as a varint; likewise 144, 152, 160 and 168 are fields 18 to 21.
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 144: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 152: {
            BuildingDestroyed1 = input.ReadBool();
            break;
          }
          case 160: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          case 168: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion
}

#endregion Designer generated code
