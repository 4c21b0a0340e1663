/*
 * Holds one set of encounter-object state values as a Google.Protobuf message and converts it to
 * and from the protobuf wire format. Each of the seventeen fields, numbered 1 to 17, sits in a
 * private backing field behind a property. Nested parts are NestedClass or FlattenedArray
 * messages, and the rest are ints, strings, one ByteString and bools. WriteTo and CalculateSize
 * walk the fields in the same order with the same default-skipping tests, so the size computed
 * first matches the bytes written afterwards. MergeFrom(CodedInputStream) is the inverse of
 * WriteTo, and the static parser decodes by making an empty instance and feeding it through that
 * method.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class DefendXUnitsChunkGameLogicDataContract : pb::IMessage<DefendXUnitsChunkGameLogicDataContract> {
    /// <summary>
    /// The factory lambda makes a fresh empty instance for every parse, so parsed messages never
    /// share nested state with each other or with a template.
    /// </summary>
    private static readonly pb::MessageParser<DefendXUnitsChunkGameLogicDataContract> _parser = new pb::MessageParser<DefendXUnitsChunkGameLogicDataContract>(() => new DefendXUnitsChunkGameLogicDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsChunkGameLogicDataContract() {
    }

    /// <summary>
    /// Makes a deep copy. Each non-null message field is duplicated through its own Clone, so
    /// editing the copy's nested parts leaves the source untouched, and null message fields stay
    /// null. Ints and bools copy by value. The two strings and the ByteString are assigned by
    /// reference and not duplicated, and the setters only ever replace these values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsChunkGameLogicDataContract(DefendXUnitsChunkGameLogicDataContract other) : this() {
      defendLanceSpawner1_ = other.defendLanceSpawner1_ != null ? other.DefendLanceSpawner1.Clone() : null;
      defendXUnitsObjective1_ = other.defendXUnitsObjective1_ != null ? other.DefendXUnitsObjective1.Clone() : null;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      encounterTags1_ = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      childEncounterObjectGameLogicList1_ = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      position1_ = other.position1_ != null ? other.Position1.Clone() : null;
      localPosition1_ = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      rotation1_ = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      machineBytes1_ = other.machineBytes1_;
      messageMemory1_ = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    /// <summary>
    /// Decoding entry point: Parser.ParseFrom gets a new instance from the factory in _parser and
    /// fills it through MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DefendXUnitsChunkGameLogicDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Returns the entry at index 102 of DataObjectsReflection's message types. Reflection-based
    /// code such as JsonFormatter names and walks the fields through this descriptor, so the index
    /// ties the class to its schema entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[102]; }
    }

    /// <summary>
    /// Explicit IMessage implementation, so generic protobuf code that reaches this object only
    /// through the interface gets the same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns an independent deep copy through the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefendXUnitsChunkGameLogicDataContract Clone() {
      return new DefendXUnitsChunkGameLogicDataContract(this);
    }

    /// <summary>Field number for the "DefendLanceSpawner1" field.</summary>
    public const int DefendLanceSpawner1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo and CalculateSize skip it, GetHashCode ignores it,
    /// and both MergeFrom overloads create an instance on demand before filling it. The same rule
    /// holds for every NestedClass and FlattenedArray field below.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass defendLanceSpawner1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DefendLanceSpawner1 {
      get { return defendLanceSpawner1_; }
      set {
        defendLanceSpawner1_ = value;
      }
    }

    /// <summary>Field number for the "DefendXUnitsObjective1" field.</summary>
    public const int DefendXUnitsObjective1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass defendXUnitsObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DefendXUnitsObjective1 {
      get { return defendXUnitsObjective1_; }
      set {
        defendXUnitsObjective1_ = value;
      }
    }

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 3;
    /// <summary>
    /// Zero is the proto3 default, so a zero here is never written and reads back as zero. After a
    /// round trip, "set to 0" and "never set" cannot be told apart.
    /// </summary>
    private int version1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "LastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 4;
    private int lastVersionApplied1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 5;
    /// <summary>
    /// Starts as an empty string, not null, so the Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never meet null. The setter keeps this rule through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException on null.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "ChildEncounterObjectGameLogicList1" field.</summary>
    public const int ChildEncounterObjectGameLogicList1FieldNumber = 7;
    /// <summary>
    /// This field is a FlattenedArray, unlike the NestedClass message fields around it, so the
    /// copy, merge and parse paths must create that type for field 7.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
      get { return childEncounterObjectGameLogicList1_; }
      set {
        childEncounterObjectGameLogicList1_ = value;
      }
    }

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 11;
    /// <summary>
    /// Follows the same non-null rule as EncounterObjectGuid1: it is empty by default, the setter
    /// rejects null, and an empty value counts as unset when writing.
    /// </summary>
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 12;
    /// <summary>
    /// Starts as ByteString.Empty. An empty value counts as unset and is not written, and the
    /// setter rejects null.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 13;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 14;
    /// <summary>
    /// False is the default and is omitted on write, so only a true flag takes space on the wire.
    /// Reading it back false gives the same result as never having sent it.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 15;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag needs two bytes, which WriteTo and CalculateSize both
    /// account for.
    /// </summary>
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 17;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>
    /// Routes any object through the typed overload. A value of another type becomes null through
    /// "as" and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DefendXUnitsChunkGameLogicDataContract);
    }

    /// <summary>
    /// Compares field by field after quick null and same-instance checks, and returns false at the
    /// first difference. Message fields go through object.Equals, which treats two nulls as equal
    /// and a null against a non-null as unequal before it calls the nested type's Equals. Strings
    /// compare by value, and MachineBytes1 uses ByteString's equality operator, which compares
    /// contents.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DefendXUnitsChunkGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(DefendLanceSpawner1, other.DefendLanceSpawner1)) return false;
      if (!object.Equals(DefendXUnitsObjective1, other.DefendXUnitsObjective1)) return false;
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

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not at its default, so a field left
    /// at its default adds nothing. Messages that Equals calls equal therefore hash alike. For
    /// example, with only Version1 = 5 set, Int32.GetHashCode returns 5 and the result is 1 ^ 5 =
    /// 4. XOR also cancels: two true flags each contribute 1, so the hash goes back to its earlier
    /// value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (defendLanceSpawner1_ != null) hash ^= DefendLanceSpawner1.GetHashCode();
      if (defendXUnitsObjective1_ != null) hash ^= DefendXUnitsObjective1.GetHashCode();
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

    /// <summary>
    /// Renders the message as JSON for diagnostics. JsonFormatter.ToDiagnosticString uses the
    /// descriptor above to name the fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field order. A
    /// tag is the field number shifted left by three bits plus the wire type. Field 1 as a
    /// length-delimited message gives (1 &lt;&lt; 3) | 2 = 10, and field 3 as a varint gives (3
    /// &lt;&lt; 3) | 0 = 24. WriteMessage adds the nested message's length prefix. The skip tests
    /// here must stay identical to those in CalculateSize, or the buffer sized from that method
    /// will not match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (defendLanceSpawner1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DefendLanceSpawner1);
      }
      if (defendXUnitsObjective1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DefendXUnitsObjective1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // 42 is (5 << 3) | 2: a string is length-delimited, like nested messages and bytes.
        output.WriteRawTag(42);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // 112 is (14 << 3) | 0, and the bool follows as a single varint byte.
        output.WriteRawTag(112);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        // Field 16 gives the tag 16 << 3 = 128. That is too large for one varint byte, so it is
        // written as 128 (low seven bits zero, continuation bit set) followed by 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 17 gives 17 << 3 = 136, written in the same two-byte form as 136 then 1.
        output.WriteRawTag(136, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    /// <summary>
    /// Adds up the bytes WriteTo would produce, using the same skip tests. Fields 1 to 15 cost one
    /// tag byte because their tags stay below 128, and fields 16 and 17 cost two.
    /// ComputeMessageSize, ComputeStringSize and ComputeBytesSize include the length prefix. A GUID
    /// string of 3 UTF-8 bytes therefore costs 1 tag + 1 length + 3 data = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (defendLanceSpawner1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefendLanceSpawner1);
      }
      if (defendXUnitsObjective1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefendXUnitsObjective1);
      }
      if (Version1 != 0) {
        // ComputeInt32Size sign-extends negative values, so Version1 = -1 costs 1 + 10 = 11 bytes,
        // while Version1 = 5 costs 1 + 1 = 2.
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
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // A bool body is one varint byte, so a true flag with a one-byte tag costs 2.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        // The two-byte tag of field 16 plus the one-byte bool gives 3.
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Overlays another instance onto this one. Null input does nothing. Message fields are merged
    /// recursively into an existing or freshly created instance. Int, string, bytes and bool fields
    /// are overwritten only when the other side holds a non-default value, so a default there
    /// cannot clear a value here. For example, merging Version1 = 0 into Version1 = 7 leaves 7, and
    /// a false flag never turns a true one off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DefendXUnitsChunkGameLogicDataContract other) {
      if (other == null) {
        return;
      }
      if (other.defendLanceSpawner1_ != null) {
        // Creates an empty instance here instead of taking other's reference, then lets the nested
        // MergeFrom fill it.
        if (defendLanceSpawner1_ == null) {
          defendLanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DefendLanceSpawner1.MergeFrom(other.DefendLanceSpawner1);
      }
      if (other.defendXUnitsObjective1_ != null) {
        if (defendXUnitsObjective1_ == null) {
          defendXUnitsObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DefendXUnitsObjective1.MergeFrom(other.DefendXUnitsObjective1);
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      // The string goes through the property setter, so the non-null rule still holds after
      // merging.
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

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input, and dispatches on the full tag
    /// value, which holds both field number and wire type. An unlisted tag goes to default and is
    /// skipped with SkipLastField, so its data is dropped. That includes a known field number sent
    /// with another wire type. Existing values are not reset first, so parsing into a filled
    /// instance merges: scalars keep the last value read, and a message field seen several times
    /// merges into the same nested instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing nested instance, so a repeated field 1 on the wire, or a prior
            // value, is merged into rather than replaced.
            if (defendLanceSpawner1_ == null) {
              defendLanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(defendLanceSpawner1_);
            break;
          }
          case 18: {
            if (defendXUnitsObjective1_ == null) {
              defendXUnitsObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(defendXUnitsObjective1_);
            break;
          }
          case 24: {
            Version1 = input.ReadInt32();
            break;
          }
          case 32: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 42: {
            // The value goes through the property setter, as in the other string and bytes cases
            // below.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 50: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 58: {
            // Field 7 must be created as a FlattenedArray to match the type the field holds.
            if (childEncounterObjectGameLogicList1_ == null) {
              childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(childEncounterObjectGameLogicList1_);
            break;
          }
          case 66: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 74: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 82: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 90: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 98: {
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 106: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 112: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 120: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          // 128 is the decoded value of the two-byte tag written for field 16 in WriteTo.
          case 128: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          // 136 is the decoded value of field 17's two-byte tag.
          case 136: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }
  
}
