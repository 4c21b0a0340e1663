/*
 * Defines three protobuf message types that carry visibility events and chat lines as protobuf
 * bytes. Each type keeps its values in private backing fields and writes them with WriteTo, whose
 * byte count CalculateSize must predict exactly. Each is read back through the static Parser,
 * which creates an empty instance and fills it by MergeFrom(CodedInputStream). Values at their
 * defaults, zero or the empty string, are never written, hashed or copied by MergeFrom, so a
 * default field and a field that was never sent look the same. Descriptor lookups go to
 * DataObjectsReflection by a fixed index per type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// The visibility blip acquired message.
  /// </summary>
  public sealed class VisibilityBlipAcquiredMessageDataContract : pb::IMessage<VisibilityBlipAcquiredMessageDataContract> {
    /// <summary>
    /// The factory hands Parser a fresh empty instance on each parse, and Parser then fills it from
    /// the input through MergeFrom(CodedInputStream), so two parses never share state.
    /// </summary>
    private static readonly pb::MessageParser<VisibilityBlipAcquiredMessageDataContract> _parser = new pb::MessageParser<VisibilityBlipAcquiredMessageDataContract>(() => new VisibilityBlipAcquiredMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisibilityBlipAcquiredMessageDataContract() {
    }

    /// <summary>
    /// Field numbers combine with the wire type to give the tags used below: tag = number &lt;&lt;
    /// 3 | wire type. Field 1 as a varint (type 0) is 8, field 2 as a length-delimited string (type
    /// 2) is 18, and field 3 is 26.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Strings start as "" rather than null and the setters reject null, so every method below can
    /// read .Length without a null check.
    /// </summary>
    private string actingObjectGuid1_ = "";

    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisibilityBlipAcquiredMessageDataContract(VisibilityBlipAcquiredMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisibilityBlipAcquiredMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 257 picks this type out of the message list of the shared file descriptor. The two
      // types below use 258 and 259, so the positions there and these indexes have to agree.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[257]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisibilityBlipAcquiredMessageDataContract Clone() {
      return new VisibilityBlipAcquiredMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null invariant.
        // An empty string is allowed and counts as unset.
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and Equals(null) returns false.
      return Equals(other as VisibilityBlipAcquiredMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisibilityBlipAcquiredMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value, with strings compared ordinally through the string !=
      // operator, so two separately parsed copies of the same bytes are equal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, which keeps hashes equal whenever Equals
      // is true. Equal values cancel under XOR: with both GUID strings set to "a" and
      // MessageIndex1 at 0, the result is 1, the same as for an empty message, so equal hashes do
      // not imply equal messages.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging; this text is not read back by any parser here.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, each as its tag byte followed by its value. A message
      // with all three fields at their defaults writes no bytes at all.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match the bytes WriteTo produces exactly, and every tag costs one byte since all tags
      // are below 128. Example: MessageIndex1 = 5 and ActingObjectGuid1 = "abc" give (1 + 1) + (1
      // + 1 length byte + 3) = 7 bytes.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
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
    public void MergeFrom(VisibilityBlipAcquiredMessageDataContract other) {
      // A null source is a no-op. Only non-default source fields overwrite this instance, so
      // merging can never clear a field back to 0 or "".
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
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
      // ReadTag returns 0 at the end of the input, which ends the loop. Other tags fall to default
      // and are skipped, including a known field number arriving with a different wire type, such
      // as 10 for field 1. Such input parses without error but leaves that field untouched.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the input, each read overwrites the earlier
            // value, so the last occurrence wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The visibility line of sight acquired message.
  /// </summary>
  public sealed class VisibilityLOSAcquiredMessageDataContract : pb::IMessage<VisibilityLOSAcquiredMessageDataContract> {
    /// <summary>
    /// Has the same three fields, tags, defaults and merge rules as the blip type above; only the
    /// type and its descriptor index differ. As a result, bytes written by either type parse into
    /// the other with the same values.
    /// </summary>
    private static readonly pb::MessageParser<VisibilityLOSAcquiredMessageDataContract> _parser = new pb::MessageParser<VisibilityLOSAcquiredMessageDataContract>(() => new VisibilityLOSAcquiredMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisibilityLOSAcquiredMessageDataContract() {
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";

    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisibilityLOSAcquiredMessageDataContract(VisibilityLOSAcquiredMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisibilityLOSAcquiredMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 258, the position right after the blip type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[258]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisibilityLOSAcquiredMessageDataContract Clone() {
      return new VisibilityLOSAcquiredMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VisibilityLOSAcquiredMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisibilityLOSAcquiredMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
      // Writes byte for byte what the blip type writes for the same three values.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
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
    public void MergeFrom(VisibilityLOSAcquiredMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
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
      // Uses the same loop as the blip type: tags 8, 18 and 26 fill fields 1, 2 and 3, and
      // everything else is skipped.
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
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The chat network message.
  /// </summary>
  public sealed class ChatNetworkMessageDataContract : pb::IMessage<ChatNetworkMessageDataContract> {
    /// <summary>
    /// Carries one chat entry in eight fields: text, a signed 64-bit time value, a sender name, two
    /// tokens, an unsigned identifier and two further identifier strings. Its methods follow the
    /// same default-skipping rules as the two types above, with field numbers 1 to 8 in declaration
    /// order.
    /// </summary>
    private static readonly pb::MessageParser<ChatNetworkMessageDataContract> _parser = new pb::MessageParser<ChatNetworkMessageDataContract>(() => new ChatNetworkMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatNetworkMessageDataContract() {
    }

    public const int Message1FieldNumber = 1;
    private string message1_ = "";

    public const int TimeStamp1FieldNumber = 2;
    /// <summary>
    /// Held as a signed 64-bit value; nothing in this type fixes its unit or range, so any long
    /// round-trips as given.
    /// </summary>
    private long timeStamp1_;

    public const int SenderName1FieldNumber = 3;
    private string senderName1_ = "";

    public const int DestinationServerToken1FieldNumber = 4;
    private string destinationServerToken1_ = "";

    public const int ClientToken1FieldNumber = 5;
    private string clientToken1_ = "";

    public const int MessageID1FieldNumber = 6;
    /// <summary>
    /// Unsigned, so it never takes the ten-byte negative varint form; even the largest value,
    /// 4294967295, takes at most five bytes.
    /// </summary>
    private uint messageID1_;

    public const int SenderID1FieldNumber = 7;
    private string senderID1_ = "";

    public const int PlayerID1FieldNumber = 8;
    private string playerID1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatNetworkMessageDataContract(ChatNetworkMessageDataContract other) : this() {
      message1_ = other.message1_;
      timeStamp1_ = other.timeStamp1_;
      senderName1_ = other.senderName1_;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatNetworkMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 259, the position right after the line-of-sight type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[259]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatNetworkMessageDataContract Clone() {
      return new ChatNetworkMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message1 {
      get { return message1_; }
      set {
        message1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TimeStamp1 {
      get { return timeStamp1_; }
      set {
        timeStamp1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderName1 {
      get { return senderName1_; }
      set {
        senderName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    /// <summary>
    /// Marked obsolete, yet this field is still compared, hashed, written, read and merged like
    /// every other field. The 0612 warning that such uses raise is disabled at the top, so the
    /// references in this type compile without warnings.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatNetworkMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatNetworkMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Message1 != other.Message1) return false;
      if (TimeStamp1 != other.TimeStamp1) return false;
      if (SenderName1 != other.SenderName1) return false;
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
      if (Message1.Length != 0) hash ^= Message1.GetHashCode();
      if (TimeStamp1 != 0L) hash ^= TimeStamp1.GetHashCode();
      if (SenderName1.Length != 0) hash ^= SenderName1.GetHashCode();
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
      // Tags are number << 3 | wire type. The string fields 1, 3, 4, 5, 7 and 8 give 10, 26, 34,
      // 42, 58 and 66, and the varint fields 2 and 6 give 16 and 48.
      if (Message1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Message1);
      }
      if (TimeStamp1 != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(TimeStamp1);
      }
      if (SenderName1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SenderName1);
      }
      if (DestinationServerToken1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ClientToken1);
      }
      if (MessageID1 != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(MessageID1);
      }
      if (SenderID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(SenderID1);
      }
      if (PlayerID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(PlayerID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: a 200-character ASCII Message1 costs 1 tag byte, plus 2 length bytes because 200
      // is above 127, plus 200 bytes of text, for 203. A TimeStamp1 of 300 costs 1 + 2 = 3, since
      // 300 needs two varint bytes.
      if (Message1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message1);
      }
      if (TimeStamp1 != 0L) {
        // A negative TimeStamp1 always takes ten varint bytes, giving 11 with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeStamp1);
      }
      if (SenderName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SenderName1);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatNetworkMessageDataContract other) {
      // A null source is a no-op. Only non-default fields are copied, so a source carrying only
      // Message1 leaves the other seven fields of this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.Message1.Length != 0) {
        Message1 = other.Message1;
      }
      if (other.TimeStamp1 != 0L) {
        TimeStamp1 = other.TimeStamp1;
      }
      if (other.SenderName1.Length != 0) {
        SenderName1 = other.SenderName1;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Field numbers outside 1 to 8, and known numbers with an
      // unexpected wire type, are skipped rather than rejected.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Message1 = input.ReadString();
            break;
          }
          case 16: {
            TimeStamp1 = input.ReadInt64();
            break;
          }
          case 26: {
            SenderName1 = input.ReadString();
            break;
          }
          case 34: {
            DestinationServerToken1 = input.ReadString();
            break;
          }
          case 42: {
            ClientToken1 = input.ReadString();
            break;
          }
          case 48: {
            MessageID1 = input.ReadUInt32();
            break;
          }
          case 58: {
            // This obsolete field is still filled from tag 58, so its values survive a parse and a
            // later WriteTo.
            SenderID1 = input.ReadString();
            break;
          }
          case 66: {
            PlayerID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
