/*
 * Defines three Protocol Buffers message classes that carry string tokens, a uint ID and, in two
 * of them, a nested NestedClass message. Each class keeps its values in private backing fields.
 * WriteTo and CalculateSize emit and measure them in ascending field-number order.
 * MergeFrom(CodedInputStream) rebuilds them, driven by the static Parser on a fresh instance.
 * Default values (empty string, zero, null nested message) are never written, add nothing to the
 * hash and never overwrite anything in MergeFrom(other). Descriptor lookups index one shared
 * reflection descriptor by each class's position in its message list.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Message with six fields: a nested NestedClass at field 1, string tokens at 2 and 3, a uint ID
  /// at 4 and strings at 5 and 6.
  /// </summary>
  public sealed class NetMessageCenterMessageDataContract : pb::IMessage<NetMessageCenterMessageDataContract> {
    public NetMessageCenterMessageDataContract() {
    }

    /// <summary>
    /// The nested message is deep-copied through Clone, so changing the copy's Message1 leaves the
    /// source untouched. Strings are immutable, so sharing them is enough; the uint is copied by
    /// value.
    /// </summary>
    public NetMessageCenterMessageDataContract(NetMessageCenterMessageDataContract other) : this() {
      message1_ = other.message1_ != null ? other.message1_.Clone() : null;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
    }

    /// <summary>
    /// One parser is shared by all callers. Its factory builds a new empty instance for every
    /// parse, and that instance is filled through MergeFrom(CodedInputStream), so parsed messages
    /// never share state.
    /// </summary>
    private static readonly pb::MessageParser<NetMessageCenterMessageDataContract> _parser = new pb::MessageParser<NetMessageCenterMessageDataContract>(() => new NetMessageCenterMessageDataContract());
    public static pb::MessageParser<NetMessageCenterMessageDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// The index must match this message's position in the shared descriptor's message list; the
    /// three classes here sit at consecutive positions 264, 265 and 266.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[264]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NetMessageCenterMessageDataContract Clone() {
      return new NetMessageCenterMessageDataContract(this);
    }

    public const int Message1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass message1_;
    /// <summary>
    /// The setter has no null check, unlike the string setters. Null means the field is absent:
    /// WriteTo, CalculateSize and GetHashCode all skip it, and Equals treats two nulls as equal.
    /// </summary>
    public global::BattleTech.DataObjects.NestedClass Message1 {
      get { return message1_; }
      set {
        message1_ = value;
      }
    }

    public const int DestinationServerToken1FieldNumber = 2;
    /// <summary>
    /// Every string field starts as "" and its setter rejects null with ArgumentNullException, so
    /// the Length checks in the methods below never meet a null.
    /// </summary>
    private string destinationServerToken1_ = "";
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ClientToken1FieldNumber = 3;
    private string clientToken1_ = "";
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageID1FieldNumber = 4;
    private uint messageID1_;
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    public const int SenderID1FieldNumber = 5;
    private string senderID1_ = "";
    /// <summary>
    /// Marking the property obsolete only makes callers outside the class get a compiler warning.
    /// The value is still compared, hashed, written and merged like the other fields.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlayerID1FieldNumber = 6;
    private string playerID1_ = "";
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NetMessageCenterMessageDataContract);
    }

    /// <summary>
    /// Compares every field in declaration order and returns false at the first difference.
    /// object.Equals on the nested message handles null on either side before it calls
    /// NestedClass.Equals.
    /// </summary>
    public bool Equals(NetMessageCenterMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Message1, other.Message1)) return false;
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of non-default fields into a start value of 1, so a message with all
    /// defaults hashes to 1. Skipping defaults keeps the hash consistent with Equals, where "" and
    /// 0 match the defaults.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (message1_ != null) hash ^= Message1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      if (SenderID1.Length != 0) hash ^= SenderID1.GetHashCode();
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag byte is field number shifted left three bits, ORed with the wire type: 10 is field
    /// 1 length-delimited, 32 is field 4 varint (4&lt;&lt;3|0), 50 is field 6 length-delimited.
    /// Skipping defaults means an all-default message writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (message1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Message1);
      }
      if (DestinationServerToken1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ClientToken1);
      }
      if (MessageID1 != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(MessageID1);
      }
      if (SenderID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SenderID1);
      }
      if (PlayerID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(PlayerID1);
      }
    }

    /// <summary>
    /// Must count exactly what WriteTo emits. Every tag here fits in one byte, which is the leading
    /// 1. For example, ClientToken1 "abc" costs 1 + (1 length byte + 3) = 5 bytes, and MessageID1 =
    /// 300 costs 1 + 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (message1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Message1);
      }
      if (DestinationServerToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientToken1);
      }
      if (MessageID1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageID1);
      }
      if (SenderID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderID1);
      }
      if (PlayerID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID1);
      }
      return size;
    }

    /// <summary>
    /// Non-default scalars in other overwrite this instance's values, while defaults in other leave
    /// them as they are, so merging can never clear a field. The nested message is merged field by
    /// field into an existing or newly created instance instead of being replaced.
    /// </summary>
    public void MergeFrom(NetMessageCenterMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.message1_ != null) {
        if (message1_ == null) {
          message1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Message1.MergeFrom(other.Message1);
      }
      if (other.DestinationServerToken1.Length != 0) {
        DestinationServerToken1 = other.DestinationServerToken1;
      }
      if (other.ClientToken1.Length != 0) {
        ClientToken1 = other.ClientToken1;
      }
      if (other.MessageID1 != 0) {
        MessageID1 = other.MessageID1;
      }
      if (other.SenderID1.Length != 0) {
        SenderID1 = other.SenderID1;
      }
      if (other.PlayerID1.Length != 0) {
        PlayerID1 = other.PlayerID1;
      }
    }

    /// <summary>
    /// ReadTag returns 0 at the end of input, which ends the loop. An unknown tag is skipped and
    /// its data dropped. If a scalar appears more than once, the last value wins; repeated field-1
    /// data merges into the same nested instance.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (message1_ == null) {
              message1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(message1_);
            break;
          }
          case 18: {
            DestinationServerToken1 = input.ReadString();
            break;
          }
          case 26: {
            ClientToken1 = input.ReadString();
            break;
          }
          case 32: {
            MessageID1 = input.ReadUInt32();
            break;
          }
          case 42: {
            SenderID1 = input.ReadString();
            break;
          }
          case 50: {
            PlayerID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Five-field message with its own numbering: the nested NestedClass is field 1, a signed int at
  /// 2, string tokens at 3 and 4, and the uint ID at 5. Tags differ from the first class, so the
  /// two wire forms don't match.
  /// </summary>
  public sealed class NetworkGameVerificationMessageDataContract : pb::IMessage<NetworkGameVerificationMessageDataContract> {
    public NetworkGameVerificationMessageDataContract() {
    }

    /// <summary>
    /// As in the first class, only the nested message needs a real copy; the int, uint and strings
    /// are copied by assignment.
    /// </summary>
    public NetworkGameVerificationMessageDataContract(NetworkGameVerificationMessageDataContract other) : this() {
      messageCenterMessage1_ = other.messageCenterMessage1_ != null ? other.messageCenterMessage1_.Clone() : null;
      currentNetworkSeed1_ = other.currentNetworkSeed1_;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
    }

    private static readonly pb::MessageParser<NetworkGameVerificationMessageDataContract> _parser = new pb::MessageParser<NetworkGameVerificationMessageDataContract>(() => new NetworkGameVerificationMessageDataContract());
    public static pb::MessageParser<NetworkGameVerificationMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[265]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NetworkGameVerificationMessageDataContract Clone() {
      return new NetworkGameVerificationMessageDataContract(this);
    }

    public const int MessageCenterMessage1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass messageCenterMessage1_;
    /// <summary>
    /// All five properties in this class are obsolete, so every outside use gives a warning.
    /// Internally they still go through the normal serialization, merge and equality paths.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass MessageCenterMessage1 {
      get { return messageCenterMessage1_; }
      set {
        messageCenterMessage1_ = value;
      }
    }

    public const int CurrentNetworkSeed1FieldNumber = 2;
    /// <summary>
    /// A signed int32 goes on the wire as a plain varint, not zigzag. A negative value is
    /// sign-extended and costs 10 bytes, while small positive values cost 1 or 2.
    /// </summary>
    private int currentNetworkSeed1_;
    [global::System.ObsoleteAttribute()]
    public int CurrentNetworkSeed1 {
      get { return currentNetworkSeed1_; }
      set {
        currentNetworkSeed1_ = value;
      }
    }

    public const int DestinationServerToken1FieldNumber = 3;
    private string destinationServerToken1_ = "";
    [global::System.ObsoleteAttribute()]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ClientToken1FieldNumber = 4;
    private string clientToken1_ = "";
    [global::System.ObsoleteAttribute()]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageID1FieldNumber = 5;
    private uint messageID1_;
    [global::System.ObsoleteAttribute()]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NetworkGameVerificationMessageDataContract);
    }

    public bool Equals(NetworkGameVerificationMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(MessageCenterMessage1, other.MessageCenterMessage1)) return false;
      if (CurrentNetworkSeed1 != other.CurrentNetworkSeed1) return false;
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (messageCenterMessage1_ != null) hash ^= MessageCenterMessage1.GetHashCode();
      if (CurrentNetworkSeed1 != 0) hash ^= CurrentNetworkSeed1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (messageCenterMessage1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MessageCenterMessage1);
      }
      // Tag 16 is field 2 with varint wire type (2<<3|0). A seed of 0 is never written, so a
      // reader can't tell it apart from an unset seed.
      if (CurrentNetworkSeed1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrentNetworkSeed1);
      }
      if (DestinationServerToken1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ClientToken1);
      }
      if (MessageID1 != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(MessageID1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (messageCenterMessage1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageCenterMessage1);
      }
      // Worked example: a seed of 5 adds 1 + 1 = 2 bytes, while a seed of -1 adds 1 + 10 = 11.
      if (CurrentNetworkSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentNetworkSeed1);
      }
      if (DestinationServerToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientToken1);
      }
      if (MessageID1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageID1);
      }
      return size;
    }

    /// <summary>
    /// A seed of 0 in other is treated as unset and can't reset a non-zero seed here; the same
    /// holds for the empty strings and the zero ID.
    /// </summary>
    public void MergeFrom(NetworkGameVerificationMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.messageCenterMessage1_ != null) {
        if (messageCenterMessage1_ == null) {
          messageCenterMessage1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageCenterMessage1.MergeFrom(other.MessageCenterMessage1);
      }
      if (other.CurrentNetworkSeed1 != 0) {
        CurrentNetworkSeed1 = other.CurrentNetworkSeed1;
      }
      if (other.DestinationServerToken1.Length != 0) {
        DestinationServerToken1 = other.DestinationServerToken1;
      }
      if (other.ClientToken1.Length != 0) {
        ClientToken1 = other.ClientToken1;
      }
      if (other.MessageID1 != 0) {
        MessageID1 = other.MessageID1;
      }
    }

    /// <summary>
    /// Tags 26, 34 and 40 belong to fields 3, 4 and 5 of this class. In the first class, 26 is
    /// field 3 and 32 is field 4, so bytes from one class read as the other would fill the wrong
    /// properties.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (messageCenterMessage1_ == null) {
              messageCenterMessage1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageCenterMessage1_);
            break;
          }
          case 16: {
            CurrentNetworkSeed1 = input.ReadInt32();
            break;
          }
          case 26: {
            DestinationServerToken1 = input.ReadString();
            break;
          }
          case 34: {
            ClientToken1 = input.ReadString();
            break;
          }
          case 40: {
            MessageID1 = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Five fields with no nested message: string tokens at 1 and 2, the uint ID at 3 and strings at
  /// 4 and 5. It holds the same properties as the first class apart from Message1, but every field
  /// number is one lower.
  /// </summary>
  public sealed class NetworkMessageDataContract : pb::IMessage<NetworkMessageDataContract> {
    public NetworkMessageDataContract() {
    }

    /// <summary>
    /// Every field is a string or a uint, so plain assignment yields a fully independent copy.
    /// </summary>
    public NetworkMessageDataContract(NetworkMessageDataContract other) : this() {
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
    }

    private static readonly pb::MessageParser<NetworkMessageDataContract> _parser = new pb::MessageParser<NetworkMessageDataContract>(() => new NetworkMessageDataContract());
    public static pb::MessageParser<NetworkMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[266]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public NetworkMessageDataContract Clone() {
      return new NetworkMessageDataContract(this);
    }

    public const int DestinationServerToken1FieldNumber = 1;
    private string destinationServerToken1_ = "";
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ClientToken1FieldNumber = 2;
    private string clientToken1_ = "";
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageID1FieldNumber = 3;
    private uint messageID1_;
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    public const int SenderID1FieldNumber = 4;
    private string senderID1_ = "";
    [global::System.ObsoleteAttribute()]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlayerID1FieldNumber = 5;
    private string playerID1_ = "";
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as NetworkMessageDataContract);
    }

    public bool Equals(NetworkMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      return true;
    }

    /// <summary>
    /// Because the field hashes are combined with XOR, equal values in two fields cancel. For
    /// example, DestinationServerToken1 and ClientToken1 both "x" with every other field at its
    /// default give a hash of 1, the same as an empty message.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      if (SenderID1.Length != 0) hash ^= SenderID1.GetHashCode();
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 24 is field 3 varint (3&lt;&lt;3|0), and 42 is field 5 length-delimited (5&lt;&lt;3|2).
    /// Fields go out in ascending number order.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (DestinationServerToken1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ClientToken1);
      }
      if (MessageID1 != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(MessageID1);
      }
      if (SenderID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SenderID1);
      }
      if (PlayerID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PlayerID1);
      }
    }

    /// <summary>
    /// The sum mirrors WriteTo field for field. Each tag is one byte, and ComputeStringSize already
    /// includes the varint length prefix.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (DestinationServerToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientToken1);
      }
      if (MessageID1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageID1);
      }
      if (SenderID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderID1);
      }
      if (PlayerID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID1);
      }
      return size;
    }

    /// <summary>
    /// Follows the same rules as the other classes: a null other does nothing, and only non-default
    /// values are copied over.
    /// </summary>
    public void MergeFrom(NetworkMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.DestinationServerToken1.Length != 0) {
        DestinationServerToken1 = other.DestinationServerToken1;
      }
      if (other.ClientToken1.Length != 0) {
        ClientToken1 = other.ClientToken1;
      }
      if (other.MessageID1 != 0) {
        MessageID1 = other.MessageID1;
      }
      if (other.SenderID1.Length != 0) {
        SenderID1 = other.SenderID1;
      }
      if (other.PlayerID1.Length != 0) {
        PlayerID1 = other.PlayerID1;
      }
    }

    /// <summary>
    /// Worked example: bytes written by the first class put DestinationServerToken1 under tag 18,
    /// which this loop assigns to ClientToken1. That class's tag 50 (field 6) matches no case here
    /// and is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            DestinationServerToken1 = input.ReadString();
            break;
          }
          case 18: {
            ClientToken1 = input.ReadString();
            break;
          }
          case 24: {
            MessageID1 = input.ReadUInt32();
            break;
          }
          case 34: {
            SenderID1 = input.ReadString();
            break;
          }
          case 42: {
            PlayerID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
