/*
 * Carries a single int32 field, MessageIndex1, as a protobuf message. WriteTo emits it under tag 8
 * only when it is non-zero. MergeFrom(CodedInputStream) reads it back through the static Parser.
 * Zero counts as absent, so a message holding zero serializes to zero bytes and cannot be told
 * apart from an empty one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class LobbySettingsUpdateMessageDataContract : pb::IMessage<LobbySettingsUpdateMessageDataContract> {
    private static readonly pb::MessageParser<LobbySettingsUpdateMessageDataContract> _parser = new pb::MessageParser<LobbySettingsUpdateMessageDataContract>(() => new LobbySettingsUpdateMessageDataContract());
    public static pb::MessageParser<LobbySettingsUpdateMessageDataContract> Parser { get { return _parser; } }

    public LobbySettingsUpdateMessageDataContract() {
    }

    public LobbySettingsUpdateMessageDataContract(LobbySettingsUpdateMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    public static pbr::MessageDescriptor Descriptor {
      // Index 314 must match this message's position in the reflection descriptor's list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[314]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Calls the copy constructor, which copies the one backing field.
    /// </summary>
    public LobbySettingsUpdateMessageDataContract Clone() {
      return new LobbySettingsUpdateMessageDataContract(this);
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
      return Equals(other as LobbySettingsUpdateMessageDataContract);
    }

    public bool Equals(LobbySettingsUpdateMessageDataContract other) {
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
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 = 1<<3|0 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint. For example, 5 takes 1 + 1 = 2 bytes, while a negative
        // index is sign-extended to a 10-byte varint, totalling 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    public void MergeFrom(LobbySettingsUpdateMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in `other` is taken as unset, so merging cannot reset a non-zero index to zero.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. Unknown tags are skipped and discarded,
      // and a repeated field 1 keeps its last value.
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
