#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Holds one int32, MessageIndex1, at field number 1. A value of 0 is the protobuf default, so it
  /// is neither written nor counted in size, and a parsed message with no field 1 reads back as 0.
  /// </summary>
  public sealed class GameInstanceStartMessageDataContract : pb::IMessage<GameInstanceStartMessageDataContract> {
    /// <summary>
    /// Shared static parser whose factory makes a new empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<GameInstanceStartMessageDataContract> _parser = new pb::MessageParser<GameInstanceStartMessageDataContract>(() => new GameInstanceStartMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInstanceStartMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInstanceStartMessageDataContract(GameInstanceStartMessageDataContract other) : this() {
      // Copy constructor behind Clone; with only a value-type field, the copy shares no state with
      // the source.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameInstanceStartMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message types of the DataObjectsReflection file descriptor; it must match
      // this type's position there, or reflection-based tools such as JsonFormatter would read
      // another message's field list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[302]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code holding only an IMessage reaches the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameInstanceStartMessageDataContract Clone() {
      return new GameInstanceStartMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        // No validation: any int32 is accepted, but negatives cost 10 bytes on the wire (see
        // CalculateSize).
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, including the sibling single-index classes, so
      // this message never equals a NetSynchronizeMessageRequest with the same index.
      return Equals(other as GameInstanceStartMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameInstanceStartMessageDataContract other) {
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
      // Starts from 1 and XORs in the field's hash only when it is non-zero. Int32.GetHashCode
      // returns the value itself, so MessageIndex1 = 5 gives 1 ^ 5 = 4, and 0 gives 1, the same
      // for all default instances.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not for transfer.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field number 1 shifted left three bits, with wire type 0 (varint): (1 << 3) |
        // 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint length of the value: 5 gives 1 + 1 = 2, 300 gives 1 + 2 =
        // 3, and any negative gives 1 + 10 = 11, because int32 negatives are sign-extended to 64
        // bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameInstanceStartMessageDataContract other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can set the index but never reset it to 0:
      // merging {7} into {3} yields 7, while merging {0} into {3} leaves 3.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if field 1 repeats, the last
      // value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so fields not defined here are dropped when
            // the message is written out again.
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
  /// Same layout as GameInstanceStartMessageDataContract: one int32 at field number 1, with its
  /// descriptor at the next index.
  /// </summary>
  public sealed class NetSynchronizeMessageRequestDataContract : pb::IMessage<NetSynchronizeMessageRequestDataContract> {
    private static readonly pb::MessageParser<NetSynchronizeMessageRequestDataContract> _parser = new pb::MessageParser<NetSynchronizeMessageRequestDataContract>(() => new NetSynchronizeMessageRequestDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetSynchronizeMessageRequestDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetSynchronizeMessageRequestDataContract(NetSynchronizeMessageRequestDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetSynchronizeMessageRequestDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This index must stay aligned with the reflection descriptor's message order, like those of
      // the neighbouring classes.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[303]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetSynchronizeMessageRequestDataContract Clone() {
      return new NetSynchronizeMessageRequestDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Comparing against one of the sibling single-index classes fails here too, because the cast
      // yields null.
      return Equals(other as NetSynchronizeMessageRequestDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetSynchronizeMessageRequestDataContract other) {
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
      // Nothing is written when MessageIndex1 is 0, so a default instance serializes to zero
      // bytes, matching CalculateSize returning 0.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetSynchronizeMessageRequestDataContract other) {
      if (other == null) {
        return;
      }
      // As in the other classes, a zero source value leaves the current index unchanged.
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
            // Wire type 0 is read back as int32, so a 10-byte negative written by WriteTo
            // round-trips to the same value.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A third single-int32 message whose layout and methods match the two classes above; only the
  /// type and descriptor index differ.
  /// </summary>
  public sealed class SynchronizedTurnDirectorTurnActorActivateMessageDataContract : pb::IMessage<SynchronizedTurnDirectorTurnActorActivateMessageDataContract> {
    private static readonly pb::MessageParser<SynchronizedTurnDirectorTurnActorActivateMessageDataContract> _parser = new pb::MessageParser<SynchronizedTurnDirectorTurnActorActivateMessageDataContract>(() => new SynchronizedTurnDirectorTurnActorActivateMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SynchronizedTurnDirectorTurnActorActivateMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SynchronizedTurnDirectorTurnActorActivateMessageDataContract(SynchronizedTurnDirectorTurnActorActivateMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SynchronizedTurnDirectorTurnActorActivateMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor index is the only per-type value in this class apart from its name, so it
      // alone decides which reflected schema applies.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[304]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SynchronizedTurnDirectorTurnActorActivateMessageDataContract Clone() {
      return new SynchronizedTurnDirectorTurnActorActivateMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SynchronizedTurnDirectorTurnActorActivateMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SynchronizedTurnDirectorTurnActorActivateMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on MessageIndex1 alone, so two instances built separately with the same
      // index are equal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default instances all hash to 1, which agrees with Equals treating them as equal.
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
        // Same tag 8 (field 1, varint) as the sibling classes, so their bytes are identical; the
        // receiver must already know which type to parse.
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Must stay in step with WriteTo's zero check, or the size reported before writing would
        // differ from the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SynchronizedTurnDirectorTurnActorActivateMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Merging a default instance into this one changes nothing.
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
            // Skipping unknown fields lets this type parse bytes that carry extra fields it does
            // not define.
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
  /// Carries six fields: a nested EnumMember submessage, four strings (one Obsolete) and a uint32.
  /// Strings default to empty and the submessage to null; both count as absent, so they are skipped
  /// on write and in size.
  /// </summary>
  public sealed class NetSynchronizeMessageRequestNetworkMessageDataContract : pb::IMessage<NetSynchronizeMessageRequestNetworkMessageDataContract> {
    private static readonly pb::MessageParser<NetSynchronizeMessageRequestNetworkMessageDataContract> _parser = new pb::MessageParser<NetSynchronizeMessageRequestNetworkMessageDataContract>(() => new NetSynchronizeMessageRequestNetworkMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetSynchronizeMessageRequestNetworkMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetSynchronizeMessageRequestNetworkMessageDataContract(NetSynchronizeMessageRequestNetworkMessageDataContract other) : this() {
      // Deep-copies the submessage through its own Clone, so edits to the copy's EnumMember do not
      // reach the source. Strings are immutable and can be shared, and a null submessage stays
      // null.
      messageCenterMessageType1_ = other.messageCenterMessageType1_ != null ? other.MessageCenterMessageType1.Clone() : null;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetSynchronizeMessageRequestNetworkMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor index for this type, kept in step with the reflection descriptor like the
      // others.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[305]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetSynchronizeMessageRequestNetworkMessageDataContract Clone() {
      return new NetSynchronizeMessageRequestNetworkMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageCenterMessageType1" field.</summary>
    public const int MessageCenterMessageType1FieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent; unlike the string setters, this setter accepts null, which
    /// clears the field.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember messageCenterMessageType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MessageCenterMessageType1 {
      get { return messageCenterMessageType1_; }
      set {
        messageCenterMessageType1_ = value;
      }
    }

    /// <summary>Field number for the "DestinationServerToken1" field.</summary>
    public const int DestinationServerToken1FieldNumber = 2;
    /// <summary>
    /// Starts as empty rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet null.
    /// </summary>
    private string destinationServerToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; assign an empty string to clear the
        // field instead.
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClientToken1" field.</summary>
    public const int ClientToken1FieldNumber = 3;
    private string clientToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageID1" field.</summary>
    public const int MessageID1FieldNumber = 4;
    /// <summary>
    /// A uint32, so 0 is its only absent value and is never written.
    /// </summary>
    private uint messageID1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    /// <summary>Field number for the "SenderID1" field.</summary>
    public const int SenderID1FieldNumber = 5;
    private string senderID1_ = "";
    /// <summary>
    /// Marked Obsolete, yet still compared, hashed, written and read like the other fields, so
    /// callers get a warning but the value still travels.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerID1" field.</summary>
    public const int PlayerID1FieldNumber = 6;
    private string playerID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetSynchronizeMessageRequestNetworkMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetSynchronizeMessageRequestNetworkMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: two null submessages are equal, one null and
      // one set are unequal, and otherwise EnumMember.Equals decides.
      if (!object.Equals(MessageCenterMessageType1, other.MessageCenterMessageType1)) return false;
      // String != compares by value, so instances built separately with the same tokens are equal.
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each present field XORs its hash into the running value; default fields add nothing,
      // matching how WriteTo skips them.
      if (messageCenterMessageType1_ != null) hash ^= MessageCenterMessageType1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      if (SenderID1.Length != 0) hash ^= SenderID1.GetHashCode();
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field number. Tag 10 is field 1 with wire type 2
      // (length-delimited), so the submessage goes out with a length prefix.
      if (messageCenterMessageType1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MessageCenterMessageType1);
      }
      if (DestinationServerToken1.Length != 0) {
        // Tags 18, 26, 42 and 50 are fields 2, 3, 5 and 6 as length-delimited UTF-8 strings.
        output.WriteRawTag(18);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ClientToken1);
      }
      if (MessageID1 != 0) {
        // Tag 32 is field 4 as a varint; a uint32 never needs more than 5 bytes.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (messageCenterMessageType1_ != null) {
        // ComputeMessageSize counts the submessage plus its varint length prefix, so a 3-byte
        // EnumMember costs 1 + 1 + 3 = 5 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageCenterMessageType1);
      }
      if (DestinationServerToken1.Length != 0) {
        // A string costs its UTF-8 byte count plus a varint length prefix: "abc" costs 1 + 1 + 3 =
        // 5 bytes.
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
      // Must match what WriteTo emits, field by field, since both are gated by the same default
      // checks.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NetSynchronizeMessageRequestNetworkMessageDataContract other) {
      if (other == null) {
        return;
      }
      // The submessage is merged field by field, not replaced; an empty one is created first when
      // this side has none, so there is something to merge into.
      if (other.messageCenterMessageType1_ != null) {
        if (messageCenterMessageType1_ == null) {
          messageCenterMessageType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MessageCenterMessageType1.MergeFrom(other.MessageCenterMessageType1);
      }
      // An empty source string does not overwrite, so a merge cannot clear a token; assign
      // directly to clear it.
      if (other.DestinationServerToken1.Length != 0) {
        DestinationServerToken1 = other.DestinationServerToken1;
      }
      if (other.ClientToken1.Length != 0) {
        ClientToken1 = other.ClientToken1;
      }
      // A zero MessageID1 in the source leaves the current ID in place.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; for strings and the uint32, the last occurrence of a field
      // wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reuses any existing submessage, so a repeated field 1, or parsing into a populated
            // instance, combines contents instead of replacing them.
            if (messageCenterMessageType1_ == null) {
              messageCenterMessageType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(messageCenterMessageType1_);
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and assigns through the setter; it never returns null, so
            // the not-null check passes.
            DestinationServerToken1 = input.ReadString();
            break;
          }
          case 26: {
            ClientToken1 = input.ReadString();
            break;
          }
          case 32: {
            // Read as uint32 to match WriteUInt32, so the value round-trips unchanged.
            MessageID1 = input.ReadUInt32();
            break;
          }
          case 42: {
            // The Obsolete field is still parsed, so its value survives a read-and-write round
            // trip.
            SenderID1 = input.ReadString();
            break;
          }
          case 50: {
            // The last field has the highest tag, 50; any tag not listed falls to the default case
            // above and is skipped.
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
