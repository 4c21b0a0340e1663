/*
 * Carries two token strings, a numeric message ID and two ID strings as a protobuf message. Every
 * property is marked Obsolete, yet each is still serialized, compared, hashed and merged. WriteTo
 * and CalculateSize skip an empty string or a zero ID under the same conditions, and
 * MergeFrom(CodedInputStream) maps tags back to fields and skips any others. The field numbers
 * differ from those of NetworkResponseMessageDataContract for the same-named fields. For example,
 * ClientToken1 is field 2 here and field 5 there, so bytes from one type land in different fields
 * when read as the other.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
  public sealed class SemaphoreNetworkMessageDataContract : pb::IMessage<SemaphoreNetworkMessageDataContract>
  {
    /// <summary>
    /// Field 1 as a length-delimited string gives tag 10, which WriteTo and MergeFrom use.
    /// </summary>
    public const int DestinationServerToken1FieldNumber = 1;
    private string destinationServerToken1_ = "";
    [global::System.ObsoleteAttribute()]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        // The setter rejects null, so an empty string is the only unset state and Length checks
        // never meet a null.
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ClientToken1FieldNumber = 2;
    private string clientToken1_ = "";
    [global::System.ObsoleteAttribute()]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageID1FieldNumber = 3;
    /// <summary>
    /// Zero means unset and is left out of output, hash and merge.
    /// </summary>
    private uint messageID1_;
    [global::System.ObsoleteAttribute()]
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
    [global::System.ObsoleteAttribute()]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SemaphoreNetworkMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SemaphoreNetworkMessageDataContract(SemaphoreNetworkMessageDataContract other) : this() {
      // Every field is a string or a uint, so these plain assignments already make an independent
      // copy.
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SemaphoreNetworkMessageDataContract Clone() {
      return new SemaphoreNetworkMessageDataContract(this);
    }

    /// <summary>
    /// Parser uses this factory for the empty instance that incoming bytes are merged into.
    /// </summary>
    private static readonly pb::MessageParser<SemaphoreNetworkMessageDataContract> _parser = new pb::MessageParser<SemaphoreNetworkMessageDataContract>(() => new SemaphoreNetworkMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SemaphoreNetworkMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the DataObjectsReflection message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[268]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SemaphoreNetworkMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SemaphoreNetworkMessageDataContract other) {
      // Null never equals an instance, and the same reference always does; after those checks,
      // fields compare by value.
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XORing only non-default fields gives every default instance the hash 1.
      int hash = 1;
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
      // Fields are written in ascending number order, each behind its one-byte tag.
      if (DestinationServerToken1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ClientToken1);
      }
      if (MessageID1 != 0) {
        // Tag 24 is field 3 shifted left three bits with the varint wire type 0.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte, since all tags here are below 128, plus its encoded
      // size. The conditions must mirror WriteTo's, or the computed length won't match the bytes
      // written.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SemaphoreNetworkMessageDataContract other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so an empty string or a zero ID in other never
      // clears a value here.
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
      // ReadTag returns 0 at the end of input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag is skipped and its data discarded, including a known field sent
            // with an unexpected wire type.
            input.SkipLastField();
            break;
          case 10: {
            // If a field repeats, its last occurrence wins.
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

}
