/*
 * Carries a single int32 field, MessageIndex1, as a protobuf message. On the wire it is encoded
 * the same way as LobbySettingsUpdateMessageDataContract, so the bytes alone do not say which of
 * the two types they are. Serialization writes tag 8 and a varint only for a non-zero value.
 * Parser and MergeFrom(CodedInputStream) read it back, and an empty input leaves the index at
 * zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class PlayerDisconnectedMessageDataContract : pb::IMessage<PlayerDisconnectedMessageDataContract> {
    private static readonly pb::MessageParser<PlayerDisconnectedMessageDataContract> _parser = new pb::MessageParser<PlayerDisconnectedMessageDataContract>(() => new PlayerDisconnectedMessageDataContract());
    public static pb::MessageParser<PlayerDisconnectedMessageDataContract> Parser { get { return _parser; } }

    public PlayerDisconnectedMessageDataContract() {
    }

    public PlayerDisconnectedMessageDataContract(PlayerDisconnectedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    public static pbr::MessageDescriptor Descriptor {
      // Index 313 must match this message's position in the reflection descriptor's list; a wrong
      // index would give the wrong schema to JSON formatting and reflection.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[313]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Calls the copy constructor, which copies the one backing field.
    /// </summary>
    public PlayerDisconnectedMessageDataContract Clone() {
      return new PlayerDisconnectedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PlayerDisconnectedMessageDataContract);
    }

    public bool Equals(PlayerDisconnectedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 when the index is zero, which matches a freshly constructed instance.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Must count exactly the bytes WriteTo emits: one tag byte plus the varint length. For
        // example, 300 takes 1 + 2 = 3 bytes, and any negative value takes 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    public void MergeFrom(PlayerDisconnectedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Zero in `other` counts as unset, so this merge never clears an existing index.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input. Unrecognised fields are skipped without
      // being stored.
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

}

#endregion Designer generated code
