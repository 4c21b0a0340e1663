#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages

  /// <summary>
  /// --- SensorLockInvocationDataContract -----------------------
  /// </summary>
  public sealed class SensorLockInvocationDataContract : pb::IMessage<SensorLockInvocationDataContract> {
    /// <summary>
    /// The shared parser creates a fresh instance through the lambda and fills it with
    /// MergeFrom(CodedInputStream), so parsing never reuses or mutates an existing message; one
    /// static instance serves every caller.
    /// </summary>
    private static readonly pb::MessageParser<SensorLockInvocationDataContract> _parser = new pb::MessageParser<SensorLockInvocationDataContract>(() => new SensorLockInvocationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SensorLockInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at index 332 of the shared reflection descriptor's message list. The
      // field numbers declared below must match the fields that entry describes, or reflection and
      // JSON formatting will report the wrong fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[332]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static descriptor, so code holding only an
      // IMessage reaches the same metadata.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SensorLockInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SensorLockInvocationDataContract(SensorLockInvocationDataContract other) : this() {
      // Fields are copied directly, bypassing the null-checking setters. The source's strings are
      // already non-null and .NET strings are immutable, so sharing them yields a copy that later
      // changes to either message cannot affect.
      messageIndex1_ = other.messageIndex1_;
      sourceGUID1_ = other.sourceGUID1_;
      targetGUID1_ = other.targetGUID1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SensorLockInvocationDataContract Clone() {
      // Clone relies entirely on the copy constructor, so any field added to the class must also
      // be copied there, or clones will quietly hold its default.
      return new SensorLockInvocationDataContract(this);
    }

    /// <summary>
    /// Field number 1 with wire type 0 (varint) produces the tag byte 8 (1 &lt;&lt; 3 | 0) that
    /// WriteTo writes and MergeFrom matches.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int SourceGUID1FieldNumber = 2;
    /// <summary>
    /// Strings start empty rather than null, and the setter rejects null. The Length checks in the
    /// other methods therefore never meet a null reference.
    /// </summary>
    private string sourceGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SourceGUID1 {
      get { return sourceGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value, so
        // assigning null raises an exception and leaves the old value in place; assign an empty
        // string to clear the field.
        sourceGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TargetGUID1FieldNumber = 3;
    private string targetGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 4 is also a varint, giving tag 32 (4 &lt;&lt; 3 | 0).
    /// </summary>
    public const int RandomSeed1FieldNumber = 4;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    /// <summary>
    /// Field 5 is length-delimited (wire type 2), giving tag 42 (5 &lt;&lt; 3 | 2).
    /// </summary>
    public const int InvocationID1FieldNumber = 5;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SensorLockInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SensorLockInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares ordinally and case-sensitively, so identifiers that differ
      // only in letter case make the messages unequal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (SourceGUID1 != other.SourceGUID1) return false;
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the non-default fields, so a default field adds
      // nothing and messages that compare equal always hash alike. For example, MessageIndex1 = 3
      // with everything else at default gives 1 ^ 3 = 2.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (SourceGUID1.Length != 0) hash ^= SourceGUID1.GetHashCode();
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON for logs. Fields at their
      // defaults are left out, so an all-default message prints as {}.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Under proto3 rules, a field equal to its default (0 or an empty string) is not written, so
      // a reader cannot tell an explicit 0 from an absent field. Fields go out in ascending
      // field-number order.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
        // Tag 18 is field 2 with wire type 2; WriteString emits the UTF-8 byte length as a varint,
        // followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(SourceGUID1);
      }
      if (TargetGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // This must mirror WriteTo exactly: each present field costs one tag byte (field numbers up
      // to 15 fit in one byte) plus its encoded value. For example, MessageIndex1 = 300 is a
      // two-byte varint and adds 3, a negative int32 is sign-extended to ten bytes and adds 11,
      // and SourceGUID1 = "abc" adds 1 tag + 1 length + 3 bytes = 5.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceGUID1);
      }
      if (TargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SensorLockInvocationDataContract other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can set fields but never reset one to 0 or
      // empty. For example, merging a message whose MessageIndex1 is 0 into one holding 7 keeps 7.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.SourceGUID1.Length != 0) {
        SourceGUID1 = other.SourceGUID1;
      }
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
      // than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags are skipped, including known field numbers sent with an unexpected
            // wire type such as 9 for field 1. The class keeps no store for unknown fields, so
            // they are dropped and WriteTo never writes them back.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            SourceGUID1 = input.ReadString();
            break;
          }
          case 26: {
            TargetGUID1 = input.ReadString();
            break;
          }
          case 32: {
            // The seed is read as a plain int32 varint, so negative seeds arrive intact, as the
            // ten-byte form WriteTo produced.
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 42: {
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// --- Actor Phase Information Changed -----------------------
  /// </summary>
  public sealed class ActorPhaseInfoChangedDataContract : pb::IMessage<ActorPhaseInfoChangedDataContract> {
    /// <summary>
    /// Parser for the message that names an acting object and an affected object by string,
    /// alongside MessageIndex1; it follows the same create-then-merge path as the other parsers.
    /// </summary>
    private static readonly pb::MessageParser<ActorPhaseInfoChangedDataContract> _parser = new pb::MessageParser<ActorPhaseInfoChangedDataContract>(() => new ActorPhaseInfoChangedDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ActorPhaseInfoChangedDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 333 is one past the previous class's entry, and the three field numbers below must
      // agree with what that descriptor lists.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[333]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActorPhaseInfoChangedDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActorPhaseInfoChangedDataContract(ActorPhaseInfoChangedDataContract other) : this() {
      // All three fields are assigned directly; the strings are shared, not duplicated, which is
      // safe only because strings cannot be mutated.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ActorPhaseInfoChangedDataContract Clone() {
      return new ActorPhaseInfoChangedDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// An empty default keeps ActingObjectGuid1 non-null from construction onward, which WriteTo,
    /// CalculateSize and GetHashCode depend on.
    /// </summary>
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 3 with wire type 2 yields tag 26 (3 &lt;&lt; 3 | 2).
    /// </summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        // A null assignment throws here, so a parsed or merged message can never hold a null
        // identifier.
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ActorPhaseInfoChangedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ActorPhaseInfoChangedDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is field-by-field; two separately built messages with matching index and
      // identifiers are equal even though they are different objects.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Two non-empty identifiers with equal string hashes cancel each other in the XOR, which is
      // allowed, because equal hashes need not mean equal messages.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it differs from its default, in field-number order 1, 2,
      // 3.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Example: MessageIndex1 = 5 with both identifiers empty gives 1 + 1 = 2 bytes, which is
      // exactly what WriteTo emits for that message.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ActorPhaseInfoChangedDataContract other) {
      // Null input leaves this message untouched.
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // An empty identifier in the source does not clear a non-empty one here; only non-empty
      // strings replace the current value.
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop consumes the whole input; tag 0 from ReadTag marks the end, and repeated tags
      // overwrite earlier values.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this class does not declare are skipped and lost, so they do not survive a
            // read-then-write round trip.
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
  /// --- Save Manager Available -----------------------
  /// </summary>
  public sealed class SaveManagerAvailableDataContract : pb::IMessage<SaveManagerAvailableDataContract> {
    /// <summary>
    /// Parser for a message whose only content is MessageIndex1; an instance holding 0 serializes
    /// to zero bytes, and parsing an empty buffer gives back such an instance.
    /// </summary>
    private static readonly pb::MessageParser<SaveManagerAvailableDataContract> _parser = new pb::MessageParser<SaveManagerAvailableDataContract>(() => new SaveManagerAvailableDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SaveManagerAvailableDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 334 in the shared descriptor's message list identifies this type for reflection.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[334]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveManagerAvailableDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveManagerAvailableDataContract(SaveManagerAvailableDataContract other) : this() {
      // Copying one int fully duplicates the message state.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveManagerAvailableDataContract Clone() {
      return new SaveManagerAvailableDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SaveManagerAvailableDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SaveManagerAvailableDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With a single field, equality reduces to comparing MessageIndex1.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Example: MessageIndex1 = 6 gives 1 ^ 6 = 7; with the value 0 the hash stays 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is written when MessageIndex1 is 0, so an empty payload is the encoding of the
      // default message.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Example: MessageIndex1 = 1 gives 1 tag byte + 1 value byte = 2; a value of 0 gives 0.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SaveManagerAvailableDataContract other) {
      if (other == null) {
        return;
      }
      // A source holding 0 cannot overwrite a non-zero index.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 is discarded without error, so input with extra fields still
            // parses.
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

  /// <summary>
  /// --- Save Manager Busy -----------------------
  /// </summary>
  public sealed class SaveManagerBusyDataContract : pb::IMessage<SaveManagerBusyDataContract> {
    /// <summary>
    /// Parser for another message carrying only MessageIndex1; it has the same wire layout as the
    /// previous class, so the bytes alone do not say which of the two was written.
    /// </summary>
    private static readonly pb::MessageParser<SaveManagerBusyDataContract> _parser = new pb::MessageParser<SaveManagerBusyDataContract>(() => new SaveManagerBusyDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SaveManagerBusyDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor at index 335 is the only thing that tells this type apart from the equally
      // shaped neighbours in reflection.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[335]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveManagerBusyDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveManagerBusyDataContract(SaveManagerBusyDataContract other) : this() {
      // The single int is copied by value.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SaveManagerBusyDataContract Clone() {
      return new SaveManagerBusyDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SaveManagerBusyDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SaveManagerBusyDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Messages of this type are equal exactly when their MessageIndex1 values match.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash depends only on MessageIndex1, so equal indices always give equal hashes.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag byte of 8 followed by the varint value is the only thing this method can emit.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // A value from 1 to 127 costs 2 bytes in total, and 128 costs 3, because the varint then
      // needs a second byte.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SaveManagerBusyDataContract other) {
      if (other == null) {
        return;
      }
      // Merging copies the index only when the source's is non-zero.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated tag 8 in the input leaves the last value read.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// --- Services Connectivity Changed -----------------------
  /// </summary>
  public sealed class ServicesConnectivityChangedDataContract : pb::IMessage<ServicesConnectivityChangedDataContract> {
    /// <summary>
    /// Parser for the last single-field message; it creates a fresh instance and merges the input
    /// into it.
    /// </summary>
    private static readonly pb::MessageParser<ServicesConnectivityChangedDataContract> _parser = new pb::MessageParser<ServicesConnectivityChangedDataContract>(() => new ServicesConnectivityChangedDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ServicesConnectivityChangedDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor at index 336 is the last entry used by these classes.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[336]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ServicesConnectivityChangedDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ServicesConnectivityChangedDataContract(ServicesConnectivityChangedDataContract other) : this() {
      // Because the only field is an int, the copy shares nothing with the source.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ServicesConnectivityChangedDataContract Clone() {
      return new ServicesConnectivityChangedDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ServicesConnectivityChangedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ServicesConnectivityChangedDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison covers the one declared field and nothing else.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The XOR with a starting value of 1 means an index of 1 hashes to 0.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writing is skipped entirely for index 0, matching CalculateSize's result of 0 for that
      // case.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Worked case: an index of -1 is sign-extended to a ten-byte varint, so the size is 11.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ServicesConnectivityChangedDataContract other) {
      if (other == null) {
        return;
      }
      // A null or all-default source changes nothing here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, the same as in the other classes.
            input.SkipLastField();
            break;
          case 8: {
            // ReadInt32 decodes the varint written by WriteInt32, so negative values round-trip
            // through their ten-byte form.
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
