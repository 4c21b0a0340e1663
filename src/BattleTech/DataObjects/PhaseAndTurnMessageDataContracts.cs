/*
 * Defines four protobuf message classes. Three of them share one shape: an int index plus three
 * strings under field numbers 1 to 4. The fourth holds only the int. Each class encodes itself
 * with WriteTo and predicts the byte count with CalculateSize, which must agree with WriteTo.
 * Bytes are read back through MergeFrom(CodedInputStream), normally reached via the static Parser.
 * Fields left at zero or empty are never written, so a receiver cannot tell an explicit default
 * from an absent field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#region Messages
/// <summary>
/// String fields start as "" and can never become null because each setter rejects null. That is
/// why Equals, GetHashCode and the serializers read .Length without a null check.
/// </summary>
public sealed class PhaseEndMessageDataContract : pb::IMessage<PhaseEndMessageDataContract> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PhaseEndMessageDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PhaseEndMessageDataContract(PhaseEndMessageDataContract other) : this() {
    messageIndex1_ = other.messageIndex1_;
    turnActorGUID1_ = other.turnActorGUID1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PhaseEndMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's descriptor at position 230 in the shared reflection descriptor's
    // message list. The index must match this type's place in that list, or reflection and JSON
    // output describe the wrong message.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[230]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PhaseEndMessageDataContract Clone() {
    return new PhaseEndMessageDataContract(this);
  }

  /// <summary>Field number for the "messageIndex1" field.</summary>
  public const int MessageIndex1FieldNumber = 1;
  /// <summary>
  /// Zero counts as unset: WriteTo, CalculateSize and both MergeFrom overloads skip it.
  /// </summary>
  private int messageIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      messageIndex1_ = value;
    }
  }

  /// <summary>Field number for the "turnActorGUID1" field.</summary>
  public const int TurnActorGUID1FieldNumber = 2;
  private string turnActorGUID1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TurnActorGUID1 {
    get { return turnActorGUID1_; }
    set {
      // CheckNotNull throws ArgumentNullException on null before the field changes, so a failed
      // assignment keeps the old value. Assign "" to clear the field.
      turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "actingObjectGuid1" field.</summary>
  public const int ActingObjectGuid1FieldNumber = 3;
  private string actingObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActingObjectGuid1 {
    get { return actingObjectGuid1_; }
    set {
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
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
    // The as cast yields null for any other type, including the look-alike classes in this file. A
    // PhaseEndCompleteMessageDataContract with identical values is therefore unequal.
    return Equals(other as PhaseEndMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PhaseEndMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // string != compares by value with ordinal rules, so GUID strings differing only in letter
    // case make two messages unequal.
    if (MessageIndex1 != other.MessageIndex1) return false;
    if (TurnActorGUID1 != other.TurnActorGUID1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each non-default field's hash, so an all-default message hashes to
    // 1. Equal messages always give equal hashes. Two string fields holding the same text cancel
    // each other out, which only adds collisions.
    int hash = 1;
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
    if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
    if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text, built from the descriptor, for logs and debugging. It is not the wire
    // encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each tag is (field number << 3) | wire type. So 8 is field 1 as a varint, and 18, 26 and 34
    // are fields 2, 3 and 4 as length-delimited strings. An all-default message writes zero bytes.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      // Positive values take one to five varint bytes. Negative values are sign-extended and
      // always take ten.
      output.WriteInt32(MessageIndex1);
    }
    if (TurnActorGUID1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(TurnActorGUID1);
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
    // Each present field costs one tag byte plus its payload. Example: MessageIndex1 = 300 costs 1
    // + 2 = 3, and TurnActorGUID1 = "abc" costs 1 + (1 length byte + 3) = 5. With the other
    // strings empty, the total is 8.
    int size = 0;
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    if (TurnActorGUID1.Length != 0) {
      // ComputeStringSize counts UTF-8 bytes plus the varint length prefix, so non-ASCII text
      // makes the size exceed string.Length.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TurnActorGUID1);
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
  public void MergeFrom(PhaseEndMessageDataContract other) {
    // A null source is a no-op, not an error.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never reset a field to 0 or "". Merging
    // {MessageIndex1 = 0, TurnActorGUID1 = "x"} into {MessageIndex1 = 5} gives {5, "x"}.
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
    if (other.TurnActorGUID1.Length != 0) {
      TurnActorGUID1 = other.TurnActorGUID1;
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
    // ReadTag returns 0 at end of input, which ends the loop. A field that appears twice in the
    // stream is assigned twice, so the last value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Covers an unknown field number, or a known number with an unexpected wire type, such
          // as tag 10 for field 1. The value is consumed and discarded; nothing keeps it, so
          // re-encoding loses it.
          input.SkipLastField();
          break;
        case 8: {
          MessageIndex1 = input.ReadInt32();
          break;
        }
        case 18: {
          // String values pass through the public setter, so the never-null rule also holds for
          // parsed data.
          TurnActorGUID1 = input.ReadString();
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

  /// <summary>
  /// Gives each parse a fresh empty instance, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<PhaseEndMessageDataContract> _parser = new pb::MessageParser<PhaseEndMessageDataContract>(() => new PhaseEndMessageDataContract());
}

/// <summary>
/// Field numbers, tags and behaviour match PhaseEndMessageDataContract one for one. Bytes written
/// by either class parse cleanly as the other; only type identity and descriptor slot differ.
/// </summary>
public sealed class PhaseEndCompleteMessageDataContract : pb::IMessage<PhaseEndCompleteMessageDataContract> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PhaseEndCompleteMessageDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PhaseEndCompleteMessageDataContract(PhaseEndCompleteMessageDataContract other) : this() {
    // A field added to this type must be copied here as well, or Clone returns an incomplete
    // message.
    messageIndex1_ = other.messageIndex1_;
    turnActorGUID1_ = other.turnActorGUID1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PhaseEndCompleteMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Hard-coded slot 231; the four classes here use 230 to 233. Each must stay distinct and
    // aligned with the order of the descriptor's message list.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[231]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PhaseEndCompleteMessageDataContract Clone() {
    return new PhaseEndCompleteMessageDataContract(this);
  }

  /// <summary>Field number for the "messageIndex1" field.</summary>
  public const int MessageIndex1FieldNumber = 1;
  private int messageIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      messageIndex1_ = value;
    }
  }

  /// <summary>Field number for the "turnActorGUID1" field.</summary>
  public const int TurnActorGUID1FieldNumber = 2;
  private string turnActorGUID1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TurnActorGUID1 {
    get { return turnActorGUID1_; }
    set {
      // Parsed strings also arrive through this setter, keeping the never-null rule for decoded
      // data.
      turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "actingObjectGuid1" field.</summary>
  public const int ActingObjectGuid1FieldNumber = 3;
  private string actingObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActingObjectGuid1 {
    get { return actingObjectGuid1_; }
    set {
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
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
    // Returns false for null, for PhaseEndMessageDataContract and for every other type, whatever
    // their field values.
    return Equals(other as PhaseEndCompleteMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PhaseEndCompleteMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // MessageIndex1 is compared first, so messages with different indexes are rejected before any
    // string comparison.
    if (MessageIndex1 != other.MessageIndex1) return false;
    if (TurnActorGUID1 != other.TurnActorGUID1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Int32.GetHashCode returns the value itself. So a message with only MessageIndex1 = 7 set
    // hashes to 1 ^ 7 = 6, and an all-default one to 1.
    int hash = 1;
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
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
    // Ascending field order keeps output byte-identical for equal messages, though parsers accept
    // fields in any order.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    if (TurnActorGUID1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(TurnActorGUID1);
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
    int size = 0;
    if (MessageIndex1 != 0) {
      // MessageIndex1 = -1 costs 1 + 10 = 11 bytes, and 0 costs nothing because it is skipped. A
      // value of 127 costs 2, while 128 costs 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    if (TurnActorGUID1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TurnActorGUID1);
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
  public void MergeFrom(PhaseEndCompleteMessageDataContract other) {
    // Null leaves this instance untouched.
    if (other == null) {
      return;
    }
    // A zero or empty value in the source is treated as absent, so this instance keeps its own
    // value for that field.
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
    if (other.TurnActorGUID1.Length != 0) {
      TurnActorGUID1 = other.TurnActorGUID1;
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
    // If the stream is truncated or malformed, CodedInputStream throws mid-loop. Fields already
    // read stay set on this instance.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Skipping, rather than failing, lets this class read messages that carry extra fields
          // it does not declare.
          input.SkipLastField();
          break;
        case 8: {
          MessageIndex1 = input.ReadInt32();
          break;
        }
        case 18: {
          TurnActorGUID1 = input.ReadString();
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

  /// <summary>
  /// Static and created once; Parser returns this same object on every call.
  /// </summary>
  private static readonly pb::MessageParser<PhaseEndCompleteMessageDataContract> _parser = new pb::MessageParser<PhaseEndCompleteMessageDataContract>(() => new PhaseEndCompleteMessageDataContract());
}

/// <summary>
/// Same layout as the two classes above, under descriptor slot 232. Because each is a separate
/// type, a value of one cannot be passed where another is expected.
/// </summary>
public sealed class TurnActorActivateMessageDataContract : pb::IMessage<TurnActorActivateMessageDataContract> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TurnActorActivateMessageDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TurnActorActivateMessageDataContract(TurnActorActivateMessageDataContract other) : this() {
    // Copies all four fields; the new object is independent, so later setter calls on either side
    // do not affect the other.
    messageIndex1_ = other.messageIndex1_;
    turnActorGUID1_ = other.turnActorGUID1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TurnActorActivateMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Slot 232 in the shared descriptor list.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[232]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TurnActorActivateMessageDataContract Clone() {
    return new TurnActorActivateMessageDataContract(this);
  }

  /// <summary>Field number for the "messageIndex1" field.</summary>
  public const int MessageIndex1FieldNumber = 1;
  private int messageIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      messageIndex1_ = value;
    }
  }

  /// <summary>Field number for the "turnActorGUID1" field.</summary>
  public const int TurnActorGUID1FieldNumber = 2;
  private string turnActorGUID1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TurnActorGUID1 {
    get { return turnActorGUID1_; }
    set {
      // Rejecting null here is what lets WriteTo and CalculateSize use .Length unguarded.
      turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "actingObjectGuid1" field.</summary>
  public const int ActingObjectGuid1FieldNumber = 3;
  private string actingObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActingObjectGuid1 {
    get { return actingObjectGuid1_; }
    set {
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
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
    // Routes to the typed overload; a non-matching object becomes null there and compares unequal.
    return Equals(other as TurnActorActivateMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TurnActorActivateMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // All four fields must match. For example, {1, "a", "", ""} and {1, "a", "", "b"} are unequal,
    // even though both have the same index and actor string.
    if (MessageIndex1 != other.MessageIndex1) return false;
    if (TurnActorGUID1 != other.TurnActorGUID1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their default add nothing, matching the encoder, which also omits them.
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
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
    // Tag 8 followed by the varint; for MessageIndex1 = 1 the bytes written are 8 then 1.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
    if (TurnActorGUID1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(TurnActorGUID1);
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
    int size = 0;
    if (MessageIndex1 != 0) {
      // Must stay in step with WriteTo's conditions, since callers use this size to allocate or
      // prefix the encoded output.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    if (TurnActorGUID1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TurnActorGUID1);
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
  public void MergeFrom(TurnActorActivateMessageDataContract other) {
    // Null input returns at once; no field is cleared.
    if (other == null) {
      return;
    }
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
    if (other.TurnActorGUID1.Length != 0) {
      TurnActorGUID1 = other.TurnActorGUID1;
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
    // Reads until the input is exhausted. One call can therefore absorb several concatenated
    // encodings, with later values overwriting earlier ones.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Only the exact tag 8 selects this field; other wire types for field 1 fall to default.
        case 8: {
          MessageIndex1 = input.ReadInt32();
          break;
        }
        case 18: {
          TurnActorGUID1 = input.ReadString();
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

  /// <summary>
  /// Factory for empty instances used by Parser for this type.
  /// </summary>
  private static readonly pb::MessageParser<TurnActorActivateMessageDataContract> _parser = new pb::MessageParser<TurnActorActivateMessageDataContract>(() => new TurnActorActivateMessageDataContract());
}

/// <summary>
/// Carries only MessageIndex1 under field number 1. Bytes from the four-field classes parse into
/// it, with their three strings skipped by the default branch.
/// </summary>
public sealed class ReadyToMoveMessageDataContract : pb::IMessage<ReadyToMoveMessageDataContract> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReadyToMoveMessageDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReadyToMoveMessageDataContract(ReadyToMoveMessageDataContract other) : this() {
    // Only one field to copy; any field added later must be copied here too.
    messageIndex1_ = other.messageIndex1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ReadyToMoveMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Slot 233, the last of the four slots these classes use.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[233]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReadyToMoveMessageDataContract Clone() {
    return new ReadyToMoveMessageDataContract(this);
  }

  /// <summary>Field number for the "messageIndex1" field.</summary>
  public const int MessageIndex1FieldNumber = 1;
  private int messageIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int MessageIndex1 {
    get { return messageIndex1_; }
    set {
      // Any int is accepted; no range check exists, so negative values are stored and encoded as
      // ten-byte varints.
      messageIndex1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Even with the same MessageIndex1, a message of the four-field classes is never equal to this
    // one.
    return Equals(other as ReadyToMoveMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ReadyToMoveMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The only field, so two instances with the same index are equal.
    if (MessageIndex1 != other.MessageIndex1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Returns 1 when the index is 0, otherwise 1 XOR the index, e.g. 1 ^ 4 = 5.
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // When the index is 0, nothing is written and the encoded message is empty.
    if (MessageIndex1 != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MessageIndex1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (MessageIndex1 != 0) {
      // Result is 0 for index 0, otherwise 1 plus 1 to 10 varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ReadyToMoveMessageDataContract other) {
    // A null source does nothing.
    if (other == null) {
      return;
    }
    // A zero index in the source never overwrites a set index here.
    if (other.MessageIndex1 != 0) {
      MessageIndex1 = other.MessageIndex1;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag reports end of input with 0.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags 18, 26 and 34 from the four-field layout land here and are discarded.
          input.SkipLastField();
          break;
        case 8: {
          MessageIndex1 = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Shared static factory backing Parser for this type.
  /// </summary>
  private static readonly pb::MessageParser<ReadyToMoveMessageDataContract> _parser = new pb::MessageParser<ReadyToMoveMessageDataContract>(() => new ReadyToMoveMessageDataContract());
}

#endregion
}

#endregion Designer generated code
