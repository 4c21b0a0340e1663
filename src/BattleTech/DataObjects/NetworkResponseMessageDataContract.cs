/*
 * Holds a network response as a protobuf message with eight fields: a nested EnumMember response
 * type, a string payload, a nested FlattenedArray of error messages, two token strings, a numeric
 * message ID and two ID strings. WriteTo and CalculateSize each test the same field conditions,
 * skipping a null message, an empty string or a zero ID, so the two must stay in step.
 * MergeFrom(CodedInputStream) maps each tag back to its field, and Parser supplies the blank
 * instance it fills. The copy constructor and MergeFrom(other) copy or merge instances, cloning or
 * merging the two nested messages rather than sharing them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
  public sealed class NetworkResponseMessageDataContract : pb::IMessage<NetworkResponseMessageDataContract>
  {
    /// <summary>
    /// A field number is fixed on the wire, and its tag is the number shifted left three bits plus
    /// the wire type. For example, field 1 with the length-delimited type 2 gives tag 10 in WriteTo
    /// and MergeFrom.
    /// </summary>
    public const int ResponseType1FieldNumber = 1;
    /// <summary>
    /// Null is the unset state: WriteTo, CalculateSize and GetHashCode skip the field, and
    /// MergeFrom creates an instance only when its source carries one.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember responseType1_=null;
    public global::BattleTech.DataObjects.EnumMember ResponseType1 {
      get { return responseType1_; }
      set {
        responseType1_ = value;
      }
    }

    public const int Payload1FieldNumber = 2;
    private string payload1_ = "";
    public string Payload1 {
      get { return payload1_; }
      set {
        // The setter rejects null, so the string fields never hold null and the Length checks
        // elsewhere can't throw; an empty string is their unset state.
        payload1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ErrorMessages1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray errorMessages1_=null;
    public global::BattleTech.DataObjects.FlattenedArray ErrorMessages1 {
      get { return errorMessages1_; }
      set {
        errorMessages1_ = value;
      }
    }

    public const int DestinationServerToken1FieldNumber = 4;
    private string destinationServerToken1_ = "";
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ClientToken1FieldNumber = 5;
    private string clientToken1_ = "";
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageID1FieldNumber = 6;
    /// <summary>
    /// Zero is the unset value and is never written to output.
    /// </summary>
    private uint messageID1_;
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    public const int SenderID1FieldNumber = 7;
    private string senderID1_ = "";
    /// <summary>
    /// Although marked Obsolete, this field is still serialized, compared, hashed and merged like
    /// the other strings.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PlayerID1FieldNumber = 8;
    private string playerID1_ = "";
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetworkResponseMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetworkResponseMessageDataContract(NetworkResponseMessageDataContract other) : this() {
      // The nested messages are cloned so the copy shares no mutable state with the source;
      // strings are immutable and can be assigned directly.
      ResponseType1 = other.responseType1_ != null ? other.ResponseType1.Clone() : null;
      payload1_ = other.payload1_;
      ErrorMessages1 = other.errorMessages1_ != null ? other.ErrorMessages1.Clone() : null;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NetworkResponseMessageDataContract Clone() {
      return new NetworkResponseMessageDataContract(this);
    }

    /// <summary>
    /// Parser calls this factory for a blank instance and then merges the incoming bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<NetworkResponseMessageDataContract> _parser = new pb::MessageParser<NetworkResponseMessageDataContract>(() => new NetworkResponseMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NetworkResponseMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the DataObjectsReflection message list,
      // because a different index yields the descriptor of another type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[267]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NetworkResponseMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NetworkResponseMessageDataContract other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals delegates to the nested message's own Equals and treats two nulls as equal.
      if (!object.Equals(ResponseType1, other.ResponseType1)) return false;
      if (Payload1 != other.Payload1) return false;
      if (!object.Equals(ErrorMessages1, other.ErrorMessages1)) return false;
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so a default instance hashes to
      // exactly 1, matching Equals, which sees all default instances as equal.
      int hash = 1;
      if (responseType1_ != null) hash ^= ResponseType1.GetHashCode();
      if (Payload1.Length != 0) hash ^= Payload1.GetHashCode();
      if (errorMessages1_ != null) hash ^= ErrorMessages1.GetHashCode();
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
      // Fields are written in ascending field-number order.
      if (responseType1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ResponseType1);
      }
      if (Payload1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Payload1);
      }
      if (errorMessages1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ErrorMessages1);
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
        // Tag 48 is field 6 shifted left three bits with the varint wire type 0.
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
      // Each present field adds one tag byte, since every tag here is below 128 and fits in a
      // single varint byte, plus its encoded value and length. These conditions must mirror
      // WriteTo's.
      int size = 0;
      if (responseType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResponseType1);
      }
      if (Payload1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Payload1);
      }
      if (errorMessages1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorMessages1);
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
    public void MergeFrom(NetworkResponseMessageDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.responseType1_ != null) {
        // A nested message merges field by field into an existing instance instead of replacing
        // it.
        if (responseType1_ == null) {
          responseType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ResponseType1.MergeFrom(other.ResponseType1);
      }
      // A scalar overwrites only when the source value is non-default, so an empty string or a
      // zero in other never clears a value already set here.
      if (other.Payload1.Length != 0) {
        Payload1 = other.Payload1;
      }
      if (other.errorMessages1_ != null) {
        if (errorMessages1_ == null) {
          errorMessages1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ErrorMessages1.MergeFrom(other.ErrorMessages1);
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
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unknown tag is skipped and discarded. This includes a known field number sent
            // with another wire type, for example field 1 as a varint (tag 8).
            input.SkipLastField();
            break;
          case 10: {
            if (responseType1_ == null) {
              responseType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // Repeated occurrences of field 1 merge into the same instance rather than replacing
            // it.
            input.ReadMessage(responseType1_);
            break;
          }
          case 18: {
            // A later occurrence of a string field overwrites an earlier one.
            Payload1 = input.ReadString();
            break;
          }
          case 26: {
            if (errorMessages1_ == null) {
              errorMessages1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(errorMessages1_);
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
