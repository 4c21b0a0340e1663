/*
 * Represents a message with one integer field, MessageIndex1, and the protobuf operations over it.
 * Zero is the default and is never encoded, so WriteTo emits nothing for a new instance and
 * CalculateSize reports 0 for it. MergeFrom comes in two forms: one copies nonzero values from
 * another instance, and the other reads tag and value pairs from a CodedInputStream until it runs
 * out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class AttackSequenceSetupCompleteMessageDataContract : pb::IMessage<AttackSequenceSetupCompleteMessageDataContract> {
    /// <summary>
    /// Parser uses this factory to start every parse from a blank instance, so earlier parses leave
    /// nothing behind.
    /// </summary>
    private static readonly pb::MessageParser<AttackSequenceSetupCompleteMessageDataContract> _parser = new pb::MessageParser<AttackSequenceSetupCompleteMessageDataContract>(() => new AttackSequenceSetupCompleteMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AttackSequenceSetupCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return DataObjectsReflection.Descriptor.MessageTypes[143]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceSetupCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceSetupCompleteMessageDataContract(AttackSequenceSetupCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AttackSequenceSetupCompleteMessageDataContract Clone() {
      // Clone goes through the copy constructor, which copies messageIndex1_ directly and bypasses
      // the setter.
      return new AttackSequenceSetupCompleteMessageDataContract(this);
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
      return Equals(other as AttackSequenceSetupCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AttackSequenceSetupCompleteMessageDataContract other) {
      // Also reached when the object overload gets a different type, because the as-cast then
      // yields null.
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
      // With MessageIndex1 = 3 the result is 1 ^ 3 = 2; with 0 it stays 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The zero check here and the one in CalculateSize must stay identical, or the computed size
      // would differ from the bytes written.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // The leading 1 is the one-byte tag 8. ComputeInt32Size adds the varint length, which is 1
        // to 5 bytes for non-negative values and 10 for negative ones.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AttackSequenceSetupCompleteMessageDataContract other) {
      // A null source is ignored rather than rejected.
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
      // A zero tag means end of input, so the loop stops without an explicit length.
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
