#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace BattleTech.DataObjects {
  /// <summary>
  /// Message with four scalar fields. A default value (0, "" or false) is never written, so after a
  /// round trip an unset field and a field set to its default look the same.
  /// </summary>
  public sealed class MissionFailedMessageDataContract : pb::IMessage<MissionFailedMessageDataContract> {
    /// <summary>
    /// Shared parser with no state of its own. Each parse calls the lambda to get a new empty
    /// instance and merges the input into it, so parsed messages never share fields.
    /// </summary>
    private static readonly pb::MessageParser<MissionFailedMessageDataContract> _parser = new pb::MessageParser<MissionFailedMessageDataContract>(() => new MissionFailedMessageDataContract());
    /// <summary>
    /// Field number 1 with wire type 0 (varint) gives the raw tag 8 that WriteTo and MergeFrom use,
    /// because tag = (field &lt;&lt; 3) | wire type.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    /// <summary>
    /// Field number 2 is a varint, so its tag is 2 &lt;&lt; 3 | 0 = 16.
    /// </summary>
    public const int NEEDaaARtOgETiTtOsERIALIZE1FieldNumber = 2;
    private int nEEDaaARtOgETiTtOsERIALIZE1_;
    /// <summary>
    /// Field number 3 is length-delimited (wire type 2), so its tag is 3 &lt;&lt; 3 | 2 = 26.
    /// </summary>
    public const int FailedObjectiveGuid1FieldNumber = 3;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet null. The property setter keeps this rule.
    /// </summary>
    private string failedObjectiveGuid1_ = "";
    /// <summary>
    /// Field number 4 is a varint bool, so its tag is 4 &lt;&lt; 3 | 0 = 32.
    /// </summary>
    public const int IsGoodFaithEffort1FieldNumber = 4;
    private bool isGoodFaithEffort1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionFailedMessageDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionFailedMessageDataContract(MissionFailedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      nEEDaaARtOgETiTtOsERIALIZE1_ = other.nEEDaaARtOgETiTtOsERIALIZE1_;
      failedObjectiveGuid1_ = other.failedObjectiveGuid1_;
      isGoodFaithEffort1_ = other.isGoodFaithEffort1_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MissionFailedMessageDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 172 in the file descriptor's message list. If the message order in
      // DataObjectsReflection changes, this returns some other type's descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[172]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MissionFailedMessageDataContract Clone() {
      return new MissionFailedMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>
    /// Marked obsolete, so code that uses it gets a compiler warning. The field is still
    /// serialized, compared, hashed and merged like the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int NEEDaaARtOgETiTtOsERIALIZE1 {
      get { return nEEDaaARtOgETiTtOsERIALIZE1_; }
      set {
        nEEDaaARtOgETiTtOsERIALIZE1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FailedObjectiveGuid1 {
      get { return failedObjectiveGuid1_; }
      set {
        // A null value throws ArgumentNullException. Assigning "" clears the field, and WriteTo
        // then leaves it out.
        failedObjectiveGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsGoodFaithEffort1 {
      get { return isGoodFaithEffort1_; }
      set {
        isGoodFaithEffort1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Uses an as-cast, so null or any other type compares unequal, even a message of another
      // class with the same values.
      return Equals(other as MissionFailedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MissionFailedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field. String != compares contents, so equal GUID text in two distinct
      // string objects still counts as equal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (NEEDaaARtOgETiTtOsERIALIZE1 != other.NEEDaaARtOgETiTtOsERIALIZE1) return false;
      if (FailedObjectiveGuid1 != other.FailedObjectiveGuid1) return false;
      if (IsGoodFaithEffort1 != other.IsGoodFaithEffort1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-default message
      // hashes to 1. Equal messages hash alike because both skip the same defaults.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (NEEDaaARtOgETiTtOsERIALIZE1 != 0) hash ^= NEEDaaARtOgETiTtOsERIALIZE1.GetHashCode();
      if (FailedObjectiveGuid1.Length != 0) hash ^= FailedObjectiveGuid1.GetHashCode();
      if (IsGoodFaithEffort1 != false) hash ^= IsGoodFaithEffort1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives JSON text of the field values for logs and debugging, not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each field as its raw tag byte followed by the value, in field-number order. A
      // field holding its default writes nothing, so an all-default message has zero bytes.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (NEEDaaARtOgETiTtOsERIALIZE1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NEEDaaARtOgETiTtOsERIALIZE1);
      }
      if (FailedObjectiveGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(FailedObjectiveGuid1);
      }
      if (IsGoodFaithEffort1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsGoodFaithEffort1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly the fields WriteTo writes: one tag byte each (field numbers below 16
      // fit in one byte) plus the encoded value. For example, MessageIndex1 = 300 is a two-byte
      // varint, so 3 bytes in all, while a negative int32 is sign-extended to 10 bytes plus the
      // tag.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (NEEDaaARtOgETiTtOsERIALIZE1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NEEDaaARtOgETiTtOsERIALIZE1);
      }
      if (FailedObjectiveGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FailedObjectiveGuid1);
      }
      if (IsGoodFaithEffort1 != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MissionFailedMessageDataContract other) {
      // A null source does nothing; it does not throw.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging can never reset a field to 0, "" or
      // false. If the source has MessageIndex1 = 0 and this instance has 5, the result stays 5.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.NEEDaaARtOgETiTtOsERIALIZE1 != 0) {
        NEEDaaARtOgETiTtOsERIALIZE1 = other.NEEDaaARtOgETiTtOsERIALIZE1;
      }
      if (other.FailedObjectiveGuid1.Length != 0) {
        FailedObjectiveGuid1 = other.FailedObjectiveGuid1;
      }
      if (other.IsGoodFaithEffort1 != false) {
        IsGoodFaithEffort1 = other.IsGoodFaithEffort1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length limit, which ends the loop.
      // A field that appears twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips any tag not listed, including a known field number with an unexpected wire
            // type, so input with extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 16: {
            NEEDaaARtOgETiTtOsERIALIZE1 = input.ReadInt32();
            break;
          }
          case 26: {
            FailedObjectiveGuid1 = input.ReadString();
            break;
          }
          case 32: {
            IsGoodFaithEffort1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an int32 and two strings. RegionEnteredDataContract and
  /// RegionOccupiedDataContract use the same field numbers and tags, so bytes written by any of the
  /// three parse into any other with the same values.
  /// </summary>
  public sealed class RegionMessageBaseDataContract : pb::IMessage<RegionMessageBaseDataContract> {
    private static readonly pb::MessageParser<RegionMessageBaseDataContract> _parser = new pb::MessageParser<RegionMessageBaseDataContract>(() => new RegionMessageBaseDataContract());
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    /// <summary>
    /// Field 2 is a string here, so its tag is 2 &lt;&lt; 3 | 2 = 18. In
    /// MissionFailedMessageDataContract field 2 is a varint with tag 16.
    /// </summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Both strings start as "" and their setters refuse null, so the Length checks below are
    /// always valid.
    /// </summary>
    private string actingObjectGuid1_ = "";
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionMessageBaseDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionMessageBaseDataContract(RegionMessageBaseDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegionMessageBaseDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 173 in DataObjectsReflection's message list; it must stay in step with the message
      // order there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[173]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionMessageBaseDataContract Clone() {
      return new RegionMessageBaseDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // A null value throws. "" clears the field and drops it from the output.
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegionMessageBaseDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegionMessageBaseDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // The acting and affected values are compared separately, so two messages with the strings
      // swapped are unequal.
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the non-default field hashes into a seed of 1. XOR ignores order, so swapping the two
      // strings leaves the hash the same even though Equals tells the messages apart. Two equal
      // non-empty strings cancel each other, leaving 1 ^ the MessageIndex1 hash.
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
      // Writes tags 8, 18 and 26 in that order and leaves out any field at its default.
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
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, MessageIndex1 = 1, ActingObjectGuid1 = "abc" and AffectedObjectGuid1 = ""
      // give (1 + 1) + (1 + 1 + 3) = 7 bytes. A string costs its tag, a length varint and its
      // UTF-8 bytes.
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
    public void MergeFrom(RegionMessageBaseDataContract other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Non-empty source strings replace this instance's values; empty ones leave them as they
      // are.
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
      // Reads tags until ReadTag returns 0. Later copies of a field overwrite earlier ones.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips unknown tags. Bytes from MissionFailedMessageDataContract would lose tags 16
            // and 32 here, while its tag 26 string would land in AffectedObjectGuid1.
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

  /// <summary>
  /// Same field layout as RegionMessageBaseDataContract, with its own descriptor. It shares no base
  /// class with the other two, so code typed against one of them will not accept the others.
  /// </summary>
  public sealed class RegionEnteredDataContract : pb::IMessage<RegionEnteredDataContract> {
    /// <summary>
    /// Each parse starts from a new empty instance made by this lambda.
    /// </summary>
    private static readonly pb::MessageParser<RegionEnteredDataContract> _parser = new pb::MessageParser<RegionEnteredDataContract>(() => new RegionEnteredDataContract());
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Both strings default to "" so Length checks never meet null.
    /// </summary>
    private string actingObjectGuid1_ = "";
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionEnteredDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionEnteredDataContract(RegionEnteredDataContract other) : this() {
      // Copies all three fields; the shared string references are immutable.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegionEnteredDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 174 in DataObjectsReflection's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[174]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionEnteredDataContract Clone() {
      return new RegionEnteredDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // Throws on null; use "" to clear.
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Because of the as-cast, a RegionMessageBaseDataContract with identical values is still
      // unequal to this instance.
      return Equals(other as RegionEnteredDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegionEnteredDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Hash of 1 when every field is default. Swapping the two strings leaves the hash unchanged.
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
      // Writes tags 8, 18 and 26, skipping defaults, so ParseFrom on RegionMessageBaseDataContract
      // reads the same bytes into the same values.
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
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo field for field, or a length-prefixed embedding of this message would
      // be wrong.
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
    public void MergeFrom(RegionEnteredDataContract other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Zero and empty values in the source never overwrite existing values.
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipping unknown tags lets newer data with extra fields parse without error.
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

  /// <summary>
  /// Third message with the RegionMessageBaseDataContract layout. It is told apart only by its type
  /// and its descriptor at index 175.
  /// </summary>
  public sealed class RegionOccupiedDataContract : pb::IMessage<RegionOccupiedDataContract> {
    /// <summary>
    /// Shared parser that hands each parse a new instance.
    /// </summary>
    private static readonly pb::MessageParser<RegionOccupiedDataContract> _parser = new pb::MessageParser<RegionOccupiedDataContract>(() => new RegionOccupiedDataContract());
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    public const int AffectedObjectGuid1FieldNumber = 3;
    /// <summary>
    /// Defaults to "" so the serializer's Length checks hold.
    /// </summary>
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionOccupiedDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionOccupiedDataContract(RegionOccupiedDataContract other) : this() {
      // Field-by-field copy used by Clone.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegionOccupiedDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 175 in DataObjectsReflection's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[175]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionOccupiedDataContract Clone() {
      return new RegionOccupiedDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // Throws ArgumentNullException on null.
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Only another RegionOccupiedDataContract can compare equal.
      return Equals(other as RegionOccupiedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegionOccupiedDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares values; strings compare by content.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of non-default field hashes from 1. Swapped acting and affected strings give the same
      // hash.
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
      // Field-number order; default fields are left out.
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
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each field present costs one tag byte plus its encoded value. All defaults give 0.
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
    public void MergeFrom(RegionOccupiedDataContract other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Only non-default values are taken from the source.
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
      // Reads until tag 0, ending at the end of input or the current limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown or mismatched tags are skipped rather than rejected.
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

}
#endregion


#endregion Designer generated code
