/*
 * Holds five protobuf message types: one with four int32 fields and a byte payload, two with a
 * single int32, one with two nested FlattenedArray messages, and one with a string key and a
 * nested NestedClass message. Each type follows the same cycle. The static Parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream). WriteTo encodes the set fields in
 * field-number order, and CalculateSize must predict exactly the bytes WriteTo emits. Fields at
 * their default value (zero, empty or null) are never written, hashed or merged, so after a round
 * trip a default value and an absent field look the same.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BattleTech.DataObjects {
  /// <summary>
  /// Carries four int32 fields and one bytes field, all read and written as protobuf scalars. The
  /// payload setter rejects null, so Payload1 is never null and its Length can be read without a
  /// check.
  /// </summary>
  public sealed class TestGamePayloadDataContract : pb::IMessage<TestGamePayloadDataContract> {
    /// <summary>
    /// Each FieldNumber constant is the number packed into that field's wire tag, where tag =
    /// (number &lt;&lt; 3) | wire type. Field 1 as a varint gives 8, and field 5 as
    /// length-delimited gives (5 &lt;&lt; 3) | 2 = 42.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    public const int ID1FieldNumber = 2;
    private int iD1_;

    public const int MessageGap1FieldNumber = 3;
    private int messageGap1_;

    public const int PayloadSize1FieldNumber = 4;
    private int payloadSize1_;

    public const int Payload1FieldNumber = 5;
    /// <summary>
    /// Starts as the shared empty ByteString, so an unset payload reads as length 0, which WriteTo
    /// and CalculateSize treat as absent.
    /// </summary>
    private pb::ByteString payload1_ = pb::ByteString.Empty;

    /// <summary>
    /// One parser instance serves all callers; its factory makes a blank message that parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TestGamePayloadDataContract> _parser
        = new pb::MessageParser<TestGamePayloadDataContract>(() => new TestGamePayloadDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public TestGamePayloadDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public TestGamePayloadDataContract(TestGamePayloadDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      iD1_ = other.iD1_;
      messageGap1_ = other.messageGap1_;
      payloadSize1_ = other.payloadSize1_;
      payload1_ = other.payload1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pb::MessageParser<TestGamePayloadDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pbr::MessageDescriptor Descriptor {
      // Looks up this type by its position in the MessageTypes list of the shared file descriptor.
      // The index must stay equal to this type's position in that list, or reflection and the JSON
      // output of ToString would use another message's schema.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[529]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public TestGamePayloadDataContract Clone() {
      return new TestGamePayloadDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int ID1 {
      get { return iD1_; }
      set {
        iD1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int MessageGap1 {
      get { return messageGap1_; }
      set {
        messageGap1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int PayloadSize1 {
      get { return payloadSize1_; }
      set {
        payloadSize1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public pb::ByteString Payload1 {
      get { return payload1_; }
      set {
        // Throws ArgumentNullException on null; to clear the field, assign ByteString.Empty
        // instead.
        payload1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override bool Equals(object other) {
      // The as-cast turns null, or an object of any other type, into null, and the typed overload
      // answers that with false.
      return Equals(other as TestGamePayloadDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool Equals(TestGamePayloadDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ID1 != other.ID1) return false;
      if (MessageGap1 != other.MessageGap1) return false;
      if (PayloadSize1 != other.PayloadSize1) return false;
      // ByteString's != compares byte contents rather than references, so payloads read from
      // separate buffers still match when their bytes are the same.
      if (Payload1 != other.Payload1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so an all-default message hashes to
      // 1, and messages that are equal under Equals get equal hashes.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ID1 != 0) hash ^= ID1.GetHashCode();
      if (MessageGap1 != 0) hash ^= MessageGap1.GetHashCode();
      if (PayloadSize1 != 0) hash ^= PayloadSize1.GetHashCode();
      if (Payload1.Length != 0) hash ^= Payload1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 with wire type 0 (varint); tags 16, 24 and 32 below are fields 2, 3 and
        // 4 in the same way.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ID1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ID1);
      }
      if (MessageGap1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MessageGap1);
      }
      if (PayloadSize1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PayloadSize1);
      }
      if (Payload1.Length != 0) {
        // Tag 42 marks field 5 as length-delimited; WriteBytes writes the byte count as a varint,
        // then the raw bytes.
        output.WriteRawTag(42);
        output.WriteBytes(Payload1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ID1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ID1);
      }
      if (MessageGap1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageGap1);
      }
      if (PayloadSize1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PayloadSize1);
      }
      if (Payload1.Length != 0) {
        // ComputeBytesSize includes the length prefix: a 5-byte payload costs 1 + 5 = 6, so with
        // its tag the field adds 7.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void MergeFrom(TestGamePayloadDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ID1 != 0) {
        ID1 = other.ID1;
      }
      if (other.MessageGap1 != 0) {
        MessageGap1 = other.MessageGap1;
      }
      if (other.PayloadSize1 != 0) {
        PayloadSize1 = other.PayloadSize1;
      }
      if (other.Payload1.Length != 0) {
        Payload1 = other.Payload1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar field appears
      // more than once, each read overwrites the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and not kept, so serializing again drops them. This includes
          // a known field number sent with a different wire type, because that yields a different
          // tag.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 16: {
            ID1 = input.ReadInt32();
            break;
          }
          case 24: {
            MessageGap1 = input.ReadInt32();
            break;
          }
          case 32: {
            PayloadSize1 = input.ReadInt32();
            break;
          }
          case 42: {
            Payload1 = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one int32 at field 1 and follows the same encode, size, merge and parse rules as the
  /// class above. An instance whose MessageIndex1 is 0 therefore serializes to zero bytes and
  /// parses back equal to a blank instance.
  /// </summary>
  public sealed class CombatGameCreatedMessageDataContract : pb::IMessage<CombatGameCreatedMessageDataContract> {
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    private static readonly pb::MessageParser<CombatGameCreatedMessageDataContract> _parser
        = new pb::MessageParser<CombatGameCreatedMessageDataContract>(() => new CombatGameCreatedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public CombatGameCreatedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public CombatGameCreatedMessageDataContract(CombatGameCreatedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pb::MessageParser<CombatGameCreatedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pbr::MessageDescriptor Descriptor {
      // Index into the same shared MessageTypes list; it must stay this type's position in that
      // list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[530]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public CombatGameCreatedMessageDataContract Clone() {
      return new CombatGameCreatedMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override bool Equals(object other) {
      return Equals(other as CombatGameCreatedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool Equals(CombatGameCreatedMessageDataContract other) {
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
      int hash = 1;
      // Any instance with MessageIndex1 = 0 hashes to 1, the same as a blank instance.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, MessageIndex1 = 1 gives 1 + 1 = 2 bytes: tag 8, then the single varint byte
        // 1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void MergeFrom(CombatGameCreatedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot be told apart from an unset field, so it is not copied over a
      // non-zero value here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0. Tag 8 is the only field read; any other tag is
      // skipped and lost.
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
  /// Same layout and behaviour as CombatGameCreatedMessageDataContract, with one int32 at field 1.
  /// It is a separate type with its own descriptor, and the as-cast in Equals makes an instance of
  /// one type never equal to an instance of the other, even with the same MessageIndex1.
  /// </summary>
  public sealed class NetworkEventMessageDataContract : pb::IMessage<NetworkEventMessageDataContract> {
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    private static readonly pb::MessageParser<NetworkEventMessageDataContract> _parser
        = new pb::MessageParser<NetworkEventMessageDataContract>(() => new NetworkEventMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NetworkEventMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NetworkEventMessageDataContract(NetworkEventMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pb::MessageParser<NetworkEventMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pbr::MessageDescriptor Descriptor {
      // Position of this type in the shared MessageTypes list; it must match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[531]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NetworkEventMessageDataContract Clone() {
      return new NetworkEventMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override bool Equals(object other) {
      return Equals(other as NetworkEventMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool Equals(NetworkEventMessageDataContract other) {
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
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // A negative MessageIndex1 costs 1 + 10 bytes, because int32 varints are sign-extended to
        // 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void MergeFrom(NetworkEventMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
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
          case 8: {
            // A repeated tag 8 overwrites the earlier value, so the last one read is kept.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two optional nested FlattenedArray messages. Here presence is tracked by null rather
  /// than by a default value, so an empty but non-null array is still written, as its tag plus a
  /// zero length.
  /// </summary>
  public sealed class LastUsedLancesDataContract : pb::IMessage<LastUsedLancesDataContract> {
    public const int Keys1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray keys1_;

    public const int Lances1FieldNumber = 2;
    private global::BattleTech.DataObjects.FlattenedArray lances1_;

    private static readonly pb::MessageParser<LastUsedLancesDataContract> _parser
        = new pb::MessageParser<LastUsedLancesDataContract>(() => new LastUsedLancesDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public LastUsedLancesDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public LastUsedLancesDataContract(LastUsedLancesDataContract other) : this() {
      // Calls Clone on each non-null nested message instead of reusing the source's reference; a
      // null field stays null in the copy.
      Keys1 = other.keys1_ != null ? other.Keys1.Clone() : null;
      Lances1 = other.lances1_ != null ? other.Lances1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pb::MessageParser<LastUsedLancesDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[532]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public LastUsedLancesDataContract Clone() {
      return new LastUsedLancesDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public global::BattleTech.DataObjects.FlattenedArray Keys1 {
      get { return keys1_; }
      // Accepts null, which marks the field as absent; WriteTo, CalculateSize and GetHashCode all
      // test the backing field for null.
      set {
        keys1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public global::BattleTech.DataObjects.FlattenedArray Lances1 {
      get { return lances1_; }
      set {
        lances1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override bool Equals(object other) {
      return Equals(other as LastUsedLancesDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool Equals(LastUsedLancesDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls FlattenedArray.Equals, so a
      // null field and an empty non-null instance compare unequal.
      if (!object.Equals(Keys1, other.Keys1)) return false;
      if (!object.Equals(Lances1, other.Lances1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override int GetHashCode() {
      int hash = 1;
      // The null test uses the backing field, so absent fields add nothing to the hash.
      if (keys1_ != null) hash ^= Keys1.GetHashCode();
      if (lances1_ != null) hash ^= Lances1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void WriteTo(pb::CodedOutputStream output) {
      if (keys1_ != null) {
        // Tag 10 is field 1 as length-delimited ((1 << 3) | 2), and tag 18 below is field 2 in the
        // same way. WriteMessage writes the nested size as a varint, then the nested fields.
        output.WriteRawTag(10);
        output.WriteMessage(Keys1);
      }
      if (lances1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Lances1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int CalculateSize() {
      int size = 0;
      if (keys1_ != null) {
        // ComputeMessageSize adds the length prefix to the nested size, so an empty FlattenedArray
        // costs 1 tag byte + 1 length byte = 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Keys1);
      }
      if (lances1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Lances1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void MergeFrom(LastUsedLancesDataContract other) {
      if (other == null) {
        return;
      }
      if (other.keys1_ != null) {
        if (keys1_ == null) {
          keys1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Keys1.MergeFrom(other.Keys1);
      }
      if (other.lances1_ != null) {
        if (lances1_ == null) {
          lances1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Lances1.MergeFrom(other.Lances1);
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
            // ReadMessage merges the input into the instance already held, so if this field
            // appears more than once, each occurrence is merged onto the earlier ones rather than
            // replacing them.
            if (keys1_ == null) {
              keys1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(keys1_);
            break;
          }
          case 18: {
            // Created on first sight, so a later tag 18 merges into the same instance.
            if (lances1_ == null) {
              lances1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(lances1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a string at field 1 with an optional NestedClass message at field 2. An empty string
  /// counts as absent, and a null message counts as absent.
  /// </summary>
  public sealed class KeyedSpawnableUnitDataContract : pb::IMessage<KeyedSpawnableUnitDataContract> {
    public const int PlayerKey1FieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, and the setter refuses null, so PlayerKey1.Length can be read
    /// without a null check.
    /// </summary>
    private string playerKey1_ = "";

    public const int Unit1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass unit1_;

    private static readonly pb::MessageParser<KeyedSpawnableUnitDataContract> _parser
        = new pb::MessageParser<KeyedSpawnableUnitDataContract>(() => new KeyedSpawnableUnitDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public KeyedSpawnableUnitDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public KeyedSpawnableUnitDataContract(KeyedSpawnableUnitDataContract other) : this() {
      // Strings cannot be altered in place, so the reference is copied directly; Unit1 goes
      // through NestedClass.Clone when present.
      playerKey1_ = other.playerKey1_;
      Unit1 = other.unit1_ != null ? other.Unit1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pb::MessageParser<KeyedSpawnableUnitDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[533]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public KeyedSpawnableUnitDataContract Clone() {
      return new KeyedSpawnableUnitDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public string PlayerKey1 {
      get { return playerKey1_; }
      set {
        // Throws ArgumentNullException on null; assign an empty string to mark the key as absent.
        playerKey1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public global::BattleTech.DataObjects.NestedClass Unit1 {
      get { return unit1_; }
      set {
        unit1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override bool Equals(object other) {
      return Equals(other as KeyedSpawnableUnitDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool Equals(KeyedSpawnableUnitDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares characters ordinally, so keys that differ only in case are unequal.
      if (PlayerKey1 != other.PlayerKey1) return false;
      if (!object.Equals(Unit1, other.Unit1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override int GetHashCode() {
      int hash = 1;
      // An empty key and a null Unit1 add nothing, so a blank instance hashes to 1.
      if (PlayerKey1.Length != 0) hash ^= PlayerKey1.GetHashCode();
      if (unit1_ != null) hash ^= Unit1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerKey1.Length != 0) {
        // WriteString writes the key's UTF-8 byte count as a varint, then the bytes. CalculateSize
        // uses the same UTF-8 length, so for the key "ab" the field takes 1 + 1 + 2 = 4 bytes.
        output.WriteRawTag(10);
        output.WriteString(PlayerKey1);
      }
      if (unit1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Unit1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int CalculateSize() {
      int size = 0;
      if (PlayerKey1.Length != 0) {
        // The size follows the UTF-8 byte length, not the character count, so non-ASCII characters
        // can take several bytes each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerKey1);
      }
      if (unit1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Unit1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public void MergeFrom(KeyedSpawnableUnitDataContract other) {
      if (other == null) {
        return;
      }
      // An empty key in other does not clear a key that is already set here.
      if (other.PlayerKey1.Length != 0) {
        PlayerKey1 = other.PlayerKey1;
      }
      if (other.unit1_ != null) {
        // Creates an empty NestedClass when needed and then merges into it, so Unit1's existing
        // fields survive wherever other's are default.
        if (unit1_ == null) {
          unit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Unit1.MergeFrom(other.Unit1);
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
            // ReadString decodes UTF-8; a repeated field 1 replaces the earlier key.
            PlayerKey1 = input.ReadString();
            break;
          }
          case 18: {
            // Created on first sight, then merged into, which matches MergeFrom(other) for this
            // nested field.
            if (unit1_ == null) {
              unit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(unit1_);
            break;
          }
        }
      }
    }
  }
}
