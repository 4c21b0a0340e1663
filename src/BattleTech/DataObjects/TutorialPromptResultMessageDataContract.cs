/*
 * Wraps one int, MessageIndex1, as a protobuf message with parsing, writing, size calculation,
 * merging, equality and hashing. Zero is the default, so a zero value writes no bytes at all, and
 * empty input parses back as zero.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Diagnostics;
namespace BattleTech.DataObjects {
  public sealed class TutorialPromptResultMessageDataContract : IMessage<TutorialPromptResultMessageDataContract> {
    private static readonly MessageParser<TutorialPromptResultMessageDataContract> _parser = new MessageParser<TutorialPromptResultMessageDataContract>(() => new TutorialPromptResultMessageDataContract());
    [DebuggerNonUserCode]
    public TutorialPromptResultMessageDataContract() {
    }

    [DebuggerNonUserCode]
    public TutorialPromptResultMessageDataContract(TutorialPromptResultMessageDataContract other) : this() {
      // The only field is an int, so copying it by value gives a fully independent copy.
      messageIndex1_ = other.messageIndex1_;
    }

    [DebuggerNonUserCode]
    public static MessageParser<TutorialPromptResultMessageDataContract> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The descriptor is found by its position in the file-level message list, so this index has
      // to stay in step with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[488]; }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public TutorialPromptResultMessageDataContract Clone() {
      return new TutorialPromptResultMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [DebuggerNonUserCode]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as TutorialPromptResultMessageDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(TutorialPromptResultMessageDataContract other) {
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
      // With MessageIndex1 at 0 the hash stays 1, the same as for every other zero instance.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 shifted left three bits, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Example: MessageIndex1 = 5 costs one tag byte plus one varint byte, so the size is 2;
        // 300 needs two varint bytes, so the size is 3; a negative value needs ten, so the size is
        // 11.
        size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TutorialPromptResultMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in other is treated as unset, so merging can never put MessageIndex1 back to zero.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input; any other tag, including field 1 sent with a
      // different wire type, goes to the default branch and is skipped, and if tag 8 appears twice
      // the last value wins.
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
