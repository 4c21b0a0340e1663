/*
 * Holds a join-game request as a protobuf message and converts it to and from the protobuf binary
 * wire format. The request carries player identifiers, a slot, tokens, a message id, a host flag
 * and two JSON payload strings. WriteTo and CalculateSize must agree byte for byte, because
 * Google.Protobuf's serialization helpers size the output with CalculateSize before WriteTo fills
 * it. MergeFrom(CodedInputStream) is the inverse and turns each tag back into a property
 * assignment. Fields holding their default (empty string, 0, false) are left off the wire
 * entirely, so a decoded message cannot tell an unset field from one set to its default.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed message type implementing IMessage, which gives it parsing, serialization, cloning,
  /// value equality and descriptor lookup.
  /// </summary>
  public sealed class JoinGameNetworkMessageDataContract : pb::IMessage<JoinGameNetworkMessageDataContract> {

    /// <summary>
    /// Shared by every caller through Parser. Its factory yields a fresh empty instance for each
    /// parse, so separate parses never share state.
    /// </summary>
    private static readonly pb::MessageParser<JoinGameNetworkMessageDataContract> _parser = new pb::MessageParser<JoinGameNetworkMessageDataContract>(() => new JoinGameNetworkMessageDataContract());
    /// <summary>
    /// String fields start as empty rather than null, and their setters reject null. That lets
    /// every Length check below dereference them without a null test.
    /// </summary>
    private string playFabID1_ = "";
    private int playerSlot1_;
    private string playerHandle1_ = "";
    private string destinationServerToken1_ = "";
    private string clientToken1_ = "";
    /// <summary>
    /// Unsigned, so it is encoded as a plain varint: values up to 127 take one byte, and 128 takes
    /// two.
    /// </summary>
    private uint messageID1_;
    private string senderID1_ = "";
    private string playerID1_ = "";
    private string password1_ = "";
    private string heraldryDefJson1_ = "";
    /// <summary>
    /// The default false is never written, so only true reaches the wire.
    /// </summary>
    private bool isHost1_;
    private string mPUnlockJson1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JoinGameNetworkMessageDataContract() {
    }

    /// <summary>
    /// Copies field by field. All fields are value types or immutable .NET strings, so sharing the
    /// string references leaves the clone independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JoinGameNetworkMessageDataContract(JoinGameNetworkMessageDataContract other) : this() {
      playFabID1_ = other.playFabID1_;
      playerSlot1_ = other.playerSlot1_;
      playerHandle1_ = other.playerHandle1_;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
      password1_ = other.password1_;
      heraldryDefJson1_ = other.heraldryDefJson1_;
      isHost1_ = other.isHost1_;
      mPUnlockJson1_ = other.mPUnlockJson1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<JoinGameNetworkMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the generated reflection's message
      // list. The index has to match the order of messages in that descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[262]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public JoinGameNetworkMessageDataContract Clone() {
      return new JoinGameNetworkMessageDataContract(this);
    }

    /// <summary>Field number for the "PlayFabID1" field.</summary>
    public const int PlayFabID1FieldNumber = 1;
    /// <summary>
    /// Marked obsolete, so code touching it draws a compiler warning. It is still compared, hashed,
    /// serialized and merged like every other field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string PlayFabID1 {
      get { return playFabID1_; }
      // CheckNotNull throws ArgumentNullException for null, which keeps the empty-string default
      // invariant. Assign an empty string to clear the field.
      set {
        playFabID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerSlot1" field.</summary>
    public const int PlayerSlot1FieldNumber = 2;
    /// <summary>
    /// Encoded as a signed int32 varint: a negative slot such as -1 costs ten bytes on the wire,
    /// while 0 is not written at all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerSlot1 {
      get { return playerSlot1_; }
      set {
        playerSlot1_ = value;
      }
    }

    /// <summary>Field number for the "PlayerHandle1" field.</summary>
    public const int PlayerHandle1FieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerHandle1 {
      get { return playerHandle1_; }
      set {
        playerHandle1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DestinationServerToken1" field.</summary>
    public const int DestinationServerToken1FieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClientToken1" field.</summary>
    public const int ClientToken1FieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageID1" field.</summary>
    public const int MessageID1FieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    /// <summary>Field number for the "SenderID1" field.</summary>
    public const int SenderID1FieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerID1" field.</summary>
    public const int PlayerID1FieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Password1" field.</summary>
    public const int Password1FieldNumber = 9;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string Password1 {
      get { return password1_; }
      set {
        password1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HeraldryDefJson1" field.</summary>
    public const int HeraldryDefJson1FieldNumber = 10;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeraldryDefJson1 {
      get { return heraldryDefJson1_; }
      set {
        heraldryDefJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsHost1" field.</summary>
    public const int IsHost1FieldNumber = 11;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHost1 {
      get { return isHost1_; }
      set {
        isHost1_ = value;
      }
    }

    /// <summary>Field number for the "MPUnlockJson1" field.</summary>
    public const int MPUnlockJson1FieldNumber = 12;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MPUnlockJson1 {
      get { return mPUnlockJson1_; }
      set {
        mPUnlockJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as JoinGameNetworkMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(JoinGameNetworkMessageDataContract other) {
      // Null comes first, then a same-reference shortcut that avoids the field-by-field
      // comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value with !=, and the first differing field ends the comparison.
      if (PlayFabID1 != other.PlayFabID1) return false;
      if (PlayerSlot1 != other.PlayerSlot1) return false;
      if (PlayerHandle1 != other.PlayerHandle1) return false;
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      if (Password1 != other.Password1) return false;
      if (HeraldryDefJson1 != other.HeraldryDefJson1) return false;
      if (IsHost1 != other.IsHost1) return false;
      if (MPUnlockJson1 != other.MPUnlockJson1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults stays
      // consistent with Equals, because messages that are equal field by field skip the same
      // fields. Example: with only IsHost1 set to true, the result is 1 ^ true.GetHashCode() = 1 ^
      // 1 = 0.
      int hash = 1;
      if (PlayFabID1.Length != 0) hash ^= PlayFabID1.GetHashCode();
      if (PlayerSlot1 != 0) hash ^= PlayerSlot1.GetHashCode();
      if (PlayerHandle1.Length != 0) hash ^= PlayerHandle1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      if (SenderID1.Length != 0) hash ^= SenderID1.GetHashCode();
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      if (Password1.Length != 0) hash ^= Password1.GetHashCode();
      if (HeraldryDefJson1.Length != 0) hash ^= HeraldryDefJson1.GetHashCode();
      if (IsHost1 != false) hash ^= IsHost1.GetHashCode();
      if (MPUnlockJson1.Length != 0) hash ^= MPUnlockJson1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through Google.Protobuf's diagnostic formatter, intended for
      // logs and debugging rather than for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayFabID1.Length != 0) {
        output.WriteRawTag(HeraldryDefJson1FieldNumber);
        output.WriteString(PlayFabID1);
      }
      if (PlayerSlot1 != 0) {
        // 16 = (2 << 3) | 0: field 2 with the varint wire type.
        output.WriteRawTag(16);
        output.WriteInt32(PlayerSlot1);
      }
      if (PlayerHandle1.Length != 0) {
        // 26 = (3 << 3) | 2: field 3, length-delimited, so WriteString emits a varint byte length
        // and then the UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(PlayerHandle1);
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
        // 48 = (6 << 3) | 0: the unsigned id as a varint.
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
      if (Password1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Password1);
      }
      if (HeraldryDefJson1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(HeraldryDefJson1);
      }
      if (IsHost1 != false) {
        // 88 = (11 << 3) | 0, and WriteBool emits the single byte 1.
        output.WriteRawTag(88);
        output.WriteBool(IsHost1);
      }
      if (MPUnlockJson1.Length != 0) {
        // 98 = (12 << 3) | 2, the last field of the message.
        output.WriteRawTag(98);
        output.WriteString(MPUnlockJson1);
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
      if (PlayerHandle1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerHandle1);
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
      if (Password1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Password1);
      }
      if (HeraldryDefJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeraldryDefJson1);
      }
      if (IsHost1 != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (MPUnlockJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MPUnlockJson1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(JoinGameNetworkMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.PlayFabID1.Length != 0) {
        PlayFabID1 = other.PlayFabID1;
      }
      if (other.PlayerSlot1 != 0) {
        PlayerSlot1 = other.PlayerSlot1;
      }
      if (other.PlayerHandle1.Length != 0) {
        PlayerHandle1 = other.PlayerHandle1;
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
      if (other.Password1.Length != 0) {
        Password1 = other.Password1;
      }
      if (other.HeraldryDefJson1.Length != 0) {
        HeraldryDefJson1 = other.HeraldryDefJson1;
      }
      // As a result, merging can turn IsHost1 from false to true but never back.
      if (other.IsHost1 != false) {
        IsHost1 = other.IsHost1;
      }
      if (other.MPUnlockJson1.Length != 0) {
        MPUnlockJson1 = other.MPUnlockJson1;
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
          // 10 = (1 << 3) | 2: PlayFabID1 read as a length-delimited string.
          case 10: {
            PlayFabID1 = input.ReadString();
            break;
          }
          case 16: {
            PlayerSlot1 = input.ReadInt32();
            break;
          }
          case 26: {
            PlayerHandle1 = input.ReadString();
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
          case 74: {
            Password1 = input.ReadString();
            break;
          }
          case 82: {
            HeraldryDefJson1 = input.ReadString();
            break;
          }
          // 88 is field 11 as a varint, decoded by ReadBool.
          case 88: {
            IsHost1 = input.ReadBool();
            break;
          }
          case 98: {
            MPUnlockJson1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
