/*
 * Holds one command message as a protocol buffer: an optional nested request value, a requesting
 * slot number, a payload, two tokens, a message ID and two ID strings. Callers fill it through the
 * properties. WriteTo turns it into bytes, and CalculateSize predicts how many.
 * MergeFrom(CodedInputStream) rebuilds it from bytes, and Parser wraps that path. A null nested
 * message, zero or an empty string counts as absent: it is not written, not hashed and not copied
 * by the object merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  public sealed class GameCommandNetworkMessageDataContract : pb::IMessage<GameCommandNetworkMessageDataContract>
      , global::System.IEquatable<GameCommandNetworkMessageDataContract>, pb::IDeepCloneable<GameCommandNetworkMessageDataContract> {
    /// <summary>
    /// The factory gives each parse a fresh empty instance, so a parsed message starts from default
    /// values and the shared parser keeps no per-message state.
    /// </summary>
    private static readonly pb::MessageParser<GameCommandNetworkMessageDataContract> _parser = new pb::MessageParser<GameCommandNetworkMessageDataContract>(() => new GameCommandNetworkMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GameCommandNetworkMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from a fixed position in DataObjectsReflection's message list, not
      // from a lookup by name.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[260]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameCommandNetworkMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameCommandNetworkMessageDataContract(GameCommandNetworkMessageDataContract other) : this() {
      // The nested message is cloned rather than shared, and a null source stays null. The other
      // fields are ints and .NET strings, which are immutable, so copying the references is
      // enough.
      CommandRequest1 = other.commandRequest1_ != null ? other.CommandRequest1.Clone() : null;
      playerRequestingSlot1_ = other.playerRequestingSlot1_;
      payload1_ = other.payload1_;
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
      senderID1_ = other.senderID1_;
      playerID1_ = other.playerID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameCommandNetworkMessageDataContract Clone() {
      return new GameCommandNetworkMessageDataContract(this);
    }

    /// <summary>Field number for the "CommandRequest1" field.</summary>
    public const int CommandRequest1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember commandRequest1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember CommandRequest1 {
      get { return commandRequest1_; }
      set {
        // Null is accepted here and marks the field absent. Unlike the string setters, this setter
        // has no null check.
        commandRequest1_ = value;
      }
    }

    /// <summary>Field number for the "PlayerRequestingSlot1" field.</summary>
    public const int PlayerRequestingSlot1FieldNumber = 2;
    private int playerRequestingSlot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PlayerRequestingSlot1 {
      get { return playerRequestingSlot1_; }
      set {
        playerRequestingSlot1_ = value;
      }
    }

    /// <summary>Field number for the "Payload1" field.</summary>
    public const int Payload1FieldNumber = 3;
    private string payload1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Payload1 {
      get { return payload1_; }
      set {
        // CheckNotNull throws on null, so every string field stays non-null. WriteTo,
        // CalculateSize, GetHashCode and both MergeFrom overloads rely on this when they read
        // .Length without a null test. To clear a field, assign "".
        payload1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DestinationServerToken1" field.</summary>
    public const int DestinationServerToken1FieldNumber = 4;
    private string destinationServerToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClientToken1" field.</summary>
    public const int ClientToken1FieldNumber = 5;
    private string clientToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageID1" field.</summary>
    public const int MessageID1FieldNumber = 6;
    private uint messageID1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    /// <summary>Field number for the "SenderID1" field.</summary>
    public const int SenderID1FieldNumber = 7;
    /// <summary>
    /// SenderID1 is marked obsolete but is still compared, hashed, written, merged and parsed like
    /// every other field.
    /// </summary>
    private string senderID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public string SenderID1 {
      get { return senderID1_; }
      set {
        senderID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerID1" field.</summary>
    public const int PlayerID1FieldNumber = 8;
    private string playerID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PlayerID1 {
      get { return playerID1_; }
      set {
        playerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns a null or an object of another type into null, so it compares unequal.
      return Equals(other as GameCommandNetworkMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GameCommandNetworkMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a set message as unequal.
      // Otherwise it defers to the nested message's own Equals.
      if (!object.Equals(CommandRequest1, other.CommandRequest1)) return false;
      if (PlayerRequestingSlot1 != other.PlayerRequestingSlot1) return false;
      if (Payload1 != other.Payload1) return false;
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      if (SenderID1 != other.SenderID1) return false;
      if (PlayerID1 != other.PlayerID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field, which matches Equals because
      // equal messages have the same fields set. For example, a message with only MessageID1 = 5
      // hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (commandRequest1_ != null) hash ^= CommandRequest1.GetHashCode();
      if (PlayerRequestingSlot1 != 0) hash ^= PlayerRequestingSlot1.GetHashCode();
      if (Payload1.Length != 0) hash ^= Payload1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      if (SenderID1.Length != 0) hash ^= SenderID1.GetHashCode();
      if (PlayerID1.Length != 0) hash ^= PlayerID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the fields as JSON for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (commandRequest1_ != null) {
        // Each raw tag is the field number times 8 plus the wire type: 10 = 1*8 + 2 marks a
        // length-prefixed nested message. Fields go out in ascending field-number order and absent
        // ones are skipped, so an all-default message writes zero bytes.
        output.WriteRawTag(10);
        output.WriteMessage(CommandRequest1);
      }
      if (PlayerRequestingSlot1 != 0) {
        // 16 = 2*8 + 0 marks a varint. WriteInt32 writes a negative slot number as a ten-byte
        // varint.
        output.WriteRawTag(16);
        output.WriteInt32(PlayerRequestingSlot1);
      }
      if (Payload1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Payload1);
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
        // 48 = 6*8 + 0 marks a varint, here for the unsigned ID.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (commandRequest1_ != null) {
        // Every field number here is at most 15, so each tag fits in one byte; that byte is the 1
        // added per field. Each branch mirrors the matching WriteTo condition, and a mismatch
        // would make the size disagree with the bytes actually written.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommandRequest1);
      }
      if (PlayerRequestingSlot1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerRequestingSlot1);
      }
      if (Payload1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Payload1);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GameCommandNetworkMessageDataContract other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // The nested message is merged field by field into the existing one, which is created empty
      // if missing, rather than replaced. Values already set here survive unless the other side
      // sets them.
      if (other.commandRequest1_ != null) {
        if (commandRequest1_ == null) {
          commandRequest1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CommandRequest1.MergeFrom(other.CommandRequest1);
      }
      // Scalars and strings are overwritten only when the other side holds a non-default value, so
      // a merge can never reset a field. For example, merging MessageID1 = 0 into a message with
      // MessageID1 = 7 leaves 7.
      if (other.PlayerRequestingSlot1 != 0) {
        PlayerRequestingSlot1 = other.PlayerRequestingSlot1;
      }
      if (other.Payload1.Length != 0) {
        Payload1 = other.Payload1;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a scalar or string
      // field appears twice, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so re-serialising drops them. This
            // includes a known field number sent with another wire type.
            input.SkipLastField();
            break;
          case 10: {
            if (commandRequest1_ == null) {
              commandRequest1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // ReadMessage merges into the existing instance, so repeated occurrences of field 1
            // combine instead of replacing one another.
            input.ReadMessage(commandRequest1_);
            break;
          }
          case 16: {
            PlayerRequestingSlot1 = input.ReadInt32();
            break;
          }
          case 26: {
            Payload1 = input.ReadString();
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

#endregion Designer generated code
