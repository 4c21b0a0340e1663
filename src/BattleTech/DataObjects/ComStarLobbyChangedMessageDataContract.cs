/*
 * Defines a protocol buffer message with a single int32 field, MessageIndex1, plus the parser,
 * descriptor lookup, copy, equality, hashing and binary read/write members that a Google.Protobuf
 * IMessage needs. WriteTo and CalculateSize share one rule: the field is written only when it is
 * non-zero, so a message whose index is 0 serializes to zero bytes. MergeFrom(CodedInputStream)
 * reads tags until the stream returns 0, keeps field 1 and skips anything else. The Parser creates
 * a fresh instance before it merges.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #pragma warning disable 1591
  public sealed class ComStarLobbyChangedMessageDataContract : pb::IMessage<ComStarLobbyChangedMessageDataContract> {
    /// <summary>
    /// The factory lambda creates a new instance for each parse, so every parse starts with
    /// MessageIndex1 at 0.
    /// </summary>
    private static readonly pb::MessageParser<ComStarLobbyChangedMessageDataContract> _parser = new pb::MessageParser<ComStarLobbyChangedMessageDataContract>(() => new ComStarLobbyChangedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComStarLobbyChangedMessageDataContract> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up at position 558 in the shared reflection descriptor's message list, so
      // that index must match where this message sits in the list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[558]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComStarLobbyChangedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComStarLobbyChangedMessageDataContract(ComStarLobbyChangedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComStarLobbyChangedMessageDataContract Clone() {
      return new ComStarLobbyChangedMessageDataContract(this);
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
      return Equals(other as ComStarLobbyChangedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComStarLobbyChangedMessageDataContract other) {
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
      // The hash starts at 1 and folds in the field only when it is non-zero, so a default
      // instance hashes to 1. Equal messages get equal hashes because Equals compares the same
      // field.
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
        // Tag 8 is field number 1 shifted left three bits, combined with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One byte for the tag plus the varint length of the value. For example, 300 needs 2
        // bytes, giving 3 in total. A negative value is encoded as 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComStarLobbyChangedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Zero is the default and is never copied, so merging cannot reset an index that is already
      // set back to 0.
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
            // Unknown tags are skipped and not kept, so a message carrying extra fields still
            // parses.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once in the input, the last value read wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
