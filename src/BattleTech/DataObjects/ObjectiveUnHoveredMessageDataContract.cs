/*
 * Carries an int32 MessageIndex1 and two strings, ActingObjectGuid1 and AffectedObjectGuid1, under
 * protobuf field numbers 1, 2 and 3, and implements IMessage for encoding, decoding, copying and
 * comparison. Both strings are never null: they start as empty and their setters throw on null,
 * which lets the other members test Length directly. Zero and empty values are treated as unset
 * and are left out when writing, sizing and hashing, and they are ignored by MergeFrom(other).
 * CalculateSize uses the same conditions as WriteTo, so the size it reports equals the bytes
 * written.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.Diagnostics;

namespace BattleTech.DataObjects
{
  public sealed class ObjectiveUnHoveredMessageDataContract : IMessage<ObjectiveUnHoveredMessageDataContract> {
    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Empty rather than null from construction, so Length is always safe to read.
    /// </summary>
    private string actingObjectGuid1_ = "";

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";

    [DebuggerNonUserCode]
    public ObjectiveUnHoveredMessageDataContract() {
    }

    [DebuggerNonUserCode]
    public ObjectiveUnHoveredMessageDataContract(ObjectiveUnHoveredMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      // Sharing string references is enough for an independent copy because strings are immutable.
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [DebuggerNonUserCode]
    public static MessageParser<ObjectiveUnHoveredMessageDataContract> Parser {
      get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[484]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ObjectiveUnHoveredMessageDataContract Clone() {
      return new ObjectiveUnHoveredMessageDataContract(this);
    }

    [DebuggerNonUserCode]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [DebuggerNonUserCode]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException when given null, which keeps the never-null
        // rule that the Length checks depend on.
        actingObjectGuid1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCode]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ObjectiveUnHoveredMessageDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(ObjectiveUnHoveredMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // Strings are compared by content with ordinal comparison.
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      // Skipping empty strings keeps a default instance's hash at 1, in line with Equals.
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // Tag 18 is (2 << 3) | 2, meaning field 2 as a length-delimited value: the UTF-8 byte
        // length followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        // Tag 26 is (3 << 3) | 2, meaning field 3, length-delimited.
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, MessageIndex1 = 5 adds 1 + 1 = 2 bytes; a negative value is sign-extended
        // to a 10-byte varint and adds 11.
        size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // Counts the length prefix plus the UTF-8 bytes, so "abc" adds 1 + (1 + 3) = 5.
        size += 1 + CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ObjectiveUnHoveredMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only set values are copied, so merging never resets a field here to zero or empty.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; for a repeated field, the last
      // value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with other tags are skipped and not retained.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly MessageParser<ObjectiveUnHoveredMessageDataContract> _parser = new MessageParser<ObjectiveUnHoveredMessageDataContract>(() => new ObjectiveUnHoveredMessageDataContract());
  }
}
