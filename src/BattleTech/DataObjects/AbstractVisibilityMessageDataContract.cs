/*
 * Holds one protocol-buffer message made of an int index and two string object identifiers, and
 * implements the Google.Protobuf IMessage contract so the library can parse, serialize, copy and
 * compare it. Input enters through Parser or MergeFrom(CodedInputStream), which reads tagged
 * fields until the stream ends. Output leaves through CalculateSize and WriteTo, which emit only
 * fields that differ from their defaults of zero or empty string. Equality, hashing and object
 * merging follow the same default-skipping rule, so a field holding its default is never written
 * and never overwrites anything on merge.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

#region Messages
public sealed class AbstractVisibilityMessageDataContract : pb::IMessage<AbstractVisibilityMessageDataContract> {
  /// <summary>
  /// The shared parser creates each instance through the parameterless constructor and then merges
  /// the input into it, so every parse starts from all-default fields.
  /// </summary>
  private static readonly pb::MessageParser<AbstractVisibilityMessageDataContract> _parser = new pb::MessageParser<AbstractVisibilityMessageDataContract>(() => new AbstractVisibilityMessageDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AbstractVisibilityMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this type's descriptor by its fixed position in the reflection descriptor's message
    // list, so the index must match the order of messages in that descriptor.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[255]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AbstractVisibilityMessageDataContract() {
  }

  /// <summary>
  /// Copying the string references is enough for an independent copy because strings are immutable;
  /// Clone depends on this constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AbstractVisibilityMessageDataContract(AbstractVisibilityMessageDataContract other) : this() {
    messageIndex1_ = other.messageIndex1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AbstractVisibilityMessageDataContract Clone() {
    return new AbstractVisibilityMessageDataContract(this);
  }

  /// <summary>
  /// Field number 1 combined with wire type 0 (varint) gives the tag 8 that WriteTo writes and
  /// MergeFrom matches.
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

  public const int ActingObjectGuid1FieldNumber = 2;
  private string actingObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActingObjectGuid1 {
    get { return actingObjectGuid1_; }
    set {
      // Null is rejected here with an exception, so the string fields are never null and the
      // Length checks in the other methods never meet null.
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int AffectedObjectGuid1FieldNumber = 3;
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
    return Equals(other as AbstractVisibilityMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AbstractVisibilityMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The string comparisons are by ordinal value, so two distinct instances holding the same text
    // are equal.
    if (MessageIndex1 != other.MessageIndex1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1 and
    // equal messages always hash alike.
    int hash = 1;
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
    // Tag 8 is (1 << 3) | 0; zero is the default and is left out entirely.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    if (ActingObjectGuid1.Length != 0) {
      // Tag 18 is (2 << 3) | 2, the length-delimited wire type used for strings.
      output.WriteRawTag(18);
      output.WriteString(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(AffectedObjectGuid1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Each present field costs one tag byte, since every tag here is below 128, plus its value;
    // MessageIndex1 = 300 takes 1 + 2 = 3 bytes, while a negative value takes 1 + 10 because it is
    // sign-extended to 64 bits.
    int size = 0;
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    if (ActingObjectGuid1.Length != 0) {
      // ComputeStringSize counts the length prefix as well as the UTF-8 bytes, so "abc" adds 1 + 1
      // + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AbstractVisibilityMessageDataContract other) {
    // Merging from null leaves this instance unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never reset a field back to zero or empty
    // string.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; when a field repeats, its last
    // occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Unknown tags are skipped and not stored, so writing this message back out drops them.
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

}
#endregion

}

#endregion Designer generated code
