/*
 * Holds a protocol buffer message with seventeen fields: seven NestedClass messages, one
 * FlattenedArray message, two int32 values, two strings, one byte blob and four flags. Each value
 * sits in a private field behind a property. WriteTo and CalculateSize walk the fields in
 * field-number order and skip any field still at its default, and the stream MergeFrom reads them
 * back by switching on each wire tag. Clone, Equals, GetHashCode and the object MergeFrom all
 * treat null, zero, empty and false as "not set". CalculateSize must agree byte for byte with
 * WriteTo, so a change to one needs the same change to the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Holder for reflection information generated from DataObjects-DataContracts.proto
  /// </summary>
  public static partial class DataObjectsReflection {

    #region Descriptor
    /// <summary>File descriptor for DataObjects-DataContracts.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached file descriptor; each message type's own descriptor is looked up from
      // it.
      get { return descriptor; }
    }
    /// <summary>
    /// One descriptor is shared by every message type in the file, and each type finds its own
    /// descriptor in it by position.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    #endregion
  }

  #region Messages
  /// <summary>
  /// Sealed and implements IMessage of itself, so the protobuf runtime can parse, serialize,
  /// compare and merge it without knowing the concrete type at compile time.
  /// </summary>
  public sealed class DestroyWholeLanceChunkDataContract : pb::IMessage<DestroyWholeLanceChunkDataContract> {
    /// <summary>
    /// The factory lambda gives every parse a fresh empty instance, so a parsed result never shares
    /// state with an earlier one.
    /// </summary>
    private static readonly pb::MessageParser<DestroyWholeLanceChunkDataContract> _parser = new pb::MessageParser<DestroyWholeLanceChunkDataContract>(() => new DestroyWholeLanceChunkDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestroyWholeLanceChunkDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position in the file's list of top-level message types, which
      // follows declaration order in the .proto file; reordering or inserting messages there moves
      // the index.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so reflection through
      // IMessage and through the concrete type sees the same metadata.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: nested messages null, ints 0, strings "", bytes
    /// ByteString.Empty and flags false. All of these count as unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyWholeLanceChunkDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyWholeLanceChunkDataContract(DestroyWholeLanceChunkDataContract other) : this() {
      // Deep copy: each nested message is cloned through its own Clone, so edits to the copy's
      // sub-messages never reach the original, and a null sub-message stays null.
      LanceSpawner1 = other.lanceSpawner1_ != null ? other.LanceSpawner1.Clone() : null;
      DestroyObjective1 = other.destroyObjective1_ != null ? other.DestroyObjective1.Clone() : null;
      // Ints and bools are values. Strings and ByteString are immutable, so assigning the same
      // reference directly still keeps the two instances independent.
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
    public DestroyWholeLanceChunkDataContract Clone() {
      // Delegates to the copy constructor, so the result is deep for nested messages and shares
      // only immutable strings and bytes.
      return new DestroyWholeLanceChunkDataContract(this);
    }

    /// <summary>Field number for the "LanceSpawner1" field.</summary>
    public const int LanceSpawner1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo omits it, and both MergeFrom overloads create an
    /// empty NestedClass before merging into it. The setter takes null, which clears the field.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass lanceSpawner1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawner1 {
      get { return lanceSpawner1_; }
      set {
        lanceSpawner1_ = value;
      }
    }

    /// <summary>Field number for the "DestroyObjective1" field.</summary>
    public const int DestroyObjective1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass destroyObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DestroyObjective1 {
      get { return destroyObjective1_; }
      set {
        destroyObjective1_ = value;
      }
    }

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 3;
    /// <summary>
    /// Zero is both the default and the unset marker. A zero is never written, so after a round
    /// trip an explicit 0 cannot be told apart from a missing value.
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
    /// <summary>
    /// Follows the same rule as version1_: only a non-zero value reaches the wire or overwrites
    /// during a merge.
    /// </summary>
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
    /// Starts as "" instead of null, and the setter rejects null through CheckNotNull with an
    /// ArgumentNullException. That keeps the Length checks in GetHashCode, WriteTo, CalculateSize
    /// and MergeFrom from ever meeting null.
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
    /// Unlike the other nested fields, its type is FlattenedArray, so both merge paths create a
    /// FlattenedArray when it is absent.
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
    /// Also starts as "" and rejects null; an empty name is treated as unset and is not serialized.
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
    /// Starts as ByteString.Empty and rejects null. A length of zero counts as unset, so empty
    /// bytes are never written.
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
    /// For each of the four flags, false is the default and only true is written. A false in the
    /// source of a merge never clears a true here.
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
    /// Field number 16 is above 15, so its tag needs two bytes on the wire instead of one; the same
    /// holds for field 17.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast gives null for any other type, and the typed overload returns false for
      // null, so comparing with a different type is always false.
      return Equals(other as DestroyWholeLanceChunkDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestroyWholeLanceChunkDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A reference to itself is equal without comparing the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is true when both are null. Otherwise it calls the nested type's Equals, so
      // nested messages are compared by content, not by reference.
      if (!object.Equals(LanceSpawner1, other.LanceSpawner1)) return false;
      if (!object.Equals(DestroyObjective1, other.DestroyObjective1)) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      // String != compares by value, so equal text held in different string instances still
      // matches.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString overloads the equality operators to compare content, so two blobs with the same
      // bytes are equal.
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
      // Starts at 1 and XORs in the hash of each field that differs from its default, so an
      // all-default instance hashes to 1. Because XOR cancels, two set fields with equal hashes
      // undo each other: with only SubscribedToSignals1 and SubscribedToMessages1 true, the hash
      // is 1 ^ 1 ^ 1 = 1, the same as an empty instance. That is a collision only, and Equals
      // still tells them apart.
      int hash = 1;
      if (lanceSpawner1_ != null) hash ^= LanceSpawner1.GetHashCode();
      if (destroyObjective1_ != null) hash ^= DestroyObjective1.GetHashCode();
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
      // Renders the fields as JSON text for logs and debugging; the binary form from WriteTo is
      // what round-trips.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left by three, OR'd with the wire type. Field 1 is
      // length-delimited (type 2), giving 1 << 3 | 2 = 10, and WriteMessage adds the length prefix
      // before the body.
      if (lanceSpawner1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(LanceSpawner1);
      }
      if (destroyObjective1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DestroyObjective1);
      }
      if (Version1 != 0) {
        // Varint fields use wire type 0: field 3 gives 3 << 3 | 0 = 24.
        output.WriteRawTag(24);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // A string is length-delimited: field 5 gives 5 << 3 | 2 = 42, followed by the UTF-8
        // length and bytes.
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
        // A byte blob is length-delimited like a string: field 12 gives 12 << 3 | 2 = 98.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Field 14 as a varint gives 14 << 3 = 112, followed by one byte holding the bool.
        output.WriteRawTag(112);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        // Field 16 gives 16 << 3 = 128, which needs more than seven bits. As a varint it becomes
        // two bytes: 128 (low seven bits 0 plus the continuation bit) and then 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 17 gives 17 << 3 = 136: the low seven bits are 8, which with the continuation bit
        // makes 136, followed by 136 >> 7 = 1.
        output.WriteRawTag(136, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field. The leading 1 in each term is the single tag byte that
      // fields 1 to 15 need.
      int size = 0;
      if (lanceSpawner1_ != null) {
        // ComputeMessageSize counts the nested message's own size plus its varint length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawner1);
      }
      if (destroyObjective1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestroyObjective1);
      }
      if (Version1 != 0) {
        // Counts the varint bytes of the value: 300 needs two, so the field costs 1 + 2 = 3. A
        // negative int32 is written as a ten-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // Counts the UTF-8 byte length plus its length prefix, not the char count.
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
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        // Two tag bytes for field 16, as in WriteTo, plus one value byte.
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DestroyWholeLanceChunkDataContract other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Nested messages merge recursively into an existing target, so fields set here but not in
      // other survive. An empty target is created first when this side is null.
      if (other.lanceSpawner1_ != null) {
        if (lanceSpawner1_ == null) {
          lanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawner1.MergeFrom(other.LanceSpawner1);
      }
      if (other.destroyObjective1_ != null) {
        if (destroyObjective1_ == null) {
          destroyObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DestroyObjective1.MergeFrom(other.DestroyObjective1);
      }
      // Scalars overwrite only when other holds a non-default value, so a merge can set but never
      // reset. If this Version1 is 5, merging other with 0 keeps 5, while merging other with 7
      // gives 7.
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      // An empty string in other leaves the current value in place.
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
      // Empty bytes in other are ignored, as with strings.
      if (other.MachineBytes1.Length != 0) {
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      // Only true is carried over, so a false in other never clears a true here.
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
            // Any tag not listed is skipped, which includes an unknown field number or a known
            // number with an unexpected wire type. Parsing goes on and that data is dropped.
            input.SkipLastField();
            break;
          case 10: {
            // If the same nested field appears more than once, ReadMessage merges into the
            // instance already here instead of replacing it, following the protobuf rule for
            // repeated message fields.
            if (lanceSpawner1_ == null) {
              lanceSpawner1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawner1_);
            break;
          }
          case 18: {
            if (destroyObjective1_ == null) {
              destroyObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(destroyObjective1_);
            break;
          }
          case 24: {
            // For a scalar that appears more than once, the last value read wins.
            Version1 = input.ReadInt32();
            break;
          }
          case 32: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 42: {
            // Goes through the setter. ReadString returns a string, so the null check in the
            // setter passes.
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
            // ReadBytes returns a new ByteString for the blob's bytes and assigns it through the
            // setter.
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
          // ReadTag returns the decoded number, so the two-byte tag 128, 1 arrives here as 128.
          case 128: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          // Likewise, the bytes 136, 1 decode to tag 136 for field 17.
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
