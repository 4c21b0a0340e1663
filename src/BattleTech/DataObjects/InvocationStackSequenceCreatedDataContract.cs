/*
 * Defines a one-field message, an integer MessageIndex1, with the standard protobuf members for
 * cloning, equality, hashing, JSON diagnostics, sizing, writing and merging. The field is left off
 * the wire when zero, and every member follows that rule, so a default instance, its clone and a
 * message parsed from empty input are all equal. Parsing flows through Parser into
 * MergeFrom(CodedInputStream), which updates the field as tags arrive.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class InvocationStackSequenceCreatedDataContract : pb::IMessage<InvocationStackSequenceCreatedDataContract> {
    private static readonly pb::MessageParser<InvocationStackSequenceCreatedDataContract> _parser = new pb::MessageParser<InvocationStackSequenceCreatedDataContract>(() => new InvocationStackSequenceCreatedDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InvocationStackSequenceCreatedDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolved by position in the shared file descriptor on each access, so the position has to
      // follow the message's order there.
      get { return DataObjectsReflection.Descriptor.MessageTypes[140]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvocationStackSequenceCreatedDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvocationStackSequenceCreatedDataContract(InvocationStackSequenceCreatedDataContract other) : this() {
      // Only one field exists, so the copy is complete after this assignment.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvocationStackSequenceCreatedDataContract Clone() {
      return new InvocationStackSequenceCreatedDataContract(this);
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
      // The as-cast turns any other type into null, which the typed overload reports as unequal.
      return Equals(other as InvocationStackSequenceCreatedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InvocationStackSequenceCreatedDataContract other) {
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
      // MessageIndex1 = 2 gives 1 ^ 2 = 3; zero skips the XOR and keeps the empty-instance hash of
      // 1.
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
        output.WriteRawTag(8);
        // Written as a varint after tag 8. Values 0 to 127 take one byte, so 100 encodes as two
        // bytes in total.
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      // Returns 0 for a zero field, which agrees with WriteTo writing nothing.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InvocationStackSequenceCreatedDataContract other) {
      if (other == null) {
        return;
      }
      // A source value of zero is taken as unset; a nonzero one replaces the current value.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag reports end of input by returning 0. Other tags pass to SkipLastField
      // and are discarded.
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

#endregion


#pragma warning restore 1591, 0612, 3021
