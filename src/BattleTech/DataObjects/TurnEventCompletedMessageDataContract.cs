/*
 * Holds one protocol-buffer message made of an int index and three string object identifiers, and
 * implements the Google.Protobuf IMessage contract for parsing, serializing, copying and
 * comparing. Parser and MergeFrom(CodedInputStream) read the tagged wire fields into the backing
 * fields, and CalculateSize with WriteTo turns them back into wire data. Any field at its default
 * of zero or empty string is left out when writing, skipped when hashing, and ignored as a source
 * when merging. The field marked obsolete is still carried through every one of these operations
 * as field 2.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

#region Messages
public sealed class TurnEventCompletedMessageDataContract : pb::IMessage<TurnEventCompletedMessageDataContract> {
  /// <summary>
  /// The parser builds a new all-default instance through the parameterless constructor before
  /// merging in the input bytes.
  /// </summary>
  private static readonly pb::MessageParser<TurnEventCompletedMessageDataContract> _parser = new pb::MessageParser<TurnEventCompletedMessageDataContract>(() => new TurnEventCompletedMessageDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TurnEventCompletedMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is fetched by its position in the reflection descriptor's message list, so
    // this index depends on the message order in that descriptor.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[253]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TurnEventCompletedMessageDataContract() {
  }

  /// <summary>
  /// Assigns all four backing fields directly; string references can be shared because strings are
  /// immutable, so the copy stays independent.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TurnEventCompletedMessageDataContract(TurnEventCompletedMessageDataContract other) : this() {
    messageIndex1_ = other.messageIndex1_;
    objectGUID1_ = other.objectGUID1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TurnEventCompletedMessageDataContract Clone() {
    return new TurnEventCompletedMessageDataContract(this);
  }

  /// <summary>
  /// Field number 1 is an int32 sent as a varint, which is why its tag is 8.
  /// </summary>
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
  /// Field 2 still has its place on the wire, so the actor and target fields keep numbers 3 and 4.
  /// </summary>
  public const int ObjectGUID1FieldNumber = 2;
  private string objectGUID1_ = "";
  /// <summary>
  /// Use of this property raises a compiler warning, yet Equals, GetHashCode, WriteTo and both
  /// merges still handle it.
  /// </summary>
  [global::System.Obsolete]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ObjectGUID1 {
    get { return objectGUID1_; }
    set {
      // The null check throws on null, so every string field always holds a string, possibly
      // empty.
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
  /// Tag 34 in WriteTo and MergeFrom comes from this field number: (4 &lt;&lt; 3) | 2.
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
    return Equals(other as TurnEventCompletedMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TurnEventCompletedMessageDataContract other) {
    // Null is never equal; a reference to itself is equal at once; otherwise all four fields must
    // match.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MessageIndex1 != other.MessageIndex1) return false;
    // The obsolete field counts toward equality, so two messages differing only there are unequal.
    if (ObjectGUID1 != other.ObjectGUID1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Hash starts at 1 and XORs each non-default field's hash; a message with only MessageIndex1 =
    // 0 and empty strings returns 1.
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
    // Writes in field order, skipping defaults, so an all-default message writes zero bytes.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    if (ObjectGUID1.Length != 0) {
      // Tag 18 is (2 << 3) | 2, a length-delimited string.
      output.WriteRawTag(18);
      output.WriteString(ObjectGUID1);
    }
    if (ActingObjectGuid1.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(AffectedObjectGuid1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must agree with WriteTo byte for byte; each field adds one tag byte plus its value, so
    // MessageIndex1 = 5 adds 1 + 1 = 2 and a string "abc" adds 1 + 1 + 3 = 5.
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
  public void MergeFrom(TurnEventCompletedMessageDataContract other) {
    // Passing null does nothing.
    if (other == null) {
      return;
    }
    // Only non-default source values are copied over, so a merge never resets a field that is
    // already set.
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
    // ReadTag returns 0 once the input is used up, ending the loop; a field seen twice keeps its
    // last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Unrecognised tags are skipped and not stored, so they are lost on re-serialization.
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
