/*
 * Defines five Google.Protobuf message types. They carry a network initialization notice, an actor
 * right-click event, and three payloads for unit conditionals; those three wrap a NestedClass
 * sub-message, and the last also carries an alive count. Every type follows the same cycle. A
 * static parser builds empty instances, and MergeFrom(CodedInputStream) fills them tag by tag.
 * CalculateSize and WriteTo emit only non-default fields, in field-number order. The copy
 * constructor, Clone, Equals and GetHashCode all cover the same field set. Each type's Descriptor
 * reaches into DataObjectsReflection by a fixed index, so those indices must follow that list's
 * order.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  /// <summary>
  /// Represents the data model to initialize a networked game. When this is called, the client responsible for this request
  /// will load all mod data, and then send a NetworkGameInitializationCompleteMessageDataContract to the server. Once the server
  /// receives all the NetworkGameInitializationCompleteMessageDataContracts, the server will tell each client that they can
  /// begin the game.
  /// </summary>
public sealed class NetworkGameInitializationCompleteMessageDataContract : pb::IMessage<NetworkGameInitializationCompleteMessageDataContract> {
  /// <summary>
  /// Shared, stateless parser whose factory returns a new empty instance. Each parse therefore
  /// starts from default fields before MergeFrom(CodedInputStream) fills them in.
  /// </summary>
  private static readonly pb::MessageParser<NetworkGameInitializationCompleteMessageDataContract> _parser = new pb::MessageParser<NetworkGameInitializationCompleteMessageDataContract>(() => new NetworkGameInitializationCompleteMessageDataContract());

  /// <summary>
  /// The DebuggerNonUserCode attribute on these members makes debuggers step over them by default,
  /// so breakpoints belong in the calling code.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetworkGameInitializationCompleteMessageDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetworkGameInitializationCompleteMessageDataContract(NetworkGameInitializationCompleteMessageDataContract other) : this() {
    // The only field is an int, so plain assignment already gives Clone an independent copy.
    messageIndex1_ = other.messageIndex1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<NetworkGameInitializationCompleteMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 282 in DataObjectsReflection's message type list; the types below use 283 to 286.
    // If that list is reordered without updating these indices, reflection and JSON formatting
    // will describe the wrong message.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[282]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // The explicit interface member forwards to the static Descriptor, so both routes return the
    // same object.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NetworkGameInitializationCompleteMessageDataContract Clone() {
    return new NetworkGameInitializationCompleteMessageDataContract(this);
  }

  /// <summary>Field number for the "message_index_1" field.</summary>
  public const int MessageIndex1FieldNumber = 1;
  /// <summary>
  /// Zero is both the default and the "absent" value. WriteTo, CalculateSize, MergeFrom and
  /// GetHashCode all skip the field when it is 0.
  /// </summary>
  private int messageIndex1_;
  /// <summary>
  /// Marked Obsolete, so references to the property raise compiler warnings. It is still read,
  /// written and compared as field 1.
  /// </summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      messageIndex1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns an object of any other type into null, which the typed overload reports as
    // unequal.
    return Equals(other as NetworkGameInitializationCompleteMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(NetworkGameInitializationCompleteMessageDataContract other) {
    // Null is never equal. The same reference returns true at once, without comparing fields.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MessageIndex1 != other.MessageIndex1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only non-default fields, so a default instance hashes to 1.
    // Example: MessageIndex1 = 6 gives 1 ^ 6 = 7, because an int hashes to its own value.
    int hash = 1;
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text through the library's diagnostic formatter, for logs and
    // debugging output.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero index writes nothing, so a default instance encodes to zero bytes. Tag 8 is field 1
    // shifted left three bits, with wire type 0 (varint).
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must agree byte for byte with WriteTo. Example: MessageIndex1 = 5 costs 1 tag byte plus 1
    // varint byte, 2 in total. A negative value costs 1 + 10 = 11, because int32 varints are
    // sign-extended to 64 bits.
    int size = 0;
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(NetworkGameInitializationCompleteMessageDataContract other) {
    // A null source is ignored instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-zero values are copied. A merge can change the index but can never reset it to 0.
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0, which marks the end of the input or of the current
    // length-limited sub-message. Any tag other than 8 is skipped and dropped, including field 1
    // sent with another wire type. If tag 8 appears twice, the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          MessageIndex1 = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
  /// Represents the data model for the ActorRightClickedMessage
  /// </summary>
public sealed class ActorRightClickedMessageDataContract : pb::IMessage<ActorRightClickedMessageDataContract> {
  private static readonly pb::MessageParser<ActorRightClickedMessageDataContract> _parser = new pb::MessageParser<ActorRightClickedMessageDataContract>(() => new ActorRightClickedMessageDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActorRightClickedMessageDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActorRightClickedMessageDataContract(ActorRightClickedMessageDataContract other) : this() {
    // Strings are immutable, so sharing the references gives a copy that no change to the original
    // can reach.
    messageIndex1_ = other.messageIndex1_;
    objectGUID1_ = other.objectGUID1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ActorRightClickedMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 283, the entry after the initialization message above.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[283]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActorRightClickedMessageDataContract Clone() {
    return new ActorRightClickedMessageDataContract(this);
  }

  /// <summary>Field number for the "message_index_1" field.</summary>
  public const int MessageIndex1FieldNumber = 1;
  private int messageIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      messageIndex1_ = value;
    }
  }

  /// <summary>Field number for the "object_GUID_1" field.</summary>
  public const int ObjectGUID1FieldNumber = 2;
  /// <summary>
  /// String fields start as empty strings, not null, so the Length checks elsewhere need no null
  /// tests. The setters preserve this by refusing null.
  /// </summary>
  private string objectGUID1_ = "";
  /// <summary>
  /// Marked Obsolete like MessageIndex1 above. It still travels as field 2.
  /// </summary>
  [global::System.ObsoleteAttribute]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ObjectGUID1 {
    get { return objectGUID1_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so assigning an empty string is the
      // only way to unset the field.
      objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "acting_object_guid_1" field.</summary>
  public const int ActingObjectGuid1FieldNumber = 3;
  private string actingObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActingObjectGuid1 {
    get { return actingObjectGuid1_; }
    set {
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "affected_object_guid_1" field.</summary>
  public const int AffectedObjectGuid1FieldNumber = 4;
  private string affectedObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AffectedObjectGuid1 {
    get { return affectedObjectGuid1_; }
    set {
      affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ActorRightClickedMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ActorRightClickedMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MessageIndex1 != other.MessageIndex1) return false;
    // String != compares contents ordinally, not references, so equal IDs held in different string
    // objects still count as equal.
    if (ObjectGUID1 != other.ObjectGUID1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    // Empty strings are left out of the hash, just as they are left off the wire. An instance with
    // only a zero index and three empty IDs hashes to 1.
    if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
    if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
    if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    // Tags 18, 26 and 34 are fields 2, 3 and 4 with wire type 2 (length-delimited): (2<<3)|2 = 18,
    // (3<<3)|2 = 26, (4<<3)|2 = 34.
    if (ObjectGUID1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ObjectGUID1);
    }
    if (ActingObjectGuid1.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(AffectedObjectGuid1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    if (ObjectGUID1.Length != 0) {
      // ComputeStringSize counts the UTF-8 bytes plus their varint length prefix. Example:
      // ObjectGUID1 = "abc" adds 1 tag byte + 1 length byte + 3 data bytes = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectGUID1);
    }
    if (ActingObjectGuid1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ActorRightClickedMessageDataContract other) {
    if (other == null) {
      return;
    }
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
    // An empty source string leaves the current value in place, so a merge can fill in or replace
    // IDs but never blank them.
    if (other.ObjectGUID1.Length != 0) {
      ObjectGUID1 = other.ObjectGUID1;
    }
    if (other.ActingObjectGuid1.Length != 0) {
      ActingObjectGuid1 = other.ActingObjectGuid1;
    }
    if (other.AffectedObjectGuid1.Length != 0) {
      AffectedObjectGuid1 = other.AffectedObjectGuid1;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Fields may arrive in any order and are assigned through the property setters. ReadString
    // returns an empty string rather than null for a zero-length value, so the CheckNotNull guards
    // are not triggered while parsing.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          MessageIndex1 = input.ReadInt32();
          break;
        }
        case 18: {
          ObjectGUID1 = input.ReadString();
          break;
        }
        case 26: {
          ActingObjectGuid1 = input.ReadString();
          break;
        }
        case 34: {
          AffectedObjectGuid1 = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
  /// Represents neccisary information given back from an RPC in order to satisfy the 'WhoDied' conditional.
  /// </summary>
public sealed class WhoDiedConditionalDataContract : pb::IMessage<WhoDiedConditionalDataContract> {
  private static readonly pb::MessageParser<WhoDiedConditionalDataContract> _parser = new pb::MessageParser<WhoDiedConditionalDataContract>(() => new WhoDiedConditionalDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WhoDiedConditionalDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WhoDiedConditionalDataContract(WhoDiedConditionalDataContract other) : this() {
    // Unlike the scalar fields above, the sub-message is cloned, so editing the copy's
    // KilledUnitTagSet1 cannot alter the original. A null source field stays null.
    killedUnitTagSet1_ = other.killedUnitTagSet1_ != null ? other.killedUnitTagSet1_.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<WhoDiedConditionalDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 284 in the shared descriptor list.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[284]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WhoDiedConditionalDataContract Clone() {
    return new WhoDiedConditionalDataContract(this);
  }

  /// <summary>Field number for the "killed_unit_tag_set_1" field.</summary>
  public const int KilledUnitTagSet1FieldNumber = 1;
  /// <summary>
  /// Null means absent. Unlike the strings there is no empty default, so every member below checks
  /// the backing field for null before using it.
  /// </summary>
  private global::BattleTech.DataObjects.NestedClass killedUnitTagSet1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass KilledUnitTagSet1 {
    get { return killedUnitTagSet1_; }
    set {
      // The setter accepts null. That clears the field, so it is neither hashed, written nor
      // counted in the size.
      killedUnitTagSet1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as WhoDiedConditionalDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(WhoDiedConditionalDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals copes with null on either side and otherwise defers to NestedClass's own
    // Equals. A null tag set and an empty NestedClass instance therefore compare unequal.
    if (!object.Equals(KilledUnitTagSet1, other.KilledUnitTagSet1)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Reads the backing field for the null test and the property for the hash. Both refer to the
    // same object.
    if (killedUnitTagSet1_ != null) hash ^= KilledUnitTagSet1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Presence, not content, decides whether anything is written. A non-null sub-message whose own
    // size is 0 still emits tag 10 and a zero length, 2 bytes in all. Tag 10 is field 1 with wire
    // type 2.
    if (killedUnitTagSet1_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(KilledUnitTagSet1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (killedUnitTagSet1_ != null) {
      // ComputeMessageSize includes the sub-message's varint length prefix, so this field costs 1
      // tag byte, plus the prefix, plus the body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(KilledUnitTagSet1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(WhoDiedConditionalDataContract other) {
    if (other == null) {
      return;
    }
    // Sub-messages are merged recursively instead of replaced. A missing target is first created
    // empty, then the source is merged into it, so values already set here survive when the source
    // lacks them.
    if (other.killedUnitTagSet1_ != null) {
      if (killedUnitTagSet1_ == null) {
        killedUnitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      KilledUnitTagSet1.MergeFrom(other.KilledUnitTagSet1);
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
          // The instance is created only when needed, then read into. A repeated tag 10 therefore
          // merges into the same object instead of replacing it. ReadMessage confines parsing to
          // the bytes named by the length prefix.
          if (killedUnitTagSet1_ == null) {
            killedUnitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(killedUnitTagSet1_);
          break;
        }
      }
    }
  }

}

/// <summary>
  /// Represents neccisary information given back from an RPC in order to satisfy the 'WhoKilled' conditional.
  /// </summary>
public sealed class WhoKilliedConditionalDataContract : pb::IMessage<WhoKilliedConditionalDataContract> {
  private static readonly pb::MessageParser<WhoKilliedConditionalDataContract> _parser = new pb::MessageParser<WhoKilliedConditionalDataContract>(() => new WhoKilliedConditionalDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WhoKilliedConditionalDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WhoKilliedConditionalDataContract(WhoKilliedConditionalDataContract other) : this() {
    // Deep copy of the killing-unit tag set, following the same null-preserving rule as
    // KilledUnitTagSet1.
    killingUnitTagSet1_ = other.killingUnitTagSet1_ != null ? other.killingUnitTagSet1_.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<WhoKilliedConditionalDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 285 in the shared descriptor list.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[285]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WhoKilliedConditionalDataContract Clone() {
    return new WhoKilliedConditionalDataContract(this);
  }

  /// <summary>Field number for the "killing_unit_tag_set_1" field.</summary>
  public const int KillingUnitTagSet1FieldNumber = 1;
  private global::BattleTech.DataObjects.NestedClass killingUnitTagSet1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass KillingUnitTagSet1 {
    get { return killingUnitTagSet1_; }
    set {
      killingUnitTagSet1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as WhoKilliedConditionalDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(WhoKilliedConditionalDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(KillingUnitTagSet1, other.KillingUnitTagSet1)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (killingUnitTagSet1_ != null) hash ^= KillingUnitTagSet1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (killingUnitTagSet1_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(KillingUnitTagSet1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (killingUnitTagSet1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(KillingUnitTagSet1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(WhoKilliedConditionalDataContract other) {
    if (other == null) {
      return;
    }
    // Same create-then-merge rule as the killed-unit merge. A null source field leaves this one
    // untouched, including when it is already null.
    if (other.killingUnitTagSet1_ != null) {
      if (killingUnitTagSet1_ == null) {
        killingUnitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      KillingUnitTagSet1.MergeFrom(other.KillingUnitTagSet1);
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
        // A second occurrence of tag 10 merges into the existing instance rather than starting a
        // fresh one.
        case 10: {
          if (killingUnitTagSet1_ == null) {
            killingUnitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(killingUnitTagSet1_);
          break;
        }
      }
    }
  }

}

/// <summary>
  /// Represents neccisary information given back from an RPC in order to satisfy the 'SeeWhoIsAliveConditional' conditional.
  /// </summary>
public sealed class SeeWhoIsAliveConditionalDataContract : pb::IMessage<SeeWhoIsAliveConditionalDataContract> {
  private static readonly pb::MessageParser<SeeWhoIsAliveConditionalDataContract> _parser = new pb::MessageParser<SeeWhoIsAliveConditionalDataContract>(() => new SeeWhoIsAliveConditionalDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SeeWhoIsAliveConditionalDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SeeWhoIsAliveConditionalDataContract(SeeWhoIsAliveConditionalDataContract other) : this() {
    // The nested tag set is deep-copied and the count is copied by value, so the clone shares no
    // mutable state with the source.
    requiredTagsOnUnit1_ = other.requiredTagsOnUnit1_ != null ? other.requiredTagsOnUnit1_.Clone() : null;
    numberOfAlive1_ = other.numberOfAlive1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SeeWhoIsAliveConditionalDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 286, the last of the five consecutive entries used in this file.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[286]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SeeWhoIsAliveConditionalDataContract Clone() {
    return new SeeWhoIsAliveConditionalDataContract(this);
  }

  /// <summary>Field number for the "required_tags_on_unit_1" field.</summary>
  public const int RequiredTagsOnUnit1FieldNumber = 1;
  private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
    get { return requiredTagsOnUnit1_; }
    set {
      requiredTagsOnUnit1_ = value;
    }
  }

  /// <summary>Field number for the "number_of_alive_1" field.</summary>
  public const int NumberOfAlive1FieldNumber = 2;
  /// <summary>
  /// There is no range check on the count: negative values are accepted and serialized, and they
  /// cost 10 varint bytes on the wire.
  /// </summary>
  private int numberOfAlive1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NumberOfAlive1 {
    get { return numberOfAlive1_; }
    set {
      numberOfAlive1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SeeWhoIsAliveConditionalDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SeeWhoIsAliveConditionalDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Both fields must match. The order of checks only decides how early a mismatch returns.
    if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
    if (NumberOfAlive1 != other.NumberOfAlive1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Example: a null tag set with NumberOfAlive1 = 3 hashes to 1 ^ 3 = 2. Any non-null tag set
    // also XORs in its own hash.
    if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
    if (NumberOfAlive1 != 0) hash ^= NumberOfAlive1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Field 1 (tag 10, length-delimited) is written before field 2 (tag 16 = (2<<3)|0, varint),
    // which keeps the output in field-number order.
    if (requiredTagsOnUnit1_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(RequiredTagsOnUnit1);
    }
    if (NumberOfAlive1 != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(NumberOfAlive1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (requiredTagsOnUnit1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
    }
    // Example: a tag set whose own size is 0, with NumberOfAlive1 = 3, totals (1 tag + 1 length) +
    // (1 tag + 1 varint) = 4 bytes, the same count WriteTo produces.
    if (NumberOfAlive1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfAlive1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SeeWhoIsAliveConditionalDataContract other) {
    if (other == null) {
      return;
    }
    if (other.requiredTagsOnUnit1_ != null) {
      if (requiredTagsOnUnit1_ == null) {
        requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
    }
    // A source count of 0 cannot be told apart from unset, so it never overwrites this instance's
    // count.
    if (other.NumberOfAlive1 != 0) {
      NumberOfAlive1 = other.NumberOfAlive1;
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
        // Cases match the full tag, not just the field number. Field 2 arriving with a
        // length-delimited wire type (tag 18) falls to the default branch and is skipped.
        case 10: {
          if (requiredTagsOnUnit1_ == null) {
            requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(requiredTagsOnUnit1_);
          break;
        }
        case 16: {
          NumberOfAlive1 = input.ReadInt32();
          break;
        }
      }
    }
  }

}
}
