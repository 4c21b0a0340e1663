/*
 * Stores one integer, MessageIndex1, and implements the protobuf message contract for it:
 * construction, copying, equality, hashing, encoding and decoding. Encoding writes tag 8 and the
 * varint only when the value is nonzero, and CalculateSize mirrors that check. Decoding loops over
 * tags until the stream ends, setting the field on tag 8 and skipping the rest. The descriptor
 * comes from the shared reflection class by index.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class AttackSequenceBeginMessageDataContract : pb::IMessage<AttackSequenceBeginMessageDataContract> {
    private static readonly pb::MessageParser<AttackSequenceBeginMessageDataContract> _parser = new pb::MessageParser<AttackSequenceBeginMessageDataContract>(() => new AttackSequenceBeginMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttackSequenceBeginMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is an index into the message list of the shared file descriptor. JSON formatting and
      // reflection rely on it naming this type.
      get { return DataObjectsReflection.Descriptor.MessageTypes[142]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceBeginMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceBeginMessageDataContract(AttackSequenceBeginMessageDataContract other) : this() {
      // A direct field copy is enough, because an int needs no deep clone.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceBeginMessageDataContract Clone() {
      return new AttackSequenceBeginMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        // Any int is accepted, including negatives, which still round-trip but cost ten bytes on
        // the wire.
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AttackSequenceBeginMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttackSequenceBeginMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the value only, so an instance holding 0 equals a freshly constructed one.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON for diagnostics; fields at zero are left out of the output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Example: MessageIndex1 = 127 fits in one varint byte, so the size is 2; 128 needs two
        // varint bytes, so the size is 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttackSequenceBeginMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging a default instance changes nothing.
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
            input.SkipLastField();
            break;
          case 8: {
            // Reads the varint as a signed 32-bit value; later occurrences of tag 8 replace
            // earlier ones.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion


#pragma warning restore 1591, 0612, 3021
