/*
 * Carries one int32, MessageIndex1, as protobuf field 1, and implements IMessage so it can be
 * encoded, decoded, copied and compared. Zero is the default and counts as unset, so WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(other) all skip it. An instance holding 0 therefore
 * encodes to no bytes, and Parser decodes empty input back to 0.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.Diagnostics;

namespace BattleTech.DataObjects
{
  public sealed class ActionButtonResultMessageDataContract : IMessage<ActionButtonResultMessageDataContract> {
    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    [DebuggerNonUserCode]
    public ActionButtonResultMessageDataContract() {
    }

    [DebuggerNonUserCode]
    public ActionButtonResultMessageDataContract(ActionButtonResultMessageDataContract other) : this() {
      // A plain value copy; the copy shares no state with the source.
      messageIndex1_ = other.messageIndex1_;
    }

    [DebuggerNonUserCode]
    public static MessageParser<ActionButtonResultMessageDataContract> Parser {
      get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in DataObjectsReflection's message list, so
      // the index has to stay in step with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[486]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ActionButtonResultMessageDataContract Clone() {
      return new ActionButtonResultMessageDataContract(this);
    }

    [DebuggerNonUserCode]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ActionButtonResultMessageDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(ActionButtonResultMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped, so a default instance hashes to 1, consistent with Equals.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, 5 gives 1 + 1 = 2 bytes and 300 gives 1 + 2 = 3; a negative int32 is
        // sign-extended to a 10-byte varint, giving 11.
        size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ActionButtonResultMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Because zero counts as unset, merging from an instance that holds 0 never resets a nonzero
      // value here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input; if field 1 appears more than once, the last
      // value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with other tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly MessageParser<ActionButtonResultMessageDataContract> _parser = new MessageParser<ActionButtonResultMessageDataContract>(() => new ActionButtonResultMessageDataContract());
  }
}
