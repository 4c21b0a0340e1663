/*
 * Defines three protocol buffer message classes: melee state created, melee state destroyed and
 * ability. Each one converts between its properties and the binary wire format. Values live in
 * private fields behind properties, and the string setters reject null. Each class implements
 * cloning, value equality, hashing, size calculation, writing and two kinds of merging. A field
 * that holds its default (zero, an empty string, or null for a nested message) is skipped by
 * WriteTo and CalculateSize and is ignored by MergeFrom, so a default and an absent value look the
 * same on the wire. CalculateSize must match WriteTo byte for byte, because the protobuf library
 * sizes output buffers from it.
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
  /// Carries four values, an int index and three identifier strings, under field numbers 1 to 4.
  /// </summary>
  public sealed class MeleeStateCreatedMessageDataContract : pb::IMessage<MeleeStateCreatedMessageDataContract> {
    /// <summary>
    /// One shared parser whose factory builds an empty instance, which MergeFrom(CodedInputStream)
    /// then fills from the input bytes.
    /// </summary>
    public static pb::MessageParser<MeleeStateCreatedMessageDataContract> Parser { get; } = new pb::MessageParser<MeleeStateCreatedMessageDataContract>(() => new MeleeStateCreatedMessageDataContract());
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position, 161, in the shared reflection registry, so this
      // index must stay in step with the order of message types there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[161]; }
    }

    /// <summary>
    /// Explicit interface member so that code holding only the non-generic IMessage gets the same
    /// static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MeleeStateCreatedMessageDataContract() {
    }

    /// <summary>
    /// Copies fields directly and skips the setters; this is sound because the source's string
    /// fields can never be null, and strings are immutable, so sharing the references is harmless.
    /// </summary>
    public MeleeStateCreatedMessageDataContract(MeleeStateCreatedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public MeleeStateCreatedMessageDataContract Clone() {
      return new MeleeStateCreatedMessageDataContract(this);
    }

    /// <summary>
    /// Field number 1 gives wire tag (1 &lt;&lt; 3) | 0 = 8, which uses the varint wire type.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.ObsoleteAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int ObjectGUID1FieldNumber = 2;
    /// <summary>
    /// String fields start as string.Empty rather than null, so the Length checks in the methods
    /// below never meet a null.
    /// </summary>
    private string objectGUID1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null invariant
        // that Equals, GetHashCode and WriteTo rely on.
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MeleeStateCreatedMessageDataContract);
    }

    public bool Equals(MeleeStateCreatedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // For strings, != compares by value, so two separately parsed messages with the same text
      // compare equal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so equal messages hash alike; a
      // message with every field at its default hashes to 1.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Produces JSON text for logs and debugging, not wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order, each as a tag followed by its value. For example,
    /// index 5 with ObjectGUID1 "ab" gives the bytes 8, 5, 18, 2, 'a', 'b'.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        // Tag 18 is (2 << 3) | 2, the length-delimited wire type; WriteString emits the UTF-8 byte
        // count and then the bytes.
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

    /// <summary>
    /// Mirrors WriteTo term for term. Each leading 1 is the tag byte, since every tag here is below
    /// 128 and fits in one varint byte. For example, index 300 takes a 2-byte varint, so 3 bytes in
    /// total, while a negative index takes 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so "abc" costs 1 + 3,
        // or 5 with the tag.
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

    /// <summary>
    /// Only non-default values overwrite, so a merge can never reset a field to zero or empty. A
    /// null argument is a no-op.
    /// </summary>
    public void MergeFrom(MeleeStateCreatedMessageDataContract other) {
      if (other == null) {
        return;
      }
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

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. If a field number appears more than
    /// once, the last value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, and so is a known field number sent with an
            // unexpected wire type (for example, tag 10 for field 1). Re-serializing the message
            // therefore drops them.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // The assignment goes through the property setter, so it passes the same not-null
            // check as any caller.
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

  /// <summary>
  /// Has the same four fields, numbers and tags as the melee-created class and differs only in
  /// descriptor index. The bytes of the two messages are therefore indistinguishable without
  /// outside context.
  /// </summary>
  public sealed class MeleeStateDestroyedMessageDataContract : pb::IMessage<MeleeStateDestroyedMessageDataContract> {
    public static pb::MessageParser<MeleeStateDestroyedMessageDataContract> Parser { get; } = new pb::MessageParser<MeleeStateDestroyedMessageDataContract>(() => new MeleeStateDestroyedMessageDataContract());
    public static pbr::MessageDescriptor Descriptor {
      // Position 162 in the shared registry, the entry after the created message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[162]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MeleeStateDestroyedMessageDataContract() {
    }

    /// <summary>
    /// Same direct field copy as the created class; the never-null string invariant keeps skipping
    /// the setters sound.
    /// </summary>
    public MeleeStateDestroyedMessageDataContract(MeleeStateDestroyedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public MeleeStateDestroyedMessageDataContract Clone() {
      return new MeleeStateDestroyedMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.ObsoleteAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int ObjectGUID1FieldNumber = 2;
    private string objectGUID1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MeleeStateDestroyedMessageDataContract);
    }

    /// <summary>
    /// Compares all four fields; a reference check first lets a message equal itself without
    /// comparing fields.
    /// </summary>
    public bool Equals(MeleeStateDestroyedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    /// <summary>
    /// Same XOR scheme as the created class: the hash starts at 1 and only non-default fields
    /// contribute.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits tags 8, 18, 26 and 34 in order and omits zero or empty fields.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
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
        output.WriteString(AffectedObjectGuid1);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo above; each non-default field adds one tag byte plus its
    /// encoded size.
    /// </summary>
    public int CalculateSize() {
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

    /// <summary>
    /// Only non-default values overwrite, so fields left at their default in the argument keep this
    /// message's current values.
    /// </summary>
    public void MergeFrom(MeleeStateDestroyedMessageDataContract other) {
      if (other == null) {
        return;
      }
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

    /// <summary>
    /// Because the tags match the created class, bytes written by either melee class parse here
    /// without error.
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

  /// <summary>
  /// Carries eight fields: an int index, two strings marked obsolete, an ability id, two nested
  /// position messages, and the acting and affected identifiers. Here the identifiers sit at field
  /// numbers 7 and 8 rather than 3 and 4.
  /// </summary>
  public sealed class AbilityMessageDataContract : pb::IMessage<AbilityMessageDataContract> {
    public static pb::MessageParser<AbilityMessageDataContract> Parser { get; } = new pb::MessageParser<AbilityMessageDataContract>(() => new AbilityMessageDataContract());
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[163]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AbilityMessageDataContract() {
    }

    public AbilityMessageDataContract(AbilityMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      creatorGUID1_ = other.creatorGUID1_;
      targetGUID1_ = other.targetGUID1_;
      abilityID1_ = other.abilityID1_;
      // Nested messages are copied through Clone instead of sharing the reference, and a null
      // position stays null.
      PositionA1 = other.positionA1_ != null ? other.PositionA1.Clone() : null;
      PositionB1 = other.positionB1_ != null ? other.PositionB1.Clone() : null;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public AbilityMessageDataContract Clone() {
      return new AbilityMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    /// <summary>
    /// Unlike in the melee classes, this index property is not marked obsolete.
    /// </summary>
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int CreatorGUID1FieldNumber = 2;
    private string creatorGUID1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string CreatorGUID1 {
      get { return creatorGUID1_; }
      set {
        creatorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TargetGUID1FieldNumber = 3;
    private string targetGUID1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AbilityID1FieldNumber = 4;
    private string abilityID1_ = string.Empty;
    public string AbilityID1 {
      get { return abilityID1_; }
      set {
        abilityID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PositionA1FieldNumber = 5;
    /// <summary>
    /// A nested field defaults to null, not to an empty instance; null means absent, and nothing is
    /// written for it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass positionA1_;
    public global::BattleTech.DataObjects.NestedClass PositionA1 {
      get { return positionA1_; }
      set {
        positionA1_ = value;
      }
    }

    public const int PositionB1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass positionB1_;
    public global::BattleTech.DataObjects.NestedClass PositionB1 {
      get { return positionB1_; }
      set {
        positionB1_ = value;
      }
    }

    public const int ActingObjectGuid1FieldNumber = 7;
    private string actingObjectGuid1_ = string.Empty;
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int AffectedObjectGuid1FieldNumber = 8;
    private string affectedObjectGuid1_ = string.Empty;
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AbilityMessageDataContract);
    }

    public bool Equals(AbilityMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (CreatorGUID1 != other.CreatorGUID1) return false;
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (AbilityID1 != other.AbilityID1) return false;
      // object.Equals is true when both sides are null, false when only one is, and otherwise uses
      // NestedClass's own Equals.
      if (!object.Equals(PositionA1, other.PositionA1)) return false;
      if (!object.Equals(PositionB1, other.PositionB1)) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (CreatorGUID1.Length != 0) hash ^= CreatorGUID1.GetHashCode();
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
      if (AbilityID1.Length != 0) hash ^= AbilityID1.GetHashCode();
      // Tests the backing field for null before hashing, so an absent position adds nothing to the
      // hash.
      if (positionA1_ != null) hash ^= PositionA1.GetHashCode();
      if (positionB1_ != null) hash ^= PositionB1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CreatorGUID1);
      }
      if (TargetGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TargetGUID1);
      }
      if (AbilityID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AbilityID1);
      }
      // Tag 42 is (5 << 3) | 2. WriteMessage writes the nested message's size as a length prefix
      // and then its fields.
      if (positionA1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PositionA1);
      }
      if (positionB1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(PositionB1);
      }
      // Field 7 gives tag (7 << 3) | 2 = 58.
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorGUID1);
      }
      if (TargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (AbilityID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AbilityID1);
      }
      // ComputeMessageSize includes the nested message's length prefix as well as its body.
      if (positionA1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionA1);
      }
      if (positionB1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionB1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    public void MergeFrom(AbilityMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.CreatorGUID1.Length != 0) {
        CreatorGUID1 = other.CreatorGUID1;
      }
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
      }
      if (other.AbilityID1.Length != 0) {
        AbilityID1 = other.AbilityID1;
      }
      // A nested position is merged field by field into an existing instance, which is created
      // empty if needed. Values already set here survive wherever the other position holds
      // defaults.
      if (other.positionA1_ != null) {
        if (positionA1_ == null) {
          positionA1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PositionA1.MergeFrom(other.PositionA1);
      }
      if (other.positionB1_ != null) {
        if (positionB1_ == null) {
          positionB1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PositionB1.MergeFrom(other.PositionB1);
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
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            CreatorGUID1 = input.ReadString();
            break;
          }
          case 26: {
            TargetGUID1 = input.ReadString();
            break;
          }
          case 34: {
            AbilityID1 = input.ReadString();
            break;
          }
          case 42: {
            // ReadMessage merges into any existing instance, so if field 5 appears twice, the two
            // occurrences combine instead of the second replacing the first.
            if (positionA1_ == null) {
              positionA1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(positionA1_);
            break;
          }
          case 50: {
            if (positionB1_ == null) {
              positionB1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(positionB1_);
            break;
          }
          // Tag 58 is field 7, the acting identifier; it sits after the nested positions in number
          // order.
          case 58: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          // Tag 66 is field 8, the affected identifier, the last field in this message.
          case 66: {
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
