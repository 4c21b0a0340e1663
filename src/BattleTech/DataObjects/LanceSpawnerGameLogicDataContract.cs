/*
 * Stores twenty-six fields as a Protocol Buffers message: seven flags, four strings, one byte
 * block and fourteen nested NestedClass, EnumMember or FlattenedArray messages. Data enters
 * through Parser or MergeFrom(CodedInputStream), which dispatches on each wire tag, and leaves
 * through CalculateSize and WriteTo, which must agree byte for byte on which fields are present. A
 * field counts as present only when it holds a non-default value: true, a non-empty string or byte
 * block, or a non-null nested message. The same test drives GetHashCode and MergeFrom(message), so
 * default values are never written, hashed or merged over existing data, while Clone deep-copies
 * every nested message.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  
  /// <summary>
  /// Implements IMessage of its own type, so the Protocol Buffers runtime can parse, size, write,
  /// merge and compare it through that interface; being sealed, its wire layout is fixed by the
  /// members below and cannot be extended by a subclass.
  /// </summary>
  public sealed class LanceSpawnerGameLogicDataContract : pb::IMessage<LanceSpawnerGameLogicDataContract> {
    /// <summary>
    /// Single shared parser whose factory lambda yields an empty instance; parsing then fills that
    /// instance through MergeFrom(CodedInputStream), so every parsed message starts from
    /// all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<LanceSpawnerGameLogicDataContract> _parser = new pb::MessageParser<LanceSpawnerGameLogicDataContract>(() => new LanceSpawnerGameLogicDataContract());

    /// <summary>Field number for the "SpawnUnitsOnActivation1" field.</summary>
    public const int SpawnUnitsOnActivation1FieldNumber = 1;
    /// <summary>
    /// Defaults to false, which is also the "absent" value: a false flag is neither written, hashed
    /// nor merged.
    /// </summary>
    private bool spawnUnitsOnActivation1_;

    /// <summary>Field number for the "SpawnEffectTags1" field.</summary>
    public const int SpawnEffectTags1FieldNumber = 2;
    /// <summary>
    /// Null means the nested message is absent; WriteTo, CalculateSize and GetHashCode all skip it,
    /// and parsing creates it only when its tag appears.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass spawnEffectTags1_;

    /// <summary>Field number for the "BehaviorTree1" field.</summary>
    public const int BehaviorTree1FieldNumber = 3;
    private global::BattleTech.DataObjects.EnumMember behaviorTree1_;

    /// <summary>Field number for the "AiOrderList1" field.</summary>
    public const int AiOrderList1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass aiOrderList1_;

    /// <summary>Field number for the "LanceDefId1" field.</summary>
    public const int LanceDefId1FieldNumber = 5;
    /// <summary>
    /// Starts as an empty string rather than null so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom can run without a null test; the setter keeps it non-null.
    /// </summary>
    private string lanceDefId1_ = "";

    /// <summary>Field number for the "LanceTagSet1" field.</summary>
    public const int LanceTagSet1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass lanceTagSet1_;

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 7;
    private string encounterObjectGuid1_ = "";

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    /// <summary>Field number for the "UnitSpawnPointGameLogicList1" field.</summary>
    public const int UnitSpawnPointGameLogicList1FieldNumber = 9;
    /// <summary>
    /// A FlattenedArray rather than a NestedClass, but handled the same way: null means absent, and
    /// it is created lazily on parse or merge.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray unitSpawnPointGameLogicList1_;

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass position1_;

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass rotation1_;

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 13;
    private string encounterObjectName1_ = "";

    /// <summary>Field number for the "TriggerInterruptPhaseOnSpawn1" field.</summary>
    public const int TriggerInterruptPhaseOnSpawn1FieldNumber = 14;
    private bool triggerInterruptPhaseOnSpawn1_;

    /// <summary>Field number for the "ExcludedLanceTagSet1" field.</summary>
    public const int ExcludedLanceTagSet1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass excludedLanceTagSet1_;

    /// <summary>Field number for the "SpawnMethod1" field.</summary>
    public const int SpawnMethod1FieldNumber = 16;
    private global::BattleTech.DataObjects.EnumMember spawnMethod1_;

    /// <summary>Field number for the "LanceVersion1" field.</summary>
    public const int LanceVersion1FieldNumber = 17;
    private global::BattleTech.DataObjects.EnumMember lanceVersion1_;

    /// <summary>Field number for the "AlertLanceList1" field.</summary>
    public const int AlertLanceList1FieldNumber = 18;
    private global::BattleTech.DataObjects.FlattenedArray alertLanceList1_;

    /// <summary>Field number for the "AlertLanceOnSpawn1" field.</summary>
    public const int AlertLanceOnSpawn1FieldNumber = 19;
    private bool alertLanceOnSpawn1_;

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 20;
    /// <summary>
    /// Starts as ByteString.Empty for the same reason as the string fields: every later Length
    /// check relies on it never being null.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>Field number for the "LanceGuid1" field.</summary>
    public const int LanceGuid1FieldNumber = 21;
    private string lanceGuid1_ = "";

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 22;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 23;
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 24;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 25;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 26;
    private bool builtItemRegistry1_;

    /// <summary>
    /// Leaves every field at its initializer: flags false, strings empty, bytes empty, nested
    /// messages null, which is exactly what an empty encoded message decodes to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceSpawnerGameLogicDataContract() {
    }
    /// <summary>
    /// Copy constructor behind Clone: flags, strings and the ByteString are assigned directly,
    /// since the last two are immutable, while each non-null nested message is cloned so the copy
    /// and the source never share a mutable sub-message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceSpawnerGameLogicDataContract(LanceSpawnerGameLogicDataContract other) : this() {
      spawnUnitsOnActivation1_ = other.spawnUnitsOnActivation1_;
      // The null test reads the backing field and the clone reads the property, which return the
      // same reference; a null source field stays null in the copy instead of becoming an empty
      // message.
      SpawnEffectTags1 = other.spawnEffectTags1_ != null ? other.SpawnEffectTags1.Clone() : null;
      BehaviorTree1 = other.behaviorTree1_ != null ? other.BehaviorTree1.Clone() : null;
      AiOrderList1 = other.aiOrderList1_ != null ? other.AiOrderList1.Clone() : null;
      lanceDefId1_ = other.lanceDefId1_;
      LanceTagSet1 = other.lanceTagSet1_ != null ? other.LanceTagSet1.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      UnitSpawnPointGameLogicList1 = other.unitSpawnPointGameLogicList1_ != null ? other.UnitSpawnPointGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      triggerInterruptPhaseOnSpawn1_ = other.triggerInterruptPhaseOnSpawn1_;
      ExcludedLanceTagSet1 = other.excludedLanceTagSet1_ != null ? other.ExcludedLanceTagSet1.Clone() : null;
      SpawnMethod1 = other.spawnMethod1_ != null ? other.SpawnMethod1.Clone() : null;
      LanceVersion1 = other.lanceVersion1_ != null ? other.LanceVersion1.Clone() : null;
      AlertLanceList1 = other.alertLanceList1_ != null ? other.AlertLanceList1.Clone() : null;
      alertLanceOnSpawn1_ = other.alertLanceOnSpawn1_;
      // Assigning the ByteString reference is enough because ByteString content cannot change
      // after creation.
      machineBytes1_ = other.machineBytes1_;
      lanceGuid1_ = other.lanceGuid1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    /// <summary>
    /// Static entry point for decoding, for example Parser.ParseFrom(bytes); it returns the shared
    /// _parser, so each call does not build a new parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LanceSpawnerGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's schema by position in the descriptor list held by
      // DataObjectsReflection, so the index must track the order of message types there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[123]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static Descriptor, letting code that only
      // holds an IMessage reach the schema.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceSpawnerGameLogicDataContract Clone() {
      // Returns a deep copy through the copy constructor; changing a nested message on the clone
      // leaves the original untouched.
      return new LanceSpawnerGameLogicDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SpawnUnitsOnActivation1 {
      get { return spawnUnitsOnActivation1_; }
      set {
        // Plain assignment: scalar setters do no validation, and setting false is the same as
        // clearing the field on the wire.
        spawnUnitsOnActivation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass SpawnEffectTags1 {
      get { return spawnEffectTags1_; }
      set {
        // Accepts null, which marks the field absent; no copy is taken, so the caller's object
        // becomes part of this message and later changes to it show through.
        spawnEffectTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember BehaviorTree1 {
      get { return behaviorTree1_; }
      set {
        behaviorTree1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass AiOrderList1 {
      get { return aiOrderList1_; }
      set {
        aiOrderList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanceDefId1 {
      get { return lanceDefId1_; }
      set {
        // Throws ArgumentNullException on null, which keeps the non-null rule the Length checks
        // depend on; to clear the field, assign an empty string.
        lanceDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceTagSet1 {
      get { return lanceTagSet1_; }
      set {
        lanceTagSet1_ = value;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray UnitSpawnPointGameLogicList1 {
      get { return unitSpawnPointGameLogicList1_; }
      set {
        unitSpawnPointGameLogicList1_ = value;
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
    public bool TriggerInterruptPhaseOnSpawn1 {
      get { return triggerInterruptPhaseOnSpawn1_; }
      set {
        triggerInterruptPhaseOnSpawn1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ExcludedLanceTagSet1 {
      get { return excludedLanceTagSet1_; }
      set {
        excludedLanceTagSet1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember SpawnMethod1 {
      get { return spawnMethod1_; }
      set {
        spawnMethod1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember LanceVersion1 {
      get { return lanceVersion1_; }
      set {
        lanceVersion1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AlertLanceList1 {
      get { return alertLanceList1_; }
      set {
        alertLanceList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AlertLanceOnSpawn1 {
      get { return alertLanceOnSpawn1_; }
      set {
        alertLanceOnSpawn1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Rejects null like the string setters; assign ByteString.Empty to clear the field so
        // WriteTo omits it.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LanceGuid1 {
      get { return lanceGuid1_; }
      set {
        lanceGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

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
    public override bool Equals(object other) {
      // Casts with "as", so a null argument or an object of another type becomes null and the
      // typed overload returns false.
      return Equals(other as LanceSpawnerGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LanceSpawnerGameLogicDataContract other) {
      // Nothing equals null, which also makes Equals(object) false for foreign types after the
      // failed cast.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance short-circuits to true without comparing the twenty-six fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first mismatch returns false; flags,
      // strings and bytes compare by value.
      if (SpawnUnitsOnActivation1 != other.SpawnUnitsOnActivation1) return false;
      // object.Equals treats two null references as equal and null against non-null as unequal,
      // then defers to the nested message's own Equals.
      if (!object.Equals(SpawnEffectTags1, other.SpawnEffectTags1)) return false;
      if (!object.Equals(BehaviorTree1, other.BehaviorTree1)) return false;
      if (!object.Equals(AiOrderList1, other.AiOrderList1)) return false;
      // String != compares characters, not references, so a parsed copy with the same text still
      // matches.
      if (LanceDefId1 != other.LanceDefId1) return false;
      if (!object.Equals(LanceTagSet1, other.LanceTagSet1)) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(UnitSpawnPointGameLogicList1, other.UnitSpawnPointGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (TriggerInterruptPhaseOnSpawn1 != other.TriggerInterruptPhaseOnSpawn1) return false;
      if (!object.Equals(ExcludedLanceTagSet1, other.ExcludedLanceTagSet1)) return false;
      if (!object.Equals(SpawnMethod1, other.SpawnMethod1)) return false;
      if (!object.Equals(LanceVersion1, other.LanceVersion1)) return false;
      if (!object.Equals(AlertLanceList1, other.AlertLanceList1)) return false;
      if (AlertLanceOnSpawn1 != other.AlertLanceOnSpawn1) return false;
      // ByteString overloads != to compare content, so two separately read byte blocks with the
      // same bytes are equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (LanceGuid1 != other.LanceGuid1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; fields at their default are
      // skipped, matching the set of fields WriteTo would emit, so equal messages always hash
      // equally.
      int hash = 1;
      // Example: if only this flag is true, true.GetHashCode() is 1 and the result is 1 ^ 1 = 0.
      if (SpawnUnitsOnActivation1 != false) hash ^= SpawnUnitsOnActivation1.GetHashCode();
      if (spawnEffectTags1_ != null) hash ^= SpawnEffectTags1.GetHashCode();
      if (behaviorTree1_ != null) hash ^= BehaviorTree1.GetHashCode();
      if (aiOrderList1_ != null) hash ^= AiOrderList1.GetHashCode();
      // An empty string is skipped the same way an absent nested message is, so "" and an unset
      // field hash alike, as they compare alike in Equals.
      if (LanceDefId1.Length != 0) hash ^= LanceDefId1.GetHashCode();
      if (lanceTagSet1_ != null) hash ^= LanceTagSet1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (unitSpawnPointGameLogicList1_ != null) hash ^= UnitSpawnPointGameLogicList1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (TriggerInterruptPhaseOnSpawn1 != false) hash ^= TriggerInterruptPhaseOnSpawn1.GetHashCode();
      if (excludedLanceTagSet1_ != null) hash ^= ExcludedLanceTagSet1.GetHashCode();
      if (spawnMethod1_ != null) hash ^= SpawnMethod1.GetHashCode();
      if (lanceVersion1_ != null) hash ^= LanceVersion1.GetHashCode();
      if (alertLanceList1_ != null) hash ^= AlertLanceList1.GetHashCode();
      if (AlertLanceOnSpawn1 != false) hash ^= AlertLanceOnSpawn1.GetHashCode();
      // Hashes the ByteString by content, keeping the hash consistent with the content comparison
      // in Equals.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (LanceGuid1.Length != 0) hash ^= LanceGuid1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for logs and debugging through the library's diagnostic
      // formatter; it is not a format meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SpawnUnitsOnActivation1 != false) {
        // Each tag is the field number shifted left three bits with the wire type in the low bits:
        // field 1 with varint type 0 gives 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteBool(SpawnUnitsOnActivation1);
      }
      if (spawnEffectTags1_ != null) {
        // Field 2 with length-delimited type 2 gives 2 << 3 | 2 = 18; WriteMessage then writes the
        // nested size followed by its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(SpawnEffectTags1);
      }
      if (behaviorTree1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(BehaviorTree1);
      }
      if (aiOrderList1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AiOrderList1);
      }
      if (LanceDefId1.Length != 0) {
        // Field 5, length-delimited: 5 << 3 | 2 = 42, followed by the UTF-8 byte count and the
        // bytes.
        output.WriteRawTag(42);
        output.WriteString(LanceDefId1);
      }
      if (lanceTagSet1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(LanceTagSet1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(EncounterTags1);
      }
      if (unitSpawnPointGameLogicList1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(UnitSpawnPointGameLogicList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(EncounterObjectName1);
      }
      if (TriggerInterruptPhaseOnSpawn1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(TriggerInterruptPhaseOnSpawn1);
      }
      if (excludedLanceTagSet1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(ExcludedLanceTagSet1);
      }
      if (spawnMethod1_ != null) {
        // From field 16 on the tag no longer fits in seven bits, so it is written as a two-byte
        // varint: 16 << 3 | 2 = 130, whose low seven bits with the continuation bit give 130 and
        // whose remainder gives 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(SpawnMethod1);
      }
      if (lanceVersion1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(LanceVersion1);
      }
      if (alertLanceList1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(AlertLanceList1);
      }
      if (AlertLanceOnSpawn1 != false) {
        // Field 19 as a varint: 19 << 3 = 152, encoded as the two bytes 152 and 1, then one byte
        // for true.
        output.WriteRawTag(152, 1);
        output.WriteBool(AlertLanceOnSpawn1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(162, 1);
        // WriteBytes emits the length prefix and then the raw bytes under tag 21 << 3 | 2 = 170
        // encoded as 162, 1.
        output.WriteBytes(MachineBytes1);
      }
      if (LanceGuid1.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(LanceGuid1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 26: 26 << 3 = 208, encoded as 208, 1; fields are written in ascending number
        // order, the order MergeFrom reads best but does not require.
        output.WriteRawTag(208, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo writes: the same presence tests, one or two tag bytes, and
      // each payload, or a buffer sized from this result would be too small or too large.
      int size = 0;
      if (SpawnUnitsOnActivation1 != false) {
        // One byte for tag 8 plus one byte for the varint encoding of true.
        size += 1 + 1;
      }
      if (spawnEffectTags1_ != null) {
        // One tag byte plus ComputeMessageSize, which covers the nested length prefix and the
        // nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpawnEffectTags1);
      }
      if (behaviorTree1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BehaviorTree1);
      }
      if (aiOrderList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AiOrderList1);
      }
      if (LanceDefId1.Length != 0) {
        // Example: LanceDefId1 = "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LanceDefId1);
      }
      if (lanceTagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceTagSet1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (unitSpawnPointGameLogicList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnitSpawnPointGameLogicList1);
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
      if (TriggerInterruptPhaseOnSpawn1 != false) {
        size += 1 + 1;
      }
      if (excludedLanceTagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExcludedLanceTagSet1);
      }
      if (spawnMethod1_ != null) {
        // Two tag bytes here and for every later field, since the tags for numbers 16 to 26 each
        // take two bytes, as in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SpawnMethod1);
      }
      if (lanceVersion1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LanceVersion1);
      }
      if (alertLanceList1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AlertLanceList1);
      }
      if (AlertLanceOnSpawn1 != false) {
        // Two tag bytes plus one byte for true, 3 in all.
        size += 2 + 1;
      }
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize adds the length prefix to the byte count; for a 200-byte block that is
        // 2 + 200, so the field costs 2 + 202 = 204.
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (LanceGuid1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(LanceGuid1);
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
      // Zero for a message with every field at its default, which WriteTo then writes as no bytes
      // at all.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LanceSpawnerGameLogicDataContract other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only values that are present in the source are copied, so a false flag or empty string
      // there never clears a value already set here.
      if (other.SpawnUnitsOnActivation1 != false) {
        SpawnUnitsOnActivation1 = other.SpawnUnitsOnActivation1;
      }
      if (other.spawnEffectTags1_ != null) {
        // An absent target nested message is created empty first, so the merge below never runs on
        // null.
        if (spawnEffectTags1_ == null) {
          spawnEffectTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Nested messages merge recursively instead of being replaced, so fields set only on this
        // side survive.
        SpawnEffectTags1.MergeFrom(other.SpawnEffectTags1);
      }
      if (other.behaviorTree1_ != null) {
        if (behaviorTree1_ == null) {
          behaviorTree1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        BehaviorTree1.MergeFrom(other.BehaviorTree1);
      }
      if (other.aiOrderList1_ != null) {
        if (aiOrderList1_ == null) {
          aiOrderList1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        AiOrderList1.MergeFrom(other.AiOrderList1);
      }
      // Strings overwrite when the source has text: merging "x" into "y" gives "x", merging ""
      // into "y" keeps "y".
      if (other.LanceDefId1.Length != 0) {
        LanceDefId1 = other.LanceDefId1;
      }
      if (other.lanceTagSet1_ != null) {
        if (lanceTagSet1_ == null) {
          lanceTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceTagSet1.MergeFrom(other.LanceTagSet1);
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
      if (other.unitSpawnPointGameLogicList1_ != null) {
        if (unitSpawnPointGameLogicList1_ == null) {
          unitSpawnPointGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        UnitSpawnPointGameLogicList1.MergeFrom(other.UnitSpawnPointGameLogicList1);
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
      if (other.excludedLanceTagSet1_ != null) {
        if (excludedLanceTagSet1_ == null) {
          excludedLanceTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ExcludedLanceTagSet1.MergeFrom(other.ExcludedLanceTagSet1);
      }
      if (other.spawnMethod1_ != null) {
        if (spawnMethod1_ == null) {
          spawnMethod1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        SpawnMethod1.MergeFrom(other.SpawnMethod1);
      }
      if (other.lanceVersion1_ != null) {
        if (lanceVersion1_ == null) {
          lanceVersion1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        LanceVersion1.MergeFrom(other.LanceVersion1);
      }
      if (other.alertLanceList1_ != null) {
        if (alertLanceList1_ == null) {
          alertLanceList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AlertLanceList1.MergeFrom(other.AlertLanceList1);
      }
      if (other.AlertLanceOnSpawn1 != false) {
        AlertLanceOnSpawn1 = other.AlertLanceOnSpawn1;
      }
      if (other.MachineBytes1.Length != 0) {
        // Byte blocks are replaced whole, not appended to, when the source holds any bytes.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.LanceGuid1.Length != 0) {
        LanceGuid1 = other.LanceGuid1;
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
      // Reads tags until ReadTag returns 0, which signals the end of this message's input, whether
      // that is the whole stream or the nested length it was handed.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below, including known field numbers sent with an unexpected wire
          // type, are skipped and not kept, so writing the message back drops them.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A flag that appears more than once ends with the last value read.
            SpawnUnitsOnActivation1 = input.ReadBool();
            break;
          }
          case 18: {
            // Creates the nested message on first sight and merges later occurrences of the same
            // tag into it, so repeated tags combine rather than replace.
            if (spawnEffectTags1_ == null) {
              spawnEffectTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(spawnEffectTags1_);
            break;
          }
          case 26: {
            if (behaviorTree1_ == null) {
              behaviorTree1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(behaviorTree1_);
            break;
          }
          case 34: {
            if (aiOrderList1_ == null) {
              aiOrderList1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(aiOrderList1_);
            break;
          }
          case 42: {
            // Goes through the property setter; ReadString does not return null, so the non-null
            // rule still holds.
            LanceDefId1 = input.ReadString();
            break;
          }
          case 50: {
            if (lanceTagSet1_ == null) {
              lanceTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceTagSet1_);
            break;
          }
          case 58: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 66: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 74: {
            if (unitSpawnPointGameLogicList1_ == null) {
              unitSpawnPointGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(unitSpawnPointGameLogicList1_);
            break;
          }
          case 82: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 90: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 98: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 106: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 112: {
            TriggerInterruptPhaseOnSpawn1 = input.ReadBool();
            break;
          }
          case 122: {
            if (excludedLanceTagSet1_ == null) {
              excludedLanceTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(excludedLanceTagSet1_);
            break;
          }
          // ReadTag returns the decoded varint, so the two-byte tag 130, 1 written by WriteTo
          // arrives here as 130.
          case 130: {
            if (spawnMethod1_ == null) {
              spawnMethod1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(spawnMethod1_);
            break;
          }
          case 138: {
            if (lanceVersion1_ == null) {
              lanceVersion1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(lanceVersion1_);
            break;
          }
          case 146: {
            if (alertLanceList1_ == null) {
              alertLanceList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(alertLanceList1_);
            break;
          }
          case 152: {
            AlertLanceOnSpawn1 = input.ReadBool();
            break;
          }
          case 162: {
            // A repeated byte-block tag replaces the earlier value, matching the last-one-wins
            // rule for scalars.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 170: {
            LanceGuid1 = input.ReadString();
            break;
          }
          case 178: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 184: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 192: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 200: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          // Field 26 is the highest number in the switch; any higher tag falls to the default case
          // and is skipped.
          case 208: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}
