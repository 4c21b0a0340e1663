/*
 * Holds one record of state for a unit-destruction encounter chunk and converts it to and from the
 * protocol buffers binary wire format. The record has seventeen fields: eight message-typed parts
 * (seven NestedClass and one FlattenedArray) held by reference and possibly null, two ints, two
 * strings, one byte blob and four flags. Data leaves through WriteTo, whose byte count
 * CalculateSize must predict exactly, and enters through MergeFrom(CodedInputStream). The copy
 * constructor, Clone and MergeFrom(other) duplicate or combine instances already in memory. Fields
 * holding their default value (null, 0, empty, false) are never written, so after a round trip an
 * unset field and a default one look the same.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// The debugger shows the ToString output, which is the JSON diagnostic text, and nq drops the
  /// surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DestroyXUnitsChunkGameLogicDataContract : pb::IMessage<DestroyXUnitsChunkGameLogicDataContract> {
    /// <summary>
    /// The parser is shared by all callers, and its factory lambda hands it a fresh empty instance
    /// to fill through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DestroyXUnitsChunkGameLogicDataContract> _parser = new pb::MessageParser<DestroyXUnitsChunkGameLogicDataContract>(() => new DestroyXUnitsChunkGameLogicDataContract());
    /// <summary>Field number for the "destroyTargetLanceSpawner1" field.</summary>
    public const int DestroyTargetLanceSpawner1FieldNumber = 1;
    /// <summary>
    /// Each wire tag in WriteTo and MergeFrom is the field number shifted left three bits plus a
    /// wire type. For this field, number 1 with wire type 2 (length-delimited) gives tag 10.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass destroyTargetLanceSpawner1_;
    /// <summary>Field number for the "destroyXUnitsObjective1" field.</summary>
    public const int DestroyXUnitsObjective1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass destroyXUnitsObjective1_;
    /// <summary>Field number for the "version1" field.</summary>
    public const int Version1FieldNumber = 3;
    /// <summary>
    /// Field 3 is a varint with wire type 0, so its tag is 3 &lt;&lt; 3 = 24. A zero value is
    /// treated as absent and is not written.
    /// </summary>
    private int version1_;
    /// <summary>Field number for the "lastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 4;
    private int lastVersionApplied1_;
    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 5;
    /// <summary>
    /// This starts as "" rather than null, and the setter rejects null, so the Length checks in
    /// GetHashCode, WriteTo, CalculateSize and MergeFrom never dereference null.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    /// <summary>Field number for the "encounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    /// <summary>Field number for the "childEncounterObjectGameLogicList1" field.</summary>
    public const int ChildEncounterObjectGameLogicList1FieldNumber = 7;
    /// <summary>
    /// This is the only FlattenedArray field, so it is the only field for which the merge paths
    /// allocate that type instead of NestedClass.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;
    /// <summary>Field number for the "position1" field.</summary>
    public const int Position1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass position1_;
    /// <summary>Field number for the "localPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    /// <summary>Field number for the "rotation1" field.</summary>
    public const int Rotation1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    /// <summary>Field number for the "encounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 11;
    private string encounterObjectName1_ = "";
    /// <summary>Field number for the "machineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 12;
    /// <summary>
    /// This starts as ByteString.Empty for the same reason the strings start as "": every Length
    /// check can then run without a null test.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    /// <summary>Field number for the "messageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 13;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    /// <summary>Field number for the "subscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 14;
    /// <summary>
    /// Fields 14 to 17 are flags. False is their default and is never written, so only true values
    /// reach the wire.
    /// </summary>
    private bool subscribedToSignals1_;
    /// <summary>Field number for the "subscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 15;
    private bool subscribedToMessages1_;
    /// <summary>Field number for the "savedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 16;
    /// <summary>
    /// Field numbers above 15 do not fit a one-byte tag, so fields 16 and 17 cost two tag bytes
    /// each.
    /// </summary>
    private bool savedMessageMemory1_;
    /// <summary>Field number for the "builtItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 17;
    private bool builtItemRegistry1_;
    /// <summary>
    /// All message-typed fields stay null and all scalars keep the defaults set in their
    /// initializers until a setter or a merge fills them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyXUnitsChunkGameLogicDataContract() {
    }

    /// <summary>
    /// The copy is deep for message-typed fields, because each one is cloned, so changing the
    /// copy's nested parts leaves the original alone. Scalars, strings and the ByteString are
    /// assigned directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyXUnitsChunkGameLogicDataContract(DestroyXUnitsChunkGameLogicDataContract other) : this() {
      // The null test on the backing field keeps an absent part absent in the copy instead of
      // calling Clone on null.
      DestroyTargetLanceSpawner1 = other.destroyTargetLanceSpawner1_ != null ? other.DestroyTargetLanceSpawner1.Clone() : null;
      DestroyXUnitsObjective1 = other.destroyXUnitsObjective1_ != null ? other.DestroyXUnitsObjective1.Clone() : null;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      // The same ByteString instance ends up referenced by both objects.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestroyXUnitsChunkGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The type is found by position in the file-level descriptor's message list. That index must
      // match where this message sits in the list, or reflection returns another type's metadata.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[103]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static descriptor, so both routes give the
      // same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyXUnitsChunkGameLogicDataContract Clone() {
      // Clone delegates to the copy constructor, so its copy is exactly as deep as that
      // constructor's.
      return new DestroyXUnitsChunkGameLogicDataContract(this);
    }

    /// <summary>
    /// Message-typed setters accept null. Null removes the part from WriteTo, CalculateSize and
    /// GetHashCode, and Equals then treats it as different from an empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DestroyTargetLanceSpawner1 {
      get { return destroyTargetLanceSpawner1_; }
      set {
        destroyTargetLanceSpawner1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DestroyXUnitsObjective1 {
      get { return destroyXUnitsObjective1_; }
      set {
        destroyXUnitsObjective1_ = value;
      }
    }

    /// <summary>
    /// No range check is made. A negative int32 still encodes as a ten-byte varint, which
    /// CalculateSize accounts for.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant
        // the Length checks rely on.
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
    public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
      get { return childEncounterObjectGameLogicList1_; }
      set {
        childEncounterObjectGameLogicList1_ = value;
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
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // This rejects null just like the string setters, so clearing the blob means assigning
        // ByteString.Empty.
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
    public override bool Equals(object other) {
      // The as cast yields null for a different type, and the typed overload rejects null, so any
      // other type compares unequal.
      return Equals(other as DestroyXUnitsChunkGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestroyXUnitsChunkGameLogicDataContract other) {
      // A null argument is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal without checking any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and one null as unequal, and otherwise defers to
      // the part's own Equals, so nested parts compare by content.
      if (!object.Equals(DestroyTargetLanceSpawner1, other.DestroyTargetLanceSpawner1)) return false;
      if (!object.Equals(DestroyXUnitsObjective1, other.DestroyXUnitsObjective1)) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      // String inequality compares the characters ordinally, not the references.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString overloads the inequality operator to compare byte contents.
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
      // The hash starts at 1 and each non-default field is XORed in, so an empty instance hashes
      // to 1. For example, with only Version1 = 5 set, the result is 1 ^ 5 = 4, since an int
      // hashes to its own value.
      int hash = 1;
      if (destroyTargetLanceSpawner1_ != null) hash ^= DestroyTargetLanceSpawner1.GetHashCode();
      if (destroyXUnitsObjective1_ != null) hash ^= DestroyXUnitsObjective1.GetHashCode();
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
    /// The returned text is JSON for diagnostics, which the DebuggerDisplay attribute also shows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each as a tag followed by its value,
      // and any field at its default is skipped entirely.
      if (destroyTargetLanceSpawner1_ != null) {
        // Tag 10 is (1 << 3) | 2. WriteMessage then writes the nested part's length followed by
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(DestroyTargetLanceSpawner1);
      }
      if (destroyXUnitsObjective1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DestroyXUnitsObjective1);
      }
      if (Version1 != 0) {
        // Tag 24 is (3 << 3) | 0, a plain varint with no length prefix.
        output.WriteRawTag(24);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // Tag 42 is (5 << 3) | 2. The string is written as a length followed by its UTF-8 bytes.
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
        // Tag 98 is (12 << 3) | 2, and the bytes carry a length prefix just like a string.
        output.WriteRawTag(98);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Tag 112 is (14 << 3) | 0, and the bool follows as a one-byte varint.
        output.WriteRawTag(112);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        // Field 16's tag is 16 << 3 = 128, which needs two varint bytes. The first byte holds the
        // low seven bits (0) with the continuation bit set, giving 128, and the second holds 128
        // >> 7 = 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 17's tag is 17 << 3 = 136. Its low seven bits are 8, which with the continuation
        // bit gives 136, then 136 >> 7 = 1.
        output.WriteRawTag(136, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every condition here must mirror WriteTo. When this message is nested in another, this
      // size becomes its length prefix, and a mismatch corrupts the stream.
      int size = 0;
      if (destroyTargetLanceSpawner1_ != null) {
        // The 1 is the one-byte tag for fields 1 to 15. ComputeMessageSize already includes the
        // nested length prefix as well as the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestroyTargetLanceSpawner1);
      }
      if (destroyXUnitsObjective1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestroyXUnitsObjective1);
      }
      if (Version1 != 0) {
        // For example, Version1 = 300 encodes as a two-byte varint, adding 1 + 2 = 3. A negative
        // value takes 10 bytes.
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
        // A true flag costs one tag byte and one value byte.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        // Fields 16 and 17 need a two-byte tag, so each true flag costs 3 bytes.
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DestroyXUnitsChunkGameLogicDataContract other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Message-typed parts are merged recursively, not replaced. An empty part is created first
      // if none exists, so the other's nested fields are layered onto whatever this instance
      // already holds.
      if (other.destroyTargetLanceSpawner1_ != null) {
        if (destroyTargetLanceSpawner1_ == null) {
          destroyTargetLanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DestroyTargetLanceSpawner1.MergeFrom(other.DestroyTargetLanceSpawner1);
      }
      if (other.destroyXUnitsObjective1_ != null) {
        if (destroyXUnitsObjective1_ == null) {
          destroyXUnitsObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DestroyXUnitsObjective1.MergeFrom(other.DestroyXUnitsObjective1);
      }
      // Scalars are copied only when the other's value is not the default. For example, with
      // this.Version1 = 4 and other.Version1 = 0, Version1 stays 4, so a merge can never reset a
      // value to 0, false or empty.
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        // Assignment goes through the setter, whose null check always passes here because the
        // source string is non-null.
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
        // The ByteString reference is shared with the other instance rather than copied.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      // A false value in other is never copied, so a flag that is already true here stays true.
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
      // ReadTag returns 0 at the end of the input or at the end of a length-limited nested
      // message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so writing the instance out again
            // drops them.
            input.SkipLastField();
            break;
          // If field 1 occurs more than once, each occurrence merges into the same instance
          // instead of replacing it.
          case 10: {
            if (destroyTargetLanceSpawner1_ == null) {
              destroyTargetLanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(destroyTargetLanceSpawner1_);
            break;
          }
          case 18: {
            if (destroyXUnitsObjective1_ == null) {
              destroyXUnitsObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(destroyXUnitsObjective1_);
            break;
          }
          case 24: {
            // Scalars take the last value read. Unlike MergeFrom(other), an explicit zero on the
            // wire does overwrite the current value.
            Version1 = input.ReadInt32();
            break;
          }
          case 32: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 42: {
            // ReadString decodes UTF-8, and assigning through the setter keeps the non-null rule.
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
            if (childEncounterObjectGameLogicList1_ == null) {
              // This is the one case that allocates a FlattenedArray, to match field 7's type.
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
            // ReadBytes returns the length-prefixed blob, which replaces any earlier value.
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
          // ReadTag returns the decoded varint, so the two tag bytes 128 and 1 arrive here as the
          // single value 128.
          case 128: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          // Likewise, the two bytes 136 and 1 decode to tag 136 for field 17.
          case 136: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
