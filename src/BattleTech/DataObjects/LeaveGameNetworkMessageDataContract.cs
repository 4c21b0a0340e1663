/*
 * Holds a leave-game notification as a protobuf message and moves it to and from the protobuf
 * binary format. It carries player identifiers, a slot, two reason strings, tokens and a message
 * id. WriteTo and CalculateSize walk fields 1 to 9 in order and skip defaults,
 * MergeFrom(CodedInputStream) maps each wire tag back to a property, and the static Parser builds
 * an empty instance to merge into. Fields 1 to 6 carry ObsoleteAttribute, yet they still take part
 * in equality, hashing, serialization and merging.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed message type whose IMessage members supply parsing, size calculation, writing, cloning
  /// and value equality.
  /// </summary>
  public sealed class LeaveGameNetworkMessageDataContract : pb::IMessage<LeaveGameNetworkMessageDataContract> {

    /// <summary>
    /// The parser's factory creates a new empty instance on every parse, so the static field holds
    /// no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<LeaveGameNetworkMessageDataContract> _parser = new pb::MessageParser<LeaveGameNetworkMessageDataContract>(() => new LeaveGameNetworkMessageDataContract());
    /// <summary>
    /// Strings default to empty, not null, and the setters keep it that way, so the Length checks
    /// below never meet null.
    /// </summary>
    private string playFabID1_ = "";
    private int playerSlot1_;
    /// <summary>
    /// DisconnectReason1 (field 3) and Reason1 (field 8) are independent fields. The class stores,
    /// compares and serializes each one on its own.
    /// </summary>
    private string disconnectReason1_ = "";
    private string destinationServerToken1_ = "";
    private string clientToken1_ = "";
    private uint messageID1_;
    private string playerHandle1_ = "";
    private string reason1_ = "";
    private string playerID1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LeaveGameNetworkMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LeaveGameNetworkMessageDataContract(LeaveGameNetworkMessageDataContract other) : this() {
      playFabID1_ = other.playFabID1_;
      playerSlot1_ = other.playerSlot1_;
      disconnectReason1_ = other.disconnectReason1_;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      playerHandle1_ = other.playerHandle1_;
      reason1_ = other.reason1_;
      playerID1_ = other.playerID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LeaveGameNetworkMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the generated reflection's message list, one past
      // the join message's index.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[263]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LeaveGameNetworkMessageDataContract Clone() {
      return new LeaveGameNetworkMessageDataContract(this);
    }

    /// <summary>Field number for the "PlayFabID1" field.</summary>
    public const int PlayFabID1FieldNumber = 1;
    /// <summary>
    /// ObsoleteAttribute only produces compiler warnings for callers; the field is handled exactly
    /// like the unmarked ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string PlayFabID1 {
      get { return playFabID1_; }
      // CheckNotNull throws ArgumentNullException on null, so clearing a string field means
      // assigning an empty string.
      set {
        playFabID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerSlot1" field.</summary>
    public const int PlayerSlot1FieldNumber = 2;
    /// <summary>
    /// Signed int32 varint: 0 is omitted from the output, and a negative value takes ten bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int PlayerSlot1 {
      get { return playerSlot1_; }
      set {
        playerSlot1_ = value;
      }
    }

    /// <summary>Field number for the "DisconnectReason1" field.</summary>
    public const int DisconnectReason1FieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string DisconnectReason1 {
      get { return disconnectReason1_; }
      set {
        disconnectReason1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DestinationServerToken1" field.</summary>
    public const int DestinationServerToken1FieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClientToken1" field.</summary>
    public const int ClientToken1FieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageID1" field.</summary>
    public const int MessageID1FieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    /// <summary>Field number for the "PlayerHandle1" field.</summary>
    public const int PlayerHandle1FieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerHandle1 {
      get { return playerHandle1_; }
      set {
        playerHandle1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Reason1" field.</summary>
    public const int Reason1FieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reason1 {
      get { return reason1_; }
      set {
        reason1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerID1" field.</summary>
    public const int PlayerID1FieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-matching type or null becomes null through as, which makes the typed Equals return
      // false.
      return Equals(other as LeaveGameNetworkMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LeaveGameNetworkMessageDataContract other) {
      // Handles null, then identical references, before comparing the nine fields in order.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayFabID1 != other.PlayFabID1) return false;
      if (PlayerSlot1 != other.PlayerSlot1) return false;
      if (DisconnectReason1 != other.DisconnectReason1) return false;
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (PlayerHandle1 != other.PlayerHandle1) return false;
      if (Reason1 != other.Reason1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the hashes of non-default fields, seeded with 1. A message with every field at its
      // default hashes to 1, matching Equals, which treats all such messages as equal.
      int hash = 1;
      if (PlayFabID1.Length != 0) hash ^= PlayFabID1.GetHashCode();
      if (PlayerSlot1 != 0) hash ^= PlayerSlot1.GetHashCode();
      if (DisconnectReason1.Length != 0) hash ^= DisconnectReason1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      if (PlayerHandle1.Length != 0) hash ^= PlayerHandle1.GetHashCode();
      if (Reason1.Length != 0) hash ^= Reason1.GetHashCode();
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayFabID1.Length != 0) {
        // 10 = (1 << 3) | 2: field 1, length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(PlayFabID1);
      }
      if (PlayerSlot1 != 0) {
        // 16 = (2 << 3) | 0: PlayerSlot1 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(PlayerSlot1);
      }
      if (DisconnectReason1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DisconnectReason1);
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
      if (PlayerHandle1.Length != 0) {
        // 58 = (7 << 3) | 2: PlayerHandle1, string.
        output.WriteRawTag(58);
        output.WriteString(PlayerHandle1);
      }
      if (Reason1.Length != 0) {
        // 66 = (8 << 3) | 2: Reason1, string.
        output.WriteRawTag(66);
        output.WriteString(Reason1);
      }
      if (PlayerID1.Length != 0) {
        // 74 = (9 << 3) | 2: PlayerID1, the last field written.
        output.WriteRawTag(74);
        output.WriteString(PlayerID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayFabID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayFabID1);
      }
      if (PlayerSlot1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerSlot1);
      }
      if (DisconnectReason1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DisconnectReason1);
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
      if (PlayerHandle1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerHandle1);
      }
      if (Reason1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason1);
      }
      if (PlayerID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LeaveGameNetworkMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.PlayFabID1.Length != 0) {
        PlayFabID1 = other.PlayFabID1;
      }
      if (other.PlayerSlot1 != 0) {
        PlayerSlot1 = other.PlayerSlot1;
      }
      if (other.DisconnectReason1.Length != 0) {
        DisconnectReason1 = other.DisconnectReason1;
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
      if (other.PlayerHandle1.Length != 0) {
        PlayerHandle1 = other.PlayerHandle1;
      }
      if (other.Reason1.Length != 0) {
        Reason1 = other.Reason1;
      }
      if (other.PlayerID1.Length != 0) {
        PlayerID1 = other.PlayerID1;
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
          // Each case value is the same tag that WriteTo emits for that field, such as 10 here for
          // PlayFabID1.
          case 10: {
            PlayFabID1 = input.ReadString();
            break;
          }
          case 16: {
            PlayerSlot1 = input.ReadInt32();
            break;
          }
          case 26: {
            DisconnectReason1 = input.ReadString();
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
          // 58 maps to PlayerHandle1 (field 7), and the next two cases cover fields 8 and 9.
          case 58: {
            PlayerHandle1 = input.ReadString();
            break;
          }
          case 66: {
            Reason1 = input.ReadString();
            break;
          }
          case 74: {
            PlayerID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
