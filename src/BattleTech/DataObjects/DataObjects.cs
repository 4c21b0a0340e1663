/*
 * Three message classes for Google.Protobuf that hold data, copy it, compare it and convert it to
 * and from the protobuf binary format. TankCounterChunkDataContract carries fifteen fields of
 * scalars, strings, bytes and nested messages. AlwaysTrueConditionalDataContract carries no fields
 * at all, and ObjectiveMatchesConditionalDataContract carries one nested message. Every class
 * follows the same pattern: a static parser creates an empty instance and calls
 * MergeFrom(CodedInputStream) to fill it, and CalculateSize and WriteTo walk the fields in the
 * same order so that size and output agree. Fields holding their default value (0, false, empty,
 * null) are never written, so after a round trip they cannot be told apart from fields that were
 * never set.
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
/// Scalar fields start at 0 or false, strings and bytes start empty, and the six nested message
/// fields start null; null means absent for WriteTo, CalculateSize, GetHashCode and MergeFrom. The
/// code of NestedClass and FlattenedArray is not shown, so only their Clone, Equals, GetHashCode
/// and MergeFrom calls are relied on here.
/// </summary>
public sealed class TankCounterChunkDataContract : pb::IMessage<TankCounterChunkDataContract> {
  /// <summary>
  /// The parser is shared by all callers and builds each result from this factory lambda, so
  /// parsing always starts from a fresh, all-default instance.
  /// </summary>
  private static readonly pb::MessageParser<TankCounterChunkDataContract> _parser = new pb::MessageParser<TankCounterChunkDataContract>(() => new TankCounterChunkDataContract());

  /// <summary>
  /// The field numbers fix the wire tags used below: tag = field number &lt;&lt; 3 | wire type, so
  /// Version1 (field 1, varint type 0) gets tag 8, matching WriteRawTag(8) and case 8.
  /// </summary>
  public const int Version1FieldNumber = 1;
  /// <summary>
  /// An int value of 0 is skipped on write, so a parsed message gives 0 both when the sender wrote
  /// nothing and when it held 0.
  /// </summary>
  private int version1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Version1 {
    get { return version1_; }
    set {
      version1_ = value;
    }
  }

  public const int LastVersionApplied1FieldNumber = 2;
  private int lastVersionApplied1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int LastVersionApplied1 {
    get { return lastVersionApplied1_; }
    set {
      lastVersionApplied1_ = value;
    }
  }

  public const int EncounterObjectGuid1FieldNumber = 3;
  /// <summary>
  /// Strings start as empty rather than null, and the setter passes the value through CheckNotNull,
  /// which throws ArgumentNullException on null, so the Length checks elsewhere never see null.
  /// </summary>
  private string encounterObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string EncounterObjectGuid1 {
    get { return encounterObjectGuid1_; }
    set {
      encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int EncounterTags1FieldNumber = 4;
  /// <summary>
  /// Unlike the string setters, message setters accept null, which marks the field as absent and
  /// removes it from output, size and hash.
  /// </summary>
  private global::BattleTech.DataObjects.NestedClass encounterTags1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
    get { return encounterTags1_; }
    set {
      encounterTags1_ = value;
    }
  }

  public const int ChildEncounterObjectGameLogicList1FieldNumber = 5;
  private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
    get { return childEncounterObjectGameLogicList1_; }
    set {
      childEncounterObjectGameLogicList1_ = value;
    }
  }

  public const int Position1FieldNumber = 6;
  private global::BattleTech.DataObjects.NestedClass position1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::BattleTech.DataObjects.NestedClass Position1 {
    get { return position1_; }
    set {
      position1_ = value;
    }
  }

  public const int LocalPosition1FieldNumber = 7;
  private global::BattleTech.DataObjects.NestedClass localPosition1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
    get { return localPosition1_; }
    set {
      localPosition1_ = value;
    }
  }

  public const int Rotation1FieldNumber = 8;
  private global::BattleTech.DataObjects.NestedClass rotation1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::BattleTech.DataObjects.NestedClass Rotation1 {
    get { return rotation1_; }
    set {
      rotation1_ = value;
    }
  }

  public const int EncounterObjectName1FieldNumber = 9;
  private string encounterObjectName1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string EncounterObjectName1 {
    get { return encounterObjectName1_; }
    set {
      encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int MachineBytes1FieldNumber = 10;
  /// <summary>
  /// Bytes start as ByteString.Empty and reject null. ByteString is immutable, which is why the
  /// copy constructor and MergeFrom share the instance instead of duplicating the bytes.
  /// </summary>
  private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString MachineBytes1 {
    get { return machineBytes1_; }
    set {
      machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int MessageMemory1FieldNumber = 11;
  private global::BattleTech.DataObjects.NestedClass messageMemory1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
    get { return messageMemory1_; }
    set {
      messageMemory1_ = value;
    }
  }

  public const int SubscribedToSignals1FieldNumber = 12;
  /// <summary>
  /// A true bool is written as a one-byte tag plus a one-byte value (hence the 1 + 1 in
  /// CalculateSize); false is not written.
  /// </summary>
  private bool subscribedToSignals1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool SubscribedToSignals1 {
    get { return subscribedToSignals1_; }
    set {
      subscribedToSignals1_ = value;
    }
  }

  public const int SubscribedToMessages1FieldNumber = 13;
  private bool subscribedToMessages1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool SubscribedToMessages1 {
    get { return subscribedToMessages1_; }
    set {
      subscribedToMessages1_ = value;
    }
  }

  public const int SavedMessageMemory1FieldNumber = 14;
  private bool savedMessageMemory1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool SavedMessageMemory1 {
    get { return savedMessageMemory1_; }
    set {
      savedMessageMemory1_ = value;
    }
  }

  public const int BuiltItemRegistry1FieldNumber = 15;
  private bool builtItemRegistry1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool BuiltItemRegistry1 {
    get { return builtItemRegistry1_; }
    set {
      builtItemRegistry1_ = value;
    }
  }

  /// <summary>
  /// Parsing goes through this parser, for example Parser.ParseFrom(bytes), which creates an
  /// instance via the factory above and fills it through MergeFrom(CodedInputStream).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TankCounterChunkDataContract> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up this message's descriptor by position 60 in the file descriptor's message list; that
  /// position must match this class, or reflection and JsonFormatter-based ToString would describe
  /// another message's fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[60]; }
  }

  /// <summary>
  /// Explicit interface implementation, so code holding only an IMessage reaches the same static
  /// descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TankCounterChunkDataContract() {
  }

  /// <summary>
  /// Deep copy: ints, bools, strings and ByteString are assigned directly (strings and ByteString
  /// are immutable), while each non-null nested message is cloned, so changing a nested field of
  /// the copy leaves the original untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TankCounterChunkDataContract(TankCounterChunkDataContract other) : this() {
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

  /// <summary>
  /// Returns a deep copy through the copy constructor above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TankCounterChunkDataContract Clone() {
    return new TankCounterChunkDataContract(this);
  }

  /// <summary>
  /// The as-cast turns any object of another type, or null, into null, which the typed overload
  /// answers with false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TankCounterChunkDataContract);
  }

  /// <summary>
  /// Value equality checks one field after another and returns at the first difference.
  /// object.Equals treats two null nested messages as equal and otherwise calls the nested type's
  /// Equals; ByteString's != compares contents, not references.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TankCounterChunkDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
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
  /// Starts at 1 and XORs in the hash of each non-default field, so default fields add nothing and
  /// equal messages hash alike. Example: with only Version1 = 5 set, int.GetHashCode gives 5 and
  /// the result is 1 ^ 5 = 4.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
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
  /// ToString gives a JSON rendering through JsonFormatter, which reads field names from the
  /// descriptor above.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each non-default field in field-number order as a precomputed tag followed by its
  /// value. Nested messages go out through WriteMessage as a length prefix and then their content,
  /// with the length taken from the nested message's own CalculateSize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Example: Version1 = 300 is written as tag byte 8 followed by the varint bytes 0xAC 0x02.
    if (Version1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Version1);
    }
    if (LastVersionApplied1 != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(LastVersionApplied1);
    }
    if (EncounterObjectGuid1.Length != 0) {
      // 26 = 3 << 3 | 2, the length-delimited wire type used for strings, bytes and nested
      // messages alike.
      output.WriteRawTag(26);
      output.WriteString(EncounterObjectGuid1);
    }
    if (encounterTags1_ != null) {
      // 34 = 4 << 3 | 2; the same rule gives 42, 50, 58 and 66 for fields 5 to 8, and 74, 82 and
      // 90 for fields 9 to 11.
      output.WriteRawTag(34);
      output.WriteMessage(EncounterTags1);
    }
    if (childEncounterObjectGameLogicList1_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(ChildEncounterObjectGameLogicList1);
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
    if (MachineBytes1.Length != 0) {
      output.WriteRawTag(82);
      output.WriteBytes(MachineBytes1);
    }
    if (messageMemory1_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(MessageMemory1);
    }
    if (SubscribedToSignals1 != false) {
      // 96 = 12 << 3 | 0; fields 13, 14 and 15 follow as 104, 112 and 120, all varint-typed bools.
      output.WriteRawTag(96);
      output.WriteBool(SubscribedToSignals1);
    }
    if (SubscribedToMessages1 != false) {
      output.WriteRawTag(104);
      output.WriteBool(SubscribedToMessages1);
    }
    if (SavedMessageMemory1 != false) {
      output.WriteRawTag(112);
      output.WriteBool(SavedMessageMemory1);
    }
    if (BuiltItemRegistry1 != false) {
      output.WriteRawTag(120);
      output.WriteBool(BuiltItemRegistry1);
    }
  }

  /// <summary>
  /// Must count exactly the bytes WriteTo emits, because the library uses it to size buffers and
  /// length prefixes for messages nested inside other messages. Every tag here costs one byte
  /// because field numbers stop at 15, so the largest tag, 120, stays under 128.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Version1 != 0) {
      // ComputeInt32Size gives the varint length, for example 2 for 300, so the field costs 1 + 2
      // = 3 bytes; a negative int takes 10 bytes because it is sign-extended to 64 bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
    }
    if (LastVersionApplied1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
    }
    if (EncounterObjectGuid1.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "abc" gives 1 + 3 = 4,
      // plus the tag byte = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
    }
    if (encounterTags1_ != null) {
      // ComputeMessageSize adds the nested message's varint length prefix to its CalculateSize
      // result.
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
      // Like strings, bytes cost their length prefix plus their raw length.
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
    }
    if (messageMemory1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
    }
    if (SubscribedToSignals1 != false) {
      // A true bool always encodes as the single byte 1, so no size computation is needed.
      size += 1 + 1;
    }
    if (SubscribedToMessages1 != false) {
      size += 1 + 1;
    }
    if (SavedMessageMemory1 != false) {
      size += 1 + 1;
    }
    if (BuiltItemRegistry1 != false) {
      size += 1 + 1;
    }
    return size;
  }

  /// <summary>
  /// Merge rules: a non-default scalar, string or bytes value in other overwrites this one, while a
  /// default in other never clears anything here; a nested message present in other is merged field
  /// by field into this one. A null other does nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TankCounterChunkDataContract other) {
    if (other == null) {
      return;
    }
    // Because 0 counts as not set, merging cannot lower a non-zero Version1 back to 0.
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
      // An empty target is created before merging, so this instance never shares other's nested
      // object and later changes to either one stay separate.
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
    // Bytes are replaced whole, not appended.
    if (other.MachineBytes1.Length != 0) {
      MachineBytes1 = other.MachineBytes1;
    }
    if (other.messageMemory1_ != null) {
      if (messageMemory1_ == null) {
        messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      MessageMemory1.MergeFrom(other.MessageMemory1);
    }
    // A false in other cannot reset a true here; only true values carry over.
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
  /// Reads tags until ReadTag returns 0 at the end of input. When a scalar field appears more than
  /// once, the last value wins; repeated nested-message fields merge into the same instance. Tags
  /// not handled below are skipped, so their data is read past and dropped, not kept.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Skips the value of an unrecognised tag according to its wire type, so parsing stays
        // aligned on the next tag.
        default:
          input.SkipLastField();
          break;
        case 8: {
          Version1 = input.ReadInt32();
          break;
        }
        case 16: {
          LastVersionApplied1 = input.ReadInt32();
          break;
        }
        case 26: {
          EncounterObjectGuid1 = input.ReadString();
          break;
        }
        case 34: {
          // An existing instance is reused rather than replaced, so reading into a message that
          // already holds data, or meeting field 4 twice, merges the contents instead of
          // discarding earlier ones.
          if (encounterTags1_ == null) {
            encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(encounterTags1_);
          break;
        }
        case 42: {
          if (childEncounterObjectGameLogicList1_ == null) {
            childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(childEncounterObjectGameLogicList1_);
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
          // ReadBytes returns a fresh ByteString that replaces any earlier value.
          MachineBytes1 = input.ReadBytes();
          break;
        }
        case 90: {
          if (messageMemory1_ == null) {
            messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(messageMemory1_);
          break;
        }
        case 96: {
          SubscribedToSignals1 = input.ReadBool();
          break;
        }
        case 104: {
          SubscribedToMessages1 = input.ReadBool();
          break;
        }
        case 112: {
          SavedMessageMemory1 = input.ReadBool();
          break;
        }
        case 120: {
          BuiltItemRegistry1 = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// A message with no fields: all of its instances are equal, hash to 1, serialize to zero bytes,
/// and parse from any input by skipping every field.
/// </summary>
public sealed class AlwaysTrueConditionalDataContract : pb::IMessage<AlwaysTrueConditionalDataContract> {
  private static readonly pb::MessageParser<AlwaysTrueConditionalDataContract> _parser = new pb::MessageParser<AlwaysTrueConditionalDataContract>(() => new AlwaysTrueConditionalDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<AlwaysTrueConditionalDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 61 in the same descriptor list, which must line up with this class.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[61]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AlwaysTrueConditionalDataContract() {
  }

  /// <summary>
  /// With no fields there is nothing to copy, so a clone is just a new empty instance.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AlwaysTrueConditionalDataContract(AlwaysTrueConditionalDataContract other) : this() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public AlwaysTrueConditionalDataContract Clone() {
    return new AlwaysTrueConditionalDataContract(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as AlwaysTrueConditionalDataContract);
  }

  /// <summary>
  /// Any two non-null instances are equal, since there is no field that could differ.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(AlwaysTrueConditionalDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    return true;
  }

  /// <summary>
  /// A constant hash that agrees with every instance being equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes nothing, so the serialized form is zero bytes long.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    return size;
  }

  /// <summary>
  /// Merging is a no-op, with or without a null argument.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(AlwaysTrueConditionalDataContract other) {
    if (other == null) {
      return;
    }
  }

  /// <summary>
  /// Every tag falls through to default, so all fields in the input are skipped and dropped.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
      }
    }
  }

}

/// <summary>
/// Wraps one optional nested message at field 1; a null Objective1 means absent and is left out of
/// output, size and hash.
/// </summary>
public sealed class ObjectiveMatchesConditionalDataContract : pb::IMessage<ObjectiveMatchesConditionalDataContract> {
  /// <summary>
  /// Same shared parser pattern as the classes above: each parse starts from an empty instance.
  /// </summary>
  private static readonly pb::MessageParser<ObjectiveMatchesConditionalDataContract> _parser = new pb::MessageParser<ObjectiveMatchesConditionalDataContract>(() => new ObjectiveMatchesConditionalDataContract());

  public const int Objective1FieldNumber = 1;
  private global::BattleTech.DataObjects.NestedClass objective1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::BattleTech.DataObjects.NestedClass Objective1 {
    get { return objective1_; }
    set {
      objective1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<ObjectiveMatchesConditionalDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 62 in the file descriptor's message list.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[62]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ObjectiveMatchesConditionalDataContract() {
  }

  /// <summary>
  /// The nested message is cloned, so the copy and the original do not share Objective1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ObjectiveMatchesConditionalDataContract(ObjectiveMatchesConditionalDataContract other) : this() {
    Objective1 = other.objective1_ != null ? other.Objective1.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public ObjectiveMatchesConditionalDataContract Clone() {
    return new ObjectiveMatchesConditionalDataContract(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as ObjectiveMatchesConditionalDataContract);
  }

  /// <summary>
  /// Equal when both Objective1 values are null or their own Equals says they match.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(ObjectiveMatchesConditionalDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Objective1, other.Objective1)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Starts from 1 and XORs in the nested hash only when the field is present.
    if (objective1_ != null) hash ^= Objective1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (objective1_ != null) {
      // 10 = 1 << 3 | 2, field 1 with the length-delimited wire type.
      output.WriteRawTag(10);
      output.WriteMessage(Objective1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (objective1_ != null) {
      // One tag byte plus the nested message's length prefix and body, matching WriteTo.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Objective1);
    }
    return size;
  }

  /// <summary>
  /// Merges other's Objective1 into this one's, creating an empty target first so the two instances
  /// never share it; a null other or a null field in other leaves this unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(ObjectiveMatchesConditionalDataContract other) {
    if (other == null) {
      return;
    }
    if (other.objective1_ != null) {
      if (objective1_ == null) {
        objective1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Objective1.MergeFrom(other.Objective1);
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
        // Reuses an existing Objective1 so that repeated occurrences of field 1 merge together;
        // all other tags are skipped by default.
        case 10: {
          if (objective1_ == null) {
            objective1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(objective1_);
          break;
        }
      }
    }
  }
}
#endregion
}
#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
