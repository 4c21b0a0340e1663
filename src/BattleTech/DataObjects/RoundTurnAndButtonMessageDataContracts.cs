#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Message with an int index and four string fields numbered 1 to 5. Every string setter rejects
  /// null and every field starts as "", so the Length checks below can never meet a null.
  /// </summary>
  public sealed class TurnActorActivateCompleteMessageDataContract : pb::IMessage<TurnActorActivateCompleteMessageDataContract> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives each parse a fresh empty
    /// instance, so parsing never changes an existing message.
    /// </summary>
    private static readonly pb::MessageParser<TurnActorActivateCompleteMessageDataContract> _parser = new pb::MessageParser<TurnActorActivateCompleteMessageDataContract>(() => new TurnActorActivateCompleteMessageDataContract());
    public static pb::MessageParser<TurnActorActivateCompleteMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position 234 in the shared reflection descriptor's message
      // list; the next three classes use 235, 236 and 237, so reordering that list changes which
      // descriptor each class reports.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[234]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only a pb::IMessage reaches the same
    /// static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TurnActorActivateCompleteMessageDataContract() {
    }

    /// <summary>
    /// Copy constructor used by Clone; strings are immutable, so copying the references gives a
    /// message whose later changes do not affect the original.
    /// </summary>
    public TurnActorActivateCompleteMessageDataContract(TurnActorActivateCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      actorGUID1_ = other.actorGUID1_;
      turnActorGUID1_ = other.turnActorGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public TurnActorActivateCompleteMessageDataContract Clone() {
      return new TurnActorActivateCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "actorGUID1" field.</summary>
    public const int ActorGUID1FieldNumber = 2;
    private string actorGUID1_ = "";
    public string ActorGUID1 {
      get { return actorGUID1_; }
      set {
        // CheckNotNull throws on null, which keeps "" as the only empty value and makes the Length
        // tests in WriteTo, CalculateSize and MergeFrom valid.
        actorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "turnActorGUID1" field.</summary>
    public const int TurnActorGUID1FieldNumber = 3;
    private string turnActorGUID1_ = "";
    public string TurnActorGUID1 {
      get { return turnActorGUID1_; }
      set {
        turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "actingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 4;
    private string actingObjectGuid1_ = "";
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 5;
    private string affectedObjectGuid1_ = "";
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast turns null or any other type into null, which the typed overload reports as
    /// unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as TurnActorActivateCompleteMessageDataContract);
    }

    public bool Equals(TurnActorActivateCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == in C# is an ordinal value comparison, so "abc" and "ABC" count as different GUID
      // fields.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActorGUID1 != other.ActorGUID1) return false;
      if (TurnActorGUID1 != other.TurnActorGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    /// <summary>
    /// XORs the field hashes into a start value of 1, skipping fields at their default. Example:
    /// MessageIndex1 = 5 with every string empty gives 1 ^ 5 = 4, since an int hashes to itself.
    /// XOR ignores order, so two messages that swap equal values between two string fields hash
    /// alike while Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActorGUID1.Length != 0) hash ^= ActorGUID1.GetHashCode();
      if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON text meant for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the set fields in ascending field-number order, each as a one-byte tag followed by
    /// the value; a message with every field at its default writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActorGUID1.Length != 0) {
        // Tag 18 is (2 << 3) | 2; wire type 2 is length-delimited, so WriteString emits the UTF-8
        // byte count as a varint and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(ActorGUID1);
      }
      if (TurnActorGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TurnActorGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        // Tag 42 is (5 << 3) | 2, the last length-delimited field.
        output.WriteRawTag(42);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    /// <summary>
    /// Must match WriteTo field for field under the same conditions. Each tag costs one byte, which
    /// holds because every field number here is below 16, so (number &lt;&lt; 3) | type fits in one
    /// varint byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Example: 300 takes two varint bytes, so this field adds 3. A negative int is
        // sign-extended to ten bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActorGUID1.Length != 0) {
        // Example: "abc" is one length byte plus three UTF-8 bytes, so it adds 5 with its tag;
        // non-ASCII characters take several bytes each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActorGUID1);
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
    /// Copies only the fields that other holds at non-default values, and null merges nothing.
    /// Example: merging {0, "x"} for (MessageIndex1, ActorGUID1) into {7, "y"} gives {7, "x"}, so
    /// merging can never reset a field to 0 or "".
    /// </summary>
    public void MergeFrom(TurnActorActivateCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActorGUID1.Length != 0) {
        ActorGUID1 = other.ActorGUID1;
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
    /// Loops until ReadTag returns 0 at the end of input. A field that appears twice keeps its last
    /// value. A known field number sent with another wire type, such as field 1 as tag 10, does not
    /// match any case and is skipped like an unknown field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping instead of failing lets data carrying fields this class does not declare
            // still parse; those values are dropped, not kept.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ActorGUID1 = input.ReadString();
            break;
          }
          case 26: {
            TurnActorGUID1 = input.ReadString();
            break;
          }
          case 34: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as the class above without ActorGUID1, so the fields are renumbered 1 to 4. Here
  /// TurnActorGUID1 travels under tag 18, not 26, so bytes written by one class and read as the
  /// other land in different fields.
  /// </summary>
  public sealed class RoundEndMessageDataContract : pb::IMessage<RoundEndMessageDataContract> {
    private static readonly pb::MessageParser<RoundEndMessageDataContract> _parser = new pb::MessageParser<RoundEndMessageDataContract>(() => new RoundEndMessageDataContract());
    public static pb::MessageParser<RoundEndMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 235, the entry after the turn-actor message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[235]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoundEndMessageDataContract() {
    }

    /// <summary>
    /// Copies the four fields by reference for Clone; strings are immutable, so the copy can change
    /// without affecting the original.
    /// </summary>
    public RoundEndMessageDataContract(RoundEndMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      turnActorGUID1_ = other.turnActorGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public RoundEndMessageDataContract Clone() {
      return new RoundEndMessageDataContract(this);
    }

    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "turnActorGUID1" field.</summary>
    public const int TurnActorGUID1FieldNumber = 2;
    private string turnActorGUID1_ = "";
    public string TurnActorGUID1 {
      get { return turnActorGUID1_; }
      set {
        // Rejects null so the four Length checks below stay valid.
        turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "actingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = "";
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = "";
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoundEndMessageDataContract);
    }

    /// <summary>
    /// Field-by-field comparison of the four values; a reference to itself returns true before any
    /// field is read.
    /// </summary>
    public bool Equals(RoundEndMessageDataContract other) {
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
    /// Default-valued fields add nothing. Example: an instance with only MessageIndex1 = 2 hashes
    /// to 1 ^ 2 = 3.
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
    /// Tags run 8, 18, 26, 34 for fields 1 to 4; tag 34 here carries AffectedObjectGuid1, whereas
    /// in the turn-actor message it carries ActingObjectGuid1.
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

    /// <summary>
    /// Sums one tag byte plus the encoded value for each non-default field, in the same order and
    /// under the same tests as WriteTo, so the two always agree.
    /// </summary>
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
    /// Non-default values in other overwrite this instance; fields other leaves at 0 or "" keep
    /// their current values.
    /// </summary>
    public void MergeFrom(RoundEndMessageDataContract other) {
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
    /// Dispatches on the four tags WriteTo emits; any other tag, including the 42 written by the
    /// turn-actor message, is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
  /// Field for field the same as the round-end message, with the same numbers and tags, so the wire
  /// bytes of one parse cleanly as the other. Only the descriptor position (236) and the CLR type
  /// tell them apart, and Equals(object) returns false across the two types.
  /// </summary>
  public sealed class RoundEndCompleteMessageDataContract : pb::IMessage<RoundEndCompleteMessageDataContract> {
    private static readonly pb::MessageParser<RoundEndCompleteMessageDataContract> _parser = new pb::MessageParser<RoundEndCompleteMessageDataContract>(() => new RoundEndCompleteMessageDataContract());
    public static pb::MessageParser<RoundEndCompleteMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[236]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public RoundEndCompleteMessageDataContract() {
    }

    /// <summary>
    /// Copies all four fields, so a clone compares equal to its source until either is changed.
    /// </summary>
    public RoundEndCompleteMessageDataContract(RoundEndCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      turnActorGUID1_ = other.turnActorGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public RoundEndCompleteMessageDataContract Clone() {
      return new RoundEndCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "turnActorGUID1" field.</summary>
    public const int TurnActorGUID1FieldNumber = 2;
    private string turnActorGUID1_ = "";
    public string TurnActorGUID1 {
      get { return turnActorGUID1_; }
      set {
        turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "actingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = "";
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = "";
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as RoundEndCompleteMessageDataContract);
    }

    /// <summary>
    /// Only instances of this exact type reach here through Equals(object); a round-end message
    /// with identical values is already rejected by the as cast.
    /// </summary>
    public bool Equals(RoundEndCompleteMessageDataContract other) {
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
    /// Seeded with 1, so an all-default instance hashes to 1, the same as an all-default instance
    /// of the sibling classes.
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
    /// An all-default instance writes nothing, so its encoding is empty and parses back to an equal
    /// all-default instance.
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

    /// <summary>
    /// Example: MessageIndex1 = 1 with TurnActorGUID1 = "ab" gives (1 + 1) + (1 + 1 + 2) = 6 bytes.
    /// </summary>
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
    /// Field-wise overwrite with non-default values only; calling it with null leaves the instance
    /// unchanged.
    /// </summary>
    public void MergeFrom(RoundEndCompleteMessageDataContract other) {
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
    /// Reading a field replaces its value rather than adding to it, so the last occurrence in the
    /// input wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
  /// Holds only the index field; with it at 0, WriteTo emits nothing and CalculateSize returns 0,
  /// so the encoded message is empty.
  /// </summary>
  public sealed class ButtonPressMessageDataContract : pb::IMessage<ButtonPressMessageDataContract> {
    private static readonly pb::MessageParser<ButtonPressMessageDataContract> _parser = new pb::MessageParser<ButtonPressMessageDataContract>(() => new ButtonPressMessageDataContract());
    public static pb::MessageParser<ButtonPressMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[237]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ButtonPressMessageDataContract() {
    }

    public ButtonPressMessageDataContract(ButtonPressMessageDataContract other) : this() {
      // Only one field needs copying, so Clone copies just the index.
      messageIndex1_ = other.messageIndex1_;
    }

    public ButtonPressMessageDataContract Clone() {
      return new ButtonPressMessageDataContract(this);
    }

    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.ObsoleteAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ButtonPressMessageDataContract);
    }

    public bool Equals(ButtonPressMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on the index alone, so two instances with the same index are
      // interchangeable.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Example: index 9 hashes to 1 ^ 9 = 8, while index 1 hashes to 0.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 followed by the varint only when the index is non-zero.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Example: index 127 fits in one varint byte, so the total is 2; index 128 needs two bytes,
      // so the total is 3.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    /// <summary>
    /// An index of 0 in other never overwrites a non-zero index here.
    /// </summary>
    public void MergeFrom(ButtonPressMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    /// <summary>
    /// Reads tag 8 into the index and skips every other tag, so input written by the three
    /// string-carrying messages yields only their index here.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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

  #endregion


}

#endregion Designer generated code
