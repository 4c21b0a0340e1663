/*
 * Holds one protocol-buffer message made of an int index and three string object identifiers, one
 * of them marked obsolete, and implements the Google.Protobuf IMessage contract. Parser and
 * MergeFrom(CodedInputStream) fill the fields from tagged wire data, while CalculateSize and
 * WriteTo produce that data, skipping any field still at zero or empty string. The obsolete field
 * takes part in every operation just like the others: it is still copied, compared, hashed, merged
 * and serialized as field 2. Equality, hashing and merging treat defaults the same way
 * serialization does.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

#region Messages
public sealed class FloatieMessageDataContract : pb::IMessage<FloatieMessageDataContract> {
  /// <summary>
  /// Each parse begins with a fresh all-default instance from this factory, and the input is then
  /// merged into it.
  /// </summary>
  private static readonly pb::MessageParser<FloatieMessageDataContract> _parser = new pb::MessageParser<FloatieMessageDataContract>(() => new FloatieMessageDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<FloatieMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Resolves the descriptor by position in the reflection descriptor's message list; this index
    // has to follow the order of messages in that descriptor.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[254]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FloatieMessageDataContract() {
  }

  /// <summary>
  /// The copy constructor assigns every backing field, including the obsolete one, so Clone keeps
  /// all four values.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FloatieMessageDataContract(FloatieMessageDataContract other) : this() {
    messageIndex1_ = other.messageIndex1_;
    objectGUID1_ = other.objectGUID1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FloatieMessageDataContract Clone() {
    return new FloatieMessageDataContract(this);
  }

  public const int MessageIndex1FieldNumber = 1;
  private int messageIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      messageIndex1_ = value;
    }
  }

  /// <summary>
  /// Field 2 keeps its wire number even though its property is obsolete, which keeps the later
  /// fields at 3 and 4.
  /// </summary>
  public const int ObjectGUID1FieldNumber = 2;
  private string objectGUID1_ = "";
  /// <summary>
  /// Marked obsolete, so code that uses the property gets a compiler warning, but the serialization
  /// methods here still read and write it.
  /// </summary>
  [global::System.Obsolete]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ObjectGUID1 {
    get { return objectGUID1_; }
    set {
      // A null value throws, so the Length checks in WriteTo, CalculateSize and MergeFrom never
      // see null.
      objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int ActingObjectGuid1FieldNumber = 3;
  private string actingObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActingObjectGuid1 {
    get { return actingObjectGuid1_; }
    set {
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Field 4 with the length-delimited wire type gives tag 34, as used in WriteTo and MergeFrom.
  /// </summary>
  public const int AffectedObjectGuid1FieldNumber = 4;
  private string affectedObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AffectedObjectGuid1 {
    get { return affectedObjectGuid1_; }
    set {
      affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as FloatieMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(FloatieMessageDataContract other) {
    // A null argument is unequal, and the same reference is equal without comparing any fields.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MessageIndex1 != other.MessageIndex1) return false;
    // Strings compare by ordinal value, so matching text in separate instances counts as equal.
    if (ObjectGUID1 != other.ObjectGUID1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR over non-default fields only, starting from 1; an empty message hashes to 1, and because
    // XOR ignores order, swapping the same text between two string fields gives the same hash.
    int hash = 1;
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
    if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
    if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each field is written only when it is non-default, in ascending field order; a reader
    // accepts any order anyway.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    if (ObjectGUID1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ObjectGUID1);
    }
    if (ActingObjectGuid1.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      output.WriteRawTag(34);
      // Tag 34 is (4 << 3) | 2, the length-delimited wire type.
      output.WriteString(AffectedObjectGuid1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The total must match exactly what WriteTo emits: one tag byte per present field plus the
    // value, with a string adding its length prefix, so "ab" adds 1 + 1 + 2 = 4.
    int size = 0;
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    if (ObjectGUID1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectGUID1);
    }
    if (ActingObjectGuid1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(FloatieMessageDataContract other) {
    // A null source makes the merge a no-op.
    if (other == null) {
      return;
    }
    // Default values in the source are ignored, so merging never clears a field that is already
    // set.
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
    if (other.ObjectGUID1.Length != 0) {
      ObjectGUID1 = other.ObjectGUID1;
    }
    if (other.ActingObjectGuid1.Length != 0) {
      ActingObjectGuid1 = other.ActingObjectGuid1;
    }
    if (other.AffectedObjectGuid1.Length != 0) {
      AffectedObjectGuid1 = other.AffectedObjectGuid1;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Fields are read until ReadTag returns 0 at the end of input; a repeated field keeps the last
    // value read.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Tags not listed below are skipped without being kept, so they vanish if the message is
        // written again.
        input.SkipLastField();
        break;
      case 8: {
        MessageIndex1 = input.ReadInt32();
        break;
      }
      case 18: {
        ObjectGUID1 = input.ReadString();
        break;
      }
      case 26: {
        ActingObjectGuid1 = input.ReadString();
        break;
      }
      case 34: {
        AffectedObjectGuid1 = input.ReadString();
        break;
      }
    }
    }
  }

}
#endregion

}

#endregion Designer generated code
