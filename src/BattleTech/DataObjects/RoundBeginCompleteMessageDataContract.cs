/*
 * Defines three protobuf message classes that share one layout: an int index and three strings,
 * each with a fixed field number. A static parser builds empty instances for decoding, and the
 * string setters reject null. WriteTo and CalculateSize emit or measure only non-default fields,
 * in field-number order, and the two MergeFrom overloads fill an instance either from another
 * instance or from a coded stream. Because zero and the empty string are never written, a decoded
 * message cannot tell an unset field from one set to its default. Each class's Descriptor points
 * at a fixed slot in a shared reflection descriptor, so that slot must match the schema's message
 * order.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// The members below copy, compare, hash, serialize and parse this message's four fields. The tag
  /// numbers are written into the code itself, so changing a field number here alone breaks
  /// compatibility with bytes already encoded.
  /// </summary>
  public sealed class RoundBeginCompleteMessageDataContract : pb::IMessage<RoundBeginCompleteMessageDataContract> {
    /// <summary>
    /// One parser instance is shared by all callers, and its factory lambda supplies a fresh empty
    /// message for each parse, so parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<RoundBeginCompleteMessageDataContract> _parser = new pb::MessageParser<RoundBeginCompleteMessageDataContract>(() => new RoundBeginCompleteMessageDataContract());
    public static pb::MessageParser<RoundBeginCompleteMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by position 227 in the shared file descriptor's message list. The index
      // must match this message's place in that list, or reflection and the JSON output of
      // ToString will describe the wrong type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[227]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding a plain IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoundBeginCompleteMessageDataContract() {
    }

    /// <summary>
    /// Copies the backing fields directly and skips the setters' null checks. Sharing the string
    /// references is harmless because .NET strings are immutable, so a later edit to either message
    /// never affects the other.
    /// </summary>
    public RoundBeginCompleteMessageDataContract(RoundBeginCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      turnActorGUID1_ = other.turnActorGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public RoundBeginCompleteMessageDataContract Clone() {
      return new RoundBeginCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default for an int32, so WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all treat a zero value as unset.
    /// </summary>
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "TurnActorGUID1" field.</summary>
    public const int TurnActorGUID1FieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, which lets every member below test Length
    /// without a null check; the setter keeps that invariant.
    /// </summary>
    private string turnActorGUID1_ = "";
    public string TurnActorGUID1 {
      get { return turnActorGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the only way to clear this field
        // is to assign an empty string.
        turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = "";
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = "";
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoundBeginCompleteMessageDataContract);
    }

    /// <summary>
    /// Compares field by field. String != is ordinal and case-sensitive, so two GUID texts that
    /// differ only in letter case count as different.
    /// </summary>
    public bool Equals(RoundBeginCompleteMessageDataContract other) {
      // A null argument is never equal, and that includes the null produced when the object
      // overload's cast fails.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (TurnActorGUID1 != other.TurnActorGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so an all-default message hashes to
      // 1. Equal messages hold equal values and therefore hash alike.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders a JSON form for logging and debugging, built from the descriptor above.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a tag byte followed by its payload.
    /// Default values are skipped entirely, so an all-default message writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 shifted left three bits, combined with wire type 0 (varint): (1 << 3) |
        // 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (TurnActorGUID1.Length != 0) {
        // Tag 18 is (2 << 3) | 2, meaning field 2 with wire type 2 (length-delimited). Fields 3
        // and 4 follow the same rule, giving 26 and 34.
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

    /// <summary>
    /// Must mirror WriteTo case for case, because the library sizes its output buffer from this
    /// value before writing. Any field written there but not counted here, or the reverse, makes
    /// the two disagree.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // The leading 1 is the tag byte, which fits in one byte for field numbers up to 15.
        // Example: MessageIndex1 = 300 needs a two-byte varint, so this adds 3; a negative value
        // is sign-extended to 10 varint bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (TurnActorGUID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a 36-character ASCII
        // GUID adds 1 + 1 + 36 = 38.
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

    /// <summary>
    /// Overwrites only the fields the other message holds at non-default values, so merging can
    /// never reset a field to zero or empty. A null source leaves this message unchanged.
    /// </summary>
    public void MergeFrom(RoundBeginCompleteMessageDataContract other) {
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

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0, assigning each known field as it appears. If a
    /// field occurs more than once, the last value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are consumed and discarded, and so is a known field number sent with an
            // unexpected wire type (field 1 as length-delimited gives tag 10). Data carrying extra
            // fields therefore still parses, but those fields are lost on re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // Decodes a varint length prefix, then that many bytes as UTF-8, and assigns the
            // result through the property.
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
  }

  /// <summary>
  /// Same four-field layout and wire format as RoundBeginCompleteMessageDataContract; only the type
  /// and its descriptor slot differ, so bytes encoded from one parse without error as the other.
  /// </summary>
  public sealed class PhaseBeginMessageDataContract : pb::IMessage<PhaseBeginMessageDataContract> {
    private static readonly pb::MessageParser<PhaseBeginMessageDataContract> _parser = new pb::MessageParser<PhaseBeginMessageDataContract>(() => new PhaseBeginMessageDataContract());
    public static pb::MessageParser<PhaseBeginMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Slot 228 must match this message's position in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[228]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PhaseBeginMessageDataContract() {
    }

    /// <summary>
    /// Copies field for field. A field added to this class must also be copied here, or Clone will
    /// drop it.
    /// </summary>
    public PhaseBeginMessageDataContract(PhaseBeginMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      turnActorGUID1_ = other.turnActorGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public PhaseBeginMessageDataContract Clone() {
      return new PhaseBeginMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "TurnActorGUID1" field.</summary>
    public const int TurnActorGUID1FieldNumber = 2;
    private string turnActorGUID1_ = "";
    public string TurnActorGUID1 {
      get { return turnActorGUID1_; }
      set {
        turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = "";
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = "";
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The cast yields null for any other type, so a RoundBeginCompleteMessageDataContract holding
    /// identical values is still not equal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as PhaseBeginMessageDataContract);
    }

    public bool Equals(PhaseBeginMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (TurnActorGUID1 != other.TurnActorGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Example: MessageIndex1 = 5, TurnActorGUID1 = "ab" and the rest empty writes the bytes 8, 5,
    /// 18, 2, 'a', 'b'. That is six bytes, matching CalculateSize's 2 + 4.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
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

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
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

    /// <summary>
    /// Merging an update into a template keeps the template's values wherever the update leaves a
    /// field at its default.
    /// </summary>
    public void MergeFrom(PhaseBeginMessageDataContract other) {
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

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping instead of throwing lets this reader accept input written with fields it
            // does not know.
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
  }

  /// <summary>
  /// A third class with the same layout. Each class hardcodes its own tags, so changing a field
  /// number or type in one leaves the others as they are.
  /// </summary>
  public sealed class PhaseBeginCompleteMessageDataContract : pb::IMessage<PhaseBeginCompleteMessageDataContract> {
    private static readonly pb::MessageParser<PhaseBeginCompleteMessageDataContract> _parser = new pb::MessageParser<PhaseBeginCompleteMessageDataContract>(() => new PhaseBeginCompleteMessageDataContract());
    public static pb::MessageParser<PhaseBeginCompleteMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Slot 229 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[229]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PhaseBeginCompleteMessageDataContract() {
    }

    public PhaseBeginCompleteMessageDataContract(PhaseBeginCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      turnActorGUID1_ = other.turnActorGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public PhaseBeginCompleteMessageDataContract Clone() {
      return new PhaseBeginCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "TurnActorGUID1" field.</summary>
    public const int TurnActorGUID1FieldNumber = 2;
    private string turnActorGUID1_ = "";
    public string TurnActorGUID1 {
      get { return turnActorGUID1_; }
      set {
        turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = "";
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = "";
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as PhaseBeginCompleteMessageDataContract);
    }

    public bool Equals(PhaseBeginCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (TurnActorGUID1 != other.TurnActorGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    /// <summary>
    /// The hash is built from mutable fields, so changing a property after the message is used as a
    /// dictionary key or set member leaves it in the wrong bucket.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Must produce exactly the byte count CalculateSize reports, since the output is sized from
    /// that number first.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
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

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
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

    /// <summary>
    /// Skips defaults, so it cannot copy an instance exactly; use Clone when empty fields must be
    /// copied too.
    /// </summary>
    public void MergeFrom(PhaseBeginCompleteMessageDataContract other) {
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

    /// <summary>
    /// Reading stops when ReadTag returns 0, which marks the end of the input available to this
    /// message.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // ReadInt32 reads a varint and truncates it to 32 bits, so the 10-byte encoding that
            // WriteTo produces for a negative value round-trips to the same int.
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
  }
  #endregion
}
