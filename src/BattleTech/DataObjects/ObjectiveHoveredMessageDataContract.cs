/*
 * Carries an int32 MessageIndex1 and two strings, ActingObjectGuid1 and AffectedObjectGuid1, as
 * protobuf fields 1 to 3, and implements IMessage so Google.Protobuf can encode, decode, copy and
 * compare it. The strings start empty and their setters reject null, so every method can read
 * Length without a null check. Zero and the empty string count as unset, so encoding, sizing,
 * hashing and MergeFrom(other) skip them. WriteTo emits fields in field-number order, and
 * CalculateSize mirrors its conditions so the reported size matches the bytes written.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.Diagnostics;

namespace BattleTech.DataObjects
{
  public sealed class ObjectiveHoveredMessageDataContract : IMessage<ObjectiveHoveredMessageDataContract> {
    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Initialised to empty rather than null, so Length and comparisons work before anything is
    /// assigned.
    /// </summary>
    private string actingObjectGuid1_ = "";

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";

    [DebuggerNonUserCode]
    public ObjectiveHoveredMessageDataContract() {
    }

    [DebuggerNonUserCode]
    public ObjectiveHoveredMessageDataContract(ObjectiveHoveredMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      // Strings are immutable, so copying the references gives a copy that changes independently.
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [DebuggerNonUserCode]
    public static MessageParser<ObjectiveHoveredMessageDataContract> Parser {
      get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[483]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ObjectiveHoveredMessageDataContract Clone() {
      return new ObjectiveHoveredMessageDataContract(this);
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
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule that
        // WriteTo, CalculateSize, GetHashCode and MergeFrom rely on.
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
      return Equals(other as ObjectiveHoveredMessageDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(ObjectiveHoveredMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // The string != operator compares contents ordinally, not references.
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      // Empty strings are skipped like zero, so a default instance hashes to 1.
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
        // Tag 18 is (2 << 3) | 2, meaning field 2, length-delimited; WriteString writes the UTF-8
        // byte count and then the bytes.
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
        size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" gives 1 + (1 +
        // 3) = 5 bytes.
        size += 1 + CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ObjectiveHoveredMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero or empty value in other never overwrites or clears a value here; only set values
      // are copied over.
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
      // ReadTag returns 0 at the end of the input; a field that appears more than once keeps the
      // last value read.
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

    private static readonly MessageParser<ObjectiveHoveredMessageDataContract> _parser = new MessageParser<ObjectiveHoveredMessageDataContract>(() => new ObjectiveHoveredMessageDataContract());
  }
}
