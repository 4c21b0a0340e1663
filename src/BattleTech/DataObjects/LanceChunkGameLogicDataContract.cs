/*
 * Defines a protocol-buffers message with sixteen fields: six NestedClass messages, one
 * FlattenedArray message, two int32 values, two strings, one byte string and four bools. Data
 * comes in either by parsing (through Parser or MergeFrom(CodedInputStream), which dispatches on
 * wire tags) or by MergeFrom from another instance. It goes out through WriteTo, and CalculateSize
 * must predict that output's byte count exactly, because an enclosing message writes the length
 * prefix before the body. Zero, false, empty and null all mean "not set": such fields are skipped
 * on write, ignored by the hash, and never overwrite a value during a merge. Clone deep-copies the
 * nested messages and shares the immutable strings and bytes.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {
  #region Messages
  public sealed class LanceChunkGameLogicDataContract : pb::IMessage<LanceChunkGameLogicDataContract>, pb::IDeepCloneable<LanceChunkGameLogicDataContract> {
    /// <summary>
    /// One shared parser for all callers; its factory hands each parse a fresh empty instance,
    /// which is then filled through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<LanceChunkGameLogicDataContract> _parser = new pb::MessageParser<LanceChunkGameLogicDataContract>(() => new LanceChunkGameLogicDataContract());

    /// <summary>
    /// Leaves every field at its default: message fields null, numbers zero, bools false, and both
    /// strings and the byte string empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceChunkGameLogicDataContract() {
    }

    /// <summary>
    /// Deep copy: each non-null nested message is cloned, so editing the copy's Position1 or
    /// similar leaves the source untouched. Strings and the ByteString are immutable and are shared
    /// by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceChunkGameLogicDataContract(LanceChunkGameLogicDataContract other) : this() {
      // The null check is on the backing field, so an absent nested message stays null in the copy
      // instead of becoming an empty instance, which would change how WriteTo, Equals and
      // GetHashCode treat it.
      UnitSpawnGroup1 = other.unitSpawnGroup1_ != null ? other.UnitSpawnGroup1.Clone() : null;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      // ByteString cannot be modified after it is built, so sharing the same instance between
      // source and copy is enough.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LanceChunkGameLogicDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this type's descriptor by position in the reflection class's message list. The
    /// index has to stay in step with that list, or reflection and JSON formatting would describe a
    /// different message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[108]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Same result as the copy constructor: an independent tree in which nested messages are copied
    /// one level down through their own Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LanceChunkGameLogicDataContract Clone() {
      return new LanceChunkGameLogicDataContract(this);
    }

    /// <summary>Field number for the "UnitSpawnGroup1" field.</summary>
    public const int UnitSpawnGroup1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The property setter stores whatever it receives, including
    /// null, and does not copy it, so the caller and this message share the assigned object.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass unitSpawnGroup1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass UnitSpawnGroup1 {
      get { return unitSpawnGroup1_; }
      set {
        unitSpawnGroup1_ = value;
      }
    }

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 2;
    private int version1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "LastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 3;
    private int lastVersionApplied1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 4;
    /// <summary>
    /// Starts as an empty string so reads never see null. The setter passes through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException on null. Clearing the
    /// field means assigning "".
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
    public const int EncounterTags1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "ChildEncounterObjectGameLogicList1" field.</summary>
    public const int ChildEncounterObjectGameLogicList1FieldNumber = 6;
    /// <summary>
    /// The only field of type FlattenedArray. It gets the same null-means-absent handling as the
    /// NestedClass fields in every method below.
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
    public const int Position1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 10;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 11;
    /// <summary>
    /// Starts as ByteString.Empty instead of null, so Length checks below never need a null guard.
    /// The setter rejects null in the same way the string setters do.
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
    public const int MessageMemory1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 13;
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 14;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 15;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the only field number above 15. Its tag therefore needs two varint bytes, which
    /// shows up in WriteTo, CalculateSize and the parse switch.
    /// </summary>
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
      return Equals(other as LanceChunkGameLogicDataContract);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns at the first difference. Nested
    /// messages go through object.Equals, which treats two nulls as equal and null against non-null
    /// as different, and then uses the nested type's own Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LanceChunkGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(UnitSpawnGroup1, other.UnitSpawnGroup1)) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString overloads != to compare contents, so two distinct instances holding the same
      // bytes count as equal here.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is set. Fields at their default are
    /// skipped, consistent with Equals, so equal messages hash alike. For example, a message with
    /// only Version1 = 5 hashes to 1 ^ 5.GetHashCode() = 1 ^ 5 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (unitSpawnGroup1_ != null) hash ^= UnitSpawnGroup1.GetHashCode();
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
    /// Produces the JSON diagnostic text from the descriptor, so it lists the same fields
    /// reflection exposes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only set fields, in ascending field-number order. Each tag is (field number &lt;&lt;
    /// 3) | wire type: field 1 as a length-delimited message gives 1&lt;&lt;3|2 = 10, and field 2
    /// as a varint gives 2&lt;&lt;3|0 = 16. A default-valued field writes nothing, so it reads back
    /// as the same default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (unitSpawnGroup1_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length first, taken from its CalculateSize, and
        // then its body, so the nested type's size and write paths must agree.
        output.WriteMessage(UnitSpawnGroup1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 16 as a varint gives tag 16<<3 = 128. That value needs two varint bytes: 128 (the
        // low seven bits, all zero, with the continuation bit set) followed by 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    /// <summary>
    /// Must sum exactly the bytes WriteTo emits, under the same conditions. A mismatch would
    /// corrupt any length prefix an enclosing message writes from this value. Each term is tag
    /// bytes plus payload bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (unitSpawnGroup1_ != null) {
        // ComputeMessageSize already includes the nested length prefix, so only the one tag byte
        // is added here. Field numbers 1 to 15 always fit their tag in a single byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnitSpawnGroup1);
      }
      if (Version1 != 0) {
        // Int32 values are varints. Version1 = 300 takes 2 bytes, giving 1 + 2 = 3. A negative
        // value is sign-extended to 64 bits and takes 10 bytes.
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
        // A bool is written as a single varint byte (0 or 1), after a one-byte tag.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 1 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        // The two-byte tag of field 16 plus one byte for the bool value.
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one. A null argument is ignored. Nested messages are
    /// combined recursively rather than replaced. Scalars, strings and bytes are copied only when
    /// set in the source, so a zero, false or empty value there never clears a value already held
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LanceChunkGameLogicDataContract other) {
      if (other == null) {
        return;
      }
      if (other.unitSpawnGroup1_ != null) {
        // Creates an empty target first, so the merge result equals a copy of the source's nested
        // message when this side had none. The source object itself is never stored, which keeps
        // the two messages independent.
        if (unitSpawnGroup1_ == null) {
          unitSpawnGroup1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        UnitSpawnGroup1.MergeFrom(other.UnitSpawnGroup1);
      }
      if (other.Version1 != 0) {
        // Last writer wins for scalars. Merging Version1 = 3 into a message holding 7 gives 3, but
        // merging 0 leaves 7.
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        // Goes through the setter and its null check. The value is known non-null because every
        // string field starts as "" and rejects null.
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
        // Replaces the whole byte string rather than appending; only message fields combine during
        // a merge.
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
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or of the current
    /// length-limited nested message. Each case matches the full tag, so it matches both field
    /// number and wire type. Fields may appear in any order and more than once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags this switch does not list are passed over with SkipLastField, which uses the wire
          // type to decide how much to skip. That includes a known field number sent with an
          // unexpected wire type. Skipped data is not kept, so a later WriteTo drops it.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears again in the same input, the second occurrence merges into the
            // existing object instead of replacing it, which matches the standard rule for
            // repeated message fields.
            if (unitSpawnGroup1_ == null) {
              unitSpawnGroup1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(unitSpawnGroup1_);
            break;
          }
          case 16: {
            // A repeated scalar field simply overwrites, so the last occurrence in the stream
            // wins.
            Version1 = input.ReadInt32();
            break;
          }
          case 24: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString decodes the length-prefixed bytes as UTF-8. It never returns null, so the
            // setter's null check always passes here.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 50: {
            if (childEncounterObjectGameLogicList1_ == null) {
              childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(childEncounterObjectGameLogicList1_);
            break;
          }
          case 58: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 66: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 74: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 82: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 90: {
            // Takes the whole length-prefixed payload as a new ByteString, replacing any earlier
            // value.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 98: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 104: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 112: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 120: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          // ReadTag returns the fully decoded varint, so the two wire bytes 128, 1 arrive here as
          // the single value 128 for field 16.
          case 128: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }
  #endregion
}
