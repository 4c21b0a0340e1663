/*
 * Holds the state of one spawn-timer trigger as a protocol buffer message and converts it to and
 * from the protobuf binary wire format. Each value sits in a private field behind a property. The
 * copy constructor and Clone deep-copy the nested messages, while WriteTo and CalculateSize walk
 * the same fields in field-number order and skip any field still at its default. The two MergeFrom
 * overloads fold another instance or an input stream into the existing fields, and Parser creates
 * an empty instance for the library to fill through MergeFrom. Equals and GetHashCode compare the
 * same field set.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  #region Messages

  /// <summary>
  /// Sealed message type whose IMessage&lt;T&gt; implementation lets the Google.Protobuf runtime
  /// parse, write, clone and format it. Absent optional data is represented by default values: null
  /// for nested messages, 0 for ints, false for bools, and empty for strings and bytes.
  /// </summary>
  public sealed class TriggerSpawnTimerDataContract : pb::IMessage<TriggerSpawnTimerDataContract> {
    /// <summary>
    /// A single shared parser for the type. Its factory returns a fresh, empty instance, and the
    /// library then fills that instance by calling MergeFrom(CodedInputStream) on it.
    /// </summary>
    private static readonly pb::MessageParser<TriggerSpawnTimerDataContract> _parser = new pb::MessageParser<TriggerSpawnTimerDataContract>(() => new TriggerSpawnTimerDataContract());

    /// <summary>
    /// Field numbers fix the wire tags. A tag is the field number shifted left by three, OR'd with
    /// the wire type, so field 1, which is length-delimited (type 2), gets tag (1 &lt;&lt; 3) | 2 =
    /// 10. WriteTo and MergeFrom use that value.
    /// </summary>
    public const int MessageTimerType1FieldNumber = 1;

    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode all skip it while it
    /// is null.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember messageTimerType1_;

    public const int Delay1FieldNumber = 2;

    /// <summary>
    /// A value of 0 is never written, so after a round trip a zero and a never-set value cannot be
    /// told apart.
    /// </summary>
    private int delay1_;

    public const int FireOnlyOnce1FieldNumber = 3;

    private bool fireOnlyOnce1_;

    public const int LanceSpawnerOne1FieldNumber = 4;

    private global::BattleTech.DataObjects.NestedClass lanceSpawnerOne1_;

    public const int LanceSpawnerTwo1FieldNumber = 5;

    private global::BattleTech.DataObjects.NestedClass lanceSpawnerTwo1_;

    public const int LanceSpawnerThree1FieldNumber = 6;

    private global::BattleTech.DataObjects.NestedClass lanceSpawnerThree1_;

    public const int LanceSpawnerFour1FieldNumber = 7;

    private global::BattleTech.DataObjects.NestedClass lanceSpawnerFour1_;

    public const int LanceSpawnerFive1FieldNumber = 8;

    private global::BattleTech.DataObjects.NestedClass lanceSpawnerFive1_;

    public const int EncounterObjectGuid1FieldNumber = 9;

    /// <summary>
    /// Starts as "" instead of null, so the Length checks in WriteTo, CalculateSize and GetHashCode
    /// can always dereference it.
    /// </summary>
    private string encounterObjectGuid1_ = "";

    public const int EncounterTags1FieldNumber = 10;

    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    public const int Position1FieldNumber = 11;

    private global::BattleTech.DataObjects.NestedClass position1_;

    public const int LocalPosition1FieldNumber = 12;

    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    public const int Rotation1FieldNumber = 13;

    private global::BattleTech.DataObjects.NestedClass rotation1_;

    public const int EncounterObjectName1FieldNumber = 14;

    private string encounterObjectName1_ = "";

    public const int MachineBytes1FieldNumber = 15;

    /// <summary>
    /// Starts as ByteString.Empty for the same reason as the strings: every Length check relies on
    /// a non-null value.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>
    /// From field 16 on, the tag no longer fits in one varint byte. (16 &lt;&lt; 3) | 2 = 130,
    /// which is encoded as the two bytes 130, 1. That is why this field and every later one cost 2
    /// tag bytes in CalculateSize.
    /// </summary>
    public const int MessageMemory1FieldNumber = 16;

    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    public const int SubscribedToSignals1FieldNumber = 17;

    private bool subscribedToSignals1_;

    public const int SubscribedToMessages1FieldNumber = 18;

    private bool subscribedToMessages1_;

    public const int SavedMessageMemory1FieldNumber = 19;

    private bool savedMessageMemory1_;

    public const int BuiltItemRegistry1FieldNumber = 20;

    private bool builtItemRegistry1_;

    public const int DelayLeft1FieldNumber = 21;

    /// <summary>
    /// Uses the same varint encoding as delay1_, with field 21 and wire type 0. Zero is again
    /// treated as unset.
    /// </summary>
    private int delayLeft1_;

    public const int ActivateEncounterObjectOne1FieldNumber = 22;

    private global::BattleTech.DataObjects.NestedClass activateEncounterObjectOne1_;

    public const int ActivateEncounterObjectTwo1FieldNumber = 23;

    private global::BattleTech.DataObjects.NestedClass activateEncounterObjectTwo1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerSpawnTimerDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerSpawnTimerDataContract(TriggerSpawnTimerDataContract other) : this() {
      MessageTimerType1 = other.messageTimerType1_ != null ? other.MessageTimerType1.Clone() : null;
      delay1_ = other.delay1_;
      fireOnlyOnce1_ = other.fireOnlyOnce1_;
      LanceSpawnerOne1 = other.lanceSpawnerOne1_ != null ? other.LanceSpawnerOne1.Clone() : null;
      LanceSpawnerTwo1 = other.lanceSpawnerTwo1_ != null ? other.LanceSpawnerTwo1.Clone() : null;
      LanceSpawnerThree1 = other.lanceSpawnerThree1_ != null ? other.LanceSpawnerThree1.Clone() : null;
      LanceSpawnerFour1 = other.lanceSpawnerFour1_ != null ? other.LanceSpawnerFour1.Clone() : null;
      LanceSpawnerFive1 = other.lanceSpawnerFive1_ != null ? other.LanceSpawnerFive1.Clone() : null;
      // Strings and ByteString are immutable, so copying the reference gives the same content
      // without any clone.
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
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
      delayLeft1_ = other.delayLeft1_;
      ActivateEncounterObjectOne1 = other.activateEncounterObjectOne1_ != null ? other.ActivateEncounterObjectOne1.Clone() : null;
      ActivateEncounterObjectTwo1 = other.activateEncounterObjectTwo1_ != null ? other.ActivateEncounterObjectTwo1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TriggerSpawnTimerDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at that index in the shared file descriptor's message list.
      // JsonFormatter and other reflection-based code read this type's field layout from it.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[131]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerSpawnTimerDataContract Clone() {
      // Deep copy through the copy constructor. Mutating the result's nested messages does not
      // touch this instance.
      return new TriggerSpawnTimerDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MessageTimerType1 {
      get { return messageTimerType1_; }
      // No null check on message-typed setters. Assigning null removes the field, so it disappears
      // from the output, the size and the hash.
      set {
        messageTimerType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Delay1 {
      // Plain int storage. Any value, negative values included, is accepted and serialized.
      get { return delay1_; }
      set {
        delay1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FireOnlyOnce1 {
      get { return fireOnlyOnce1_; }
      set {
        fireOnlyOnce1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerOne1 {
      get { return lanceSpawnerOne1_; }
      set {
        lanceSpawnerOne1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerTwo1 {
      get { return lanceSpawnerTwo1_; }
      set {
        lanceSpawnerTwo1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerThree1 {
      get { return lanceSpawnerThree1_; }
      set {
        lanceSpawnerThree1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerFour1 {
      get { return lanceSpawnerFour1_; }
      set {
        lanceSpawnerFour1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerFive1 {
      get { return lanceSpawnerFive1_; }
      set {
        lanceSpawnerFive1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null. To clear the field, assign
        // "", which WriteTo then omits.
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
        // Same rule as EncounterObjectGuid1: null is rejected, and "" means absent.
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Null is rejected. Assign ByteString.Empty to clear the field so it is not written.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
    public int DelayLeft1 {
      get { return delayLeft1_; }
      set {
        delayLeft1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ActivateEncounterObjectOne1 {
      get { return activateEncounterObjectOne1_; }
      set {
        activateEncounterObjectOne1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ActivateEncounterObjectTwo1 {
      get { return activateEncounterObjectTwo1_; }
      set {
        activateEncounterObjectTwo1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other runtime type, and the typed overload returns false
      // for null.
      return Equals(other as TriggerSpawnTimerDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TriggerSpawnTimerDataContract other) {
      // A null argument is never equal. The reference check that follows short-circuits the
      // field-by-field comparison when an instance is compared with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null versus a non-null as unequal. In all
      // other cases it defers to the nested type's own Equals.
      if (!object.Equals(MessageTimerType1, other.MessageTimerType1)) return false;
      if (Delay1 != other.Delay1) return false;
      if (FireOnlyOnce1 != other.FireOnlyOnce1) return false;
      if (!object.Equals(LanceSpawnerOne1, other.LanceSpawnerOne1)) return false;
      if (!object.Equals(LanceSpawnerTwo1, other.LanceSpawnerTwo1)) return false;
      if (!object.Equals(LanceSpawnerThree1, other.LanceSpawnerThree1)) return false;
      if (!object.Equals(LanceSpawnerFour1, other.LanceSpawnerFour1)) return false;
      if (!object.Equals(LanceSpawnerFive1, other.LanceSpawnerFive1)) return false;
      // String inequality compares characters, not references.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // The ByteString operator compares byte contents, so two separate buffers holding the same
      // bytes count as equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (DelayLeft1 != other.DelayLeft1) return false;
      if (!object.Equals(ActivateEncounterObjectOne1, other.ActivateEncounterObjectOne1)) return false;
      if (!object.Equals(ActivateEncounterObjectTwo1, other.ActivateEncounterObjectTwo1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. For example, with only Delay1
      // = 5 set, the hash is 1 ^ 5 = 4, and with only FireOnlyOnce1 true it is 1 ^ 1 = 0. Skipping
      // defaults keeps the result consistent with Equals, where an unset field and a default field
      // match.
      int hash = 1;
      if (messageTimerType1_ != null) hash ^= MessageTimerType1.GetHashCode();
      if (Delay1 != 0) hash ^= Delay1.GetHashCode();
      if (FireOnlyOnce1 != false) hash ^= FireOnlyOnce1.GetHashCode();
      if (lanceSpawnerOne1_ != null) hash ^= LanceSpawnerOne1.GetHashCode();
      if (lanceSpawnerTwo1_ != null) hash ^= LanceSpawnerTwo1.GetHashCode();
      if (lanceSpawnerThree1_ != null) hash ^= LanceSpawnerThree1.GetHashCode();
      if (lanceSpawnerFour1_ != null) hash ^= LanceSpawnerFour1.GetHashCode();
      if (lanceSpawnerFive1_ != null) hash ^= LanceSpawnerFive1.GetHashCode();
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
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (DelayLeft1 != 0) hash ^= DelayLeft1.GetHashCode();
      if (activateEncounterObjectOne1_ != null) hash ^= ActivateEncounterObjectOne1.GetHashCode();
      if (activateEncounterObjectTwo1_ != null) hash ^= ActivateEncounterObjectTwo1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the library's JSON rendering of the message through its descriptor. It is meant
      // for logs and debugging, not for parsing.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (messageTimerType1_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage then emits the nested message's size
        // followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(MessageTimerType1);
      }
      if (Delay1 != 0) {
        // Tag 16 is field 2 with wire type 0, a varint. A negative int32 is written as a ten-byte
        // varint.
        output.WriteRawTag(16);
        output.WriteInt32(Delay1);
      }
      if (FireOnlyOnce1 != false) {
        // Tag 24 is field 3 as a varint. A true bool is always the single byte 1.
        output.WriteRawTag(24);
        output.WriteBool(FireOnlyOnce1);
      }
      if (lanceSpawnerOne1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(LanceSpawnerOne1);
      }
      if (lanceSpawnerTwo1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LanceSpawnerTwo1);
      }
      if (lanceSpawnerThree1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(LanceSpawnerThree1);
      }
      if (lanceSpawnerFour1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LanceSpawnerFour1);
      }
      if (lanceSpawnerFive1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(LanceSpawnerFive1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // Tag 74 is field 9 with wire type 2. The string is written as a length followed by its
        // UTF-8 bytes.
        output.WriteRawTag(74);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        // Tag 122 is field 15 with wire type 2, the last field whose tag fits in one byte.
        output.WriteRawTag(122);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        // The two bytes 130, 1 are the varint encoding of tag 130, which is field 16 with wire
        // type 2.
        output.WriteRawTag(130, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // The two bytes 136, 1 encode tag 136, which is field 17 as a varint. Fields 18, 19 and 20
        // follow the same pattern, with tags 144, 152 and 160.
        output.WriteRawTag(136, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (DelayLeft1 != 0) {
        // The two bytes 168, 1 encode tag 168, which is field 21 with wire type 0.
        output.WriteRawTag(168, 1);
        output.WriteInt32(DelayLeft1);
      }
      if (activateEncounterObjectOne1_ != null) {
        // The last two fields, 22 and 23, use tags 178 and 186. Both are length-delimited.
        output.WriteRawTag(178, 1);
        output.WriteMessage(ActivateEncounterObjectOne1);
      }
      if (activateEncounterObjectTwo1_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(ActivateEncounterObjectTwo1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (messageTimerType1_ != null) {
        // ComputeMessageSize includes the nested message's own length prefix, so only the single
        // tag byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageTimerType1);
      }
      if (Delay1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Delay1);
      }
      if (FireOnlyOnce1 != false) {
        // One byte for the tag and one byte for the encoded true value.
        size += 1 + 1;
      }
      if (lanceSpawnerOne1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerOne1);
      }
      if (lanceSpawnerTwo1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerTwo1);
      }
      if (lanceSpawnerThree1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerThree1);
      }
      if (lanceSpawnerFour1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerFour1);
      }
      if (lanceSpawnerFive1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerFive1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, which can exceed
        // the character count for non-ASCII text.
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
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        // Tags for field numbers 16 and above take 2 bytes, matching the two-byte WriteRawTag
        // calls.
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
      if (DelayLeft1 != 0) {
        // A negative DelayLeft1 adds 2 + 10 bytes, because the library sign-extends negative int32
        // values to a full-width varint.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DelayLeft1);
      }
      if (activateEncounterObjectOne1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ActivateEncounterObjectOne1);
      }
      if (activateEncounterObjectTwo1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ActivateEncounterObjectTwo1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TriggerSpawnTimerDataContract other) {
      if (other == null) {
        return;
      }
      if (other.messageTimerType1_ != null) {
        // An empty instance is created first, so MergeFrom can combine other's nested fields with
        // whatever this one already holds. Any nested field that is unset in other stays as it was
        // here.
        if (messageTimerType1_ == null) {
          messageTimerType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MessageTimerType1.MergeFrom(other.MessageTimerType1);
      }
      // A zero in other is taken to mean "not set", so for example merging Delay1 = 0 onto Delay1
      // = 7 leaves 7.
      if (other.Delay1 != 0) {
        Delay1 = other.Delay1;
      }
      if (other.FireOnlyOnce1 != false) {
        FireOnlyOnce1 = other.FireOnlyOnce1;
      }
      if (other.lanceSpawnerOne1_ != null) {
        if (lanceSpawnerOne1_ == null) {
          lanceSpawnerOne1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerOne1.MergeFrom(other.LanceSpawnerOne1);
      }
      if (other.lanceSpawnerTwo1_ != null) {
        if (lanceSpawnerTwo1_ == null) {
          lanceSpawnerTwo1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerTwo1.MergeFrom(other.LanceSpawnerTwo1);
      }
      if (other.lanceSpawnerThree1_ != null) {
        if (lanceSpawnerThree1_ == null) {
          lanceSpawnerThree1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerThree1.MergeFrom(other.LanceSpawnerThree1);
      }
      if (other.lanceSpawnerFour1_ != null) {
        if (lanceSpawnerFour1_ == null) {
          lanceSpawnerFour1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerFour1.MergeFrom(other.LanceSpawnerFour1);
      }
      if (other.lanceSpawnerFive1_ != null) {
        if (lanceSpawnerFive1_ == null) {
          lanceSpawnerFive1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerFive1.MergeFrom(other.LanceSpawnerFive1);
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        // Goes through the property setter. Its null check cannot fail here because other's string
        // is non-empty.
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
        // The immutable ByteString reference is shared rather than copied.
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
      if (other.DelayLeft1 != 0) {
        DelayLeft1 = other.DelayLeft1;
      }
      if (other.activateEncounterObjectOne1_ != null) {
        if (activateEncounterObjectOne1_ == null) {
          activateEncounterObjectOne1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ActivateEncounterObjectOne1.MergeFrom(other.ActivateEncounterObjectOne1);
      }
      if (other.activateEncounterObjectTwo1_ != null) {
        if (activateEncounterObjectTwo1_ == null) {
          activateEncounterObjectTwo1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ActivateEncounterObjectTwo1.MergeFrom(other.ActivateEncounterObjectTwo1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the current length limit when this
      // message is nested, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag is skipped by its wire type. This class has no store for such
            // fields, so they are not kept and will not be written again by WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            if (messageTimerType1_ == null) {
              messageTimerType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // ReadMessage reads the length prefix and merges the bytes into the existing instance.
            // When the same field appears twice, the two occurrences are combined rather than the
            // second replacing the first.
            input.ReadMessage(messageTimerType1_);
            break;
          }
          case 16: {
            // For scalar fields the last occurrence in the stream wins. A value of 0 read here is
            // stored as is.
            Delay1 = input.ReadInt32();
            break;
          }
          case 24: {
            FireOnlyOnce1 = input.ReadBool();
            break;
          }
          case 34: {
            if (lanceSpawnerOne1_ == null) {
              lanceSpawnerOne1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerOne1_);
            break;
          }
          case 42: {
            if (lanceSpawnerTwo1_ == null) {
              lanceSpawnerTwo1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerTwo1_);
            break;
          }
          case 50: {
            if (lanceSpawnerThree1_ == null) {
              lanceSpawnerThree1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerThree1_);
            break;
          }
          case 58: {
            if (lanceSpawnerFour1_ == null) {
              lanceSpawnerFour1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerFour1_);
            break;
          }
          case 66: {
            if (lanceSpawnerFive1_ == null) {
              lanceSpawnerFive1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerFive1_);
            break;
          }
          case 74: {
            // ReadString decodes UTF-8 and never returns null, so the setter's check passes.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 82: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 90: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 98: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 106: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 114: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 122: {
            // The decoded bytes replace any earlier value for this field instead of being appended
            // to it.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          // ReadTag has already decoded the two wire bytes 130, 1 into the single value 130, so
          // the case labels from here on are plain integers above 127.
          case 130: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 136: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 144: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 152: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 160: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          case 168: {
            // Tag 168 is field 21, read as a signed 32-bit varint.
            DelayLeft1 = input.ReadInt32();
            break;
          }
          case 178: {
            if (activateEncounterObjectOne1_ == null) {
              activateEncounterObjectOne1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(activateEncounterObjectOne1_);
            break;
          }
          case 186: {
            // Field 23 arrives as tag 186 and is merged the same way as the other nested fields.
            if (activateEncounterObjectTwo1_ == null) {
              activateEncounterObjectTwo1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(activateEncounterObjectTwo1_);
            break;
          }
        }
      }
    }

  }

  #endregion

}
