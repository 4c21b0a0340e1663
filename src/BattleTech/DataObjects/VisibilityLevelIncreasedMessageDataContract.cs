/*
 * Holds one protocol-buffer message made of an int index and two string object identifiers, and
 * implements the Google.Protobuf IMessage contract. Wire data comes in through Parser or
 * MergeFrom(CodedInputStream) and goes out through CalculateSize and WriteTo, which must agree on
 * which fields are present and on their encoded size. A field at zero or empty string counts as
 * absent: it is not written, not hashed, and not copied by MergeFrom(other). Copying and equality
 * cover all three fields.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

#region Messages
public sealed class VisibilityLevelIncreasedMessageDataContract : pb::IMessage<VisibilityLevelIncreasedMessageDataContract> {
  /// <summary>
  /// Each parse begins from a fresh default instance made by this factory, and the input is merged
  /// into it afterwards.
  /// </summary>
  private static readonly pb::MessageParser<VisibilityLevelIncreasedMessageDataContract> _parser = new pb::MessageParser<VisibilityLevelIncreasedMessageDataContract>(() => new VisibilityLevelIncreasedMessageDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<VisibilityLevelIncreasedMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this type's descriptor by its position in the reflection descriptor's message list, so
    // the index must track the order of messages in that descriptor.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[256]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VisibilityLevelIncreasedMessageDataContract() {
  }

  /// <summary>
  /// Copies all three backing fields; sharing the string references still yields an independent
  /// copy because strings are immutable.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VisibilityLevelIncreasedMessageDataContract(VisibilityLevelIncreasedMessageDataContract other) : this() {
    messageIndex1_ = other.messageIndex1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VisibilityLevelIncreasedMessageDataContract Clone() {
    return new VisibilityLevelIncreasedMessageDataContract(this);
  }

  /// <summary>
  /// Field 1 as a varint gives tag 8: (1 &lt;&lt; 3) | 0.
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
      // Null throws here, which keeps both string fields non-null for the Length checks used in
      // writing, sizing and merging.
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
    return Equals(other as VisibilityLevelIncreasedMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(VisibilityLevelIncreasedMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Strings are compared by ordinal value after the null and same-reference shortcuts above.
    if (MessageIndex1 != other.MessageIndex1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in non-default fields only; because XOR ignores order, swapping
    // identical text between the two string fields leaves the hash unchanged.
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
    // Defaults are omitted, so an all-default message serializes to zero bytes.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    if (ActingObjectGuid1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(ActingObjectGuid1);
    }
    if (AffectedObjectGuid1.Length != 0) {
      output.WriteRawTag(26);
      // Tag 26 is (3 << 3) | 2, marking a length-delimited string for field 3.
      output.WriteString(AffectedObjectGuid1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors WriteTo exactly: one tag byte per present field plus its encoding; MessageIndex1 =
    // 200 adds 1 + 2 = 3, and a 36-character ASCII string adds 1 + 1 + 36 = 38.
    int size = 0;
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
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
  public void MergeFrom(VisibilityLevelIncreasedMessageDataContract other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Defaults in the source are skipped, so merging can set fields but never clear them.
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
    // The loop ends when ReadTag returns 0 at end of input; a field that appears more than once
    // keeps its last value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
      default:
        // Unknown tags are skipped and discarded, so they do not survive a later WriteTo.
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
