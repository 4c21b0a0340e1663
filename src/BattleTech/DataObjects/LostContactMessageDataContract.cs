/*
 * Wraps a single int, MessageIndex1, in a protobuf message with copy, equality, hashing and binary
 * read/write support. WriteTo and CalculateSize both omit the field when it is 0, and must stay in
 * step because callers size buffers from CalculateSize before writing. Parsing goes through
 * Parser, which creates an empty instance and hands the stream to MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  public sealed class LostContactMessageDataContract : pb::IMessage<LostContactMessageDataContract> {
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LostContactMessageDataContract() {
    }

    /// <summary>
    /// Clone delegates here; copying the int field is enough to make the new instance independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LostContactMessageDataContract(LostContactMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    /// <summary>
    /// Shared, static parser whose factory always yields a blank message for the stream merge to
    /// fill.
    /// </summary>
    private static readonly pb::MessageParser<LostContactMessageDataContract> _parser = new pb::MessageParser<LostContactMessageDataContract>(() => new LostContactMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LostContactMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves this type's descriptor by a fixed index into the reflection descriptor's message
      // types; reordering that list without updating the index would return another message's
      // descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[223]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LostContactMessageDataContract Clone() {
      return new LostContactMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LostContactMessageDataContract);
    }

    /// <summary>
    /// Null compares unequal and the same reference compares equal before the field itself is
    /// checked.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LostContactMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    /// <summary>
    /// Hash begins at 1; a zero field adds nothing, so a default message hashes to 1.
    /// </summary>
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

    /// <summary>
    /// Writes nothing for 0, following proto3 defaults, so a round trip of 0 yields an empty
    /// payload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // 8 encodes field number 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Tag byte plus varint bytes: a value of 127 needs 1 byte (total 2), 128 needs 2 (total
        // 3), and a negative value needs 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero value is copied across, so merging a default message leaves this one
    /// unchanged; null is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LostContactMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag yields 0 at end of input; repeated occurrences of field 1
      // overwrite each other.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 8 are skipped without being stored, so they do not survive
            // reserialization.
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
  #endregion
}
