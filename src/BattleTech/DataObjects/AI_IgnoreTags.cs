/*
 * Defines four Google.Protobuf message classes. Each implements IMessage<T>, so it can be parsed,
 * serialized, compared, cloned and merged. IgnoreTaggedTargetsAIOrderDataContract carries an
 * optional nested message and a bool. The other three share one layout: an int and two strings
 * under the same field numbers. Data comes in through Parser, which builds an empty instance and
 * fills it with MergeFrom(CodedInputStream). Data goes out through CalculateSize and WriteTo,
 * which skip fields holding their default value. Each Descriptor reads a fixed position in
 * DataObjectsReflection.Descriptor.MessageTypes, so the classes depend on that list keeping its
 * order.
 */
#pragma warning disable 1591, 0419, 1573, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Field 1 is a nested message and field 2 is a bool. An unset nested message is held as null,
  /// while unset scalars are held as their default values.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class IgnoreTaggedTargetsAIOrderDataContract : pb::IMessage<IgnoreTaggedTargetsAIOrderDataContract> {
    /// <summary>
    /// The factory lambda gives every parse a fresh empty instance, which MergeFrom then fills from
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<IgnoreTaggedTargetsAIOrderDataContract> _parser = new pb::MessageParser<IgnoreTaggedTargetsAIOrderDataContract>(() => new IgnoreTaggedTargetsAIOrderDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IgnoreTaggedTargetsAIOrderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IgnoreTaggedTargetsAIOrderDataContract(IgnoreTaggedTargetsAIOrderDataContract other) : this() {
      // Cloning the nested message keeps the copy and the original from sharing one instance, so
      // later edits to one cannot change the other. A null nested message stays null, meaning the
      // field is absent.
      TargetTagSet1 = other.targetTagSet1_ != null ? other.TargetTagSet1.Clone() : null;
      mustMatchAllTags1_ = other.mustMatchAllTags1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IgnoreTaggedTargetsAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by its position (478) in the shared reflection list rather than by
      // name, so the position must match this class's entry.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[478]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IgnoreTaggedTargetsAIOrderDataContract Clone() {
      return new IgnoreTaggedTargetsAIOrderDataContract(this);
    }

    /// <summary>Field number for the "TargetTagSet1" field.</summary>
    public const int TargetTagSet1FieldNumber = 1;
    /// <summary>
    /// Null means field 1 is not set. Nothing is allocated until the setter or a merge supplies a
    /// value.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass targetTagSet1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TargetTagSet1 {
      get { return targetTagSet1_; }
      // Unlike the string setters in the other classes, this setter accepts null. Null clears the
      // field, and WriteTo and CalculateSize then skip it.
      set {
        targetTagSet1_ = value;
      }
    }

    /// <summary>Field number for the "MustMatchAllTags1" field.</summary>
    public const int MustMatchAllTags1FieldNumber = 2;
    /// <summary>
    /// False is the default and is treated as unset. It is neither written nor copied by MergeFrom.
    /// </summary>
    private bool mustMatchAllTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MustMatchAllTags1 {
      get { return mustMatchAllTags1_; }
      set {
        mustMatchAllTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IgnoreTaggedTargetsAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IgnoreTaggedTargetsAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
      // NestedClass's own Equals.
      if (!object.Equals(TargetTagSet1, other.TargetTagSet1)) return false;
      if (MustMatchAllTags1 != other.MustMatchAllTags1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the non-default fields, so a default instance hashes
      // to 1. Equal instances hold equal fields and therefore get equal hashes.
      int hash = 1;
      if (targetTagSet1_ != null) hash ^= TargetTagSet1.GetHashCode();
      if (MustMatchAllTags1 != false) hash ^= MustMatchAllTags1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The DebuggerDisplay attribute on the class shows this JSON text without quotes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (field 1 << 3) | wire type 2, length-delimited. WriteMessage writes the nested
      // message's length prefix followed by its bytes.
      if (targetTagSet1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TargetTagSet1);
      }
      // Tag 16 is (field 2 << 3) | wire type 0, a varint. A false value writes nothing.
      if (MustMatchAllTags1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(MustMatchAllTags1);
      }
    }

    /// <summary>
    /// The result must equal the number of bytes WriteTo emits, so its conditions mirror WriteTo
    /// field for field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (targetTagSet1_ != null) {
        // One tag byte plus ComputeMessageSize, which includes the length prefix. For example, a
        // nested message of 3 bytes adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetTagSet1);
      }
      if (MustMatchAllTags1 != false) {
        // One tag byte plus the single varint byte that encodes true, so a set flag adds 2 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IgnoreTaggedTargetsAIOrderDataContract other) {
      // A null argument leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // The nested message is merged field by field rather than replaced. An empty instance is
      // created first so there is a target to merge into.
      if (other.targetTagSet1_ != null) {
        if (targetTagSet1_ == null) {
          targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TargetTagSet1.MergeFrom(other.TargetTagSet1);
      }
      // Only true is copied, so merging cannot reset this flag from true to false.
      if (other.MustMatchAllTags1 != false) {
        MustMatchAllTags1 = other.MustMatchAllTags1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is nested, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // If field 1 appears more than once, every occurrence merges into the same instance instead
      // of replacing it.
      if(tag == 10) {
          if (targetTagSet1_ == null) {
            targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(targetTagSet1_);
          continue;
        }
      // If field 2 repeats, the last value read wins.
      if(tag == 16) {
          MustMatchAllTags1 = input.ReadBool();
          continue;
        }
        // Any other tag is skipped and discarded. This class keeps no unknown-field store, so such
        // data is lost if the message is written again.
        input.SkipLastField();
      }
    }
  }

  /// <summary>
  /// Field 1 is an int and fields 2 and 3 are strings. The two classes that follow use the same
  /// field numbers and tags, so the same bytes parse into any of the three. Only the Descriptor
  /// position tells them apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class PlayerLanceSpawnedDataContract : pb::IMessage<PlayerLanceSpawnedDataContract> {
    private static readonly pb::MessageParser<PlayerLanceSpawnedDataContract> _parser = new pb::MessageParser<PlayerLanceSpawnedDataContract>(() => new PlayerLanceSpawnedDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLanceSpawnedDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLanceSpawnedDataContract(PlayerLanceSpawnedDataContract other) : this() {
      // Strings are immutable, so copying the references still gives an independent copy.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerLanceSpawnedDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 479 in the same reflection list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[479]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLanceSpawnedDataContract Clone() {
      return new PlayerLanceSpawnedDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// String fields start as "" and their setters reject null, so the Length checks elsewhere
    /// never meet null.
    /// </summary>
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a field is cleared by assigning
        // "" instead.
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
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
      return Equals(other as PlayerLanceSpawnedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerLanceSpawnedDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares contents ordinally, not references.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself. For example, MessageIndex1 = 3 with both
      // strings empty gives 1 ^ 3 = 2.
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
      // Tag 8 is field 1 as a varint. A zero index writes nothing, so a reader cannot tell 0 from
      // absent.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      // Tag 18 is field 2 and tag 26 is field 3, both length-delimited.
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
      int size = 0;
      if (MessageIndex1 != 0) {
        // A varint length: 5 takes 1 byte, for 2 bytes with its tag. A negative int is
        // sign-extended to 64 bits and takes 10 bytes, so -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // The length prefix plus the UTF-8 byte count. For example, "abc" gives 1 + 3 = 4, plus
        // the tag byte for 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerLanceSpawnedDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot clear a field back to 0 or "".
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
      // Fields may arrive in any order and may repeat. For scalars the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
      if(tag == 8) {
          MessageIndex1 = input.ReadInt32();
          continue;
        }
      if(tag == 18) {
          ActingObjectGuid1 = input.ReadString();
          continue;
        }
      if(tag == 26) {
          AffectedObjectGuid1 = input.ReadString();
          continue;
        }
        // Unknown tags are skipped and not kept.
        input.SkipLastField();
      }
    }
  }

  /// <summary>
  /// Same layout and wire format as PlayerLanceSpawnedDataContract, but a separate type with its
  /// own descriptor position.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DropshipDropoffUnitsMessageDataContract : pb::IMessage<DropshipDropoffUnitsMessageDataContract> {
    private static readonly pb::MessageParser<DropshipDropoffUnitsMessageDataContract> _parser = new pb::MessageParser<DropshipDropoffUnitsMessageDataContract>(() => new DropshipDropoffUnitsMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipDropoffUnitsMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipDropoffUnitsMessageDataContract(DropshipDropoffUnitsMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DropshipDropoffUnitsMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 480 in the reflection list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[480]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipDropoffUnitsMessageDataContract Clone() {
      return new DropshipDropoffUnitsMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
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
      // The as cast yields null for any other type. So a PlayerLanceSpawnedDataContract with
      // identical field values still compares unequal.
      return Equals(other as DropshipDropoffUnitsMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DropshipDropoffUnitsMessageDataContract other) {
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
      int hash = 1;
      // XOR cancels equal terms. If both GUID strings are equal and the index is 0, the hash
      // returns to 1, the same as a default instance.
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
      // Writes fields in ascending field-number order, skipping any that hold their default value.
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
      int size = 0;
      if (MessageIndex1 != 0) {
        // Mirrors the conditions in WriteTo, so the computed size matches the bytes written.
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
    public void MergeFrom(DropshipDropoffUnitsMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Non-default values from other replace this instance's values; default ones leave them as
      // they are.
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
      // Reads until ReadTag returns 0, then stops.
      while ((tag = input.ReadTag()) != 0) {
      if(tag == 8) {
          MessageIndex1 = input.ReadInt32();
          continue;
        }
      if(tag == 18) {
          ActingObjectGuid1 = input.ReadString();
          continue;
        }
      if(tag == 26) {
          AffectedObjectGuid1 = input.ReadString();
          continue;
        }
        input.SkipLastField();
      }
    }
  }

  /// <summary>
  /// The third class with the int-and-two-strings layout, using position 481 in the reflection
  /// list.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class DropshipAnimationCompleteMessageDataContract : pb::IMessage<DropshipAnimationCompleteMessageDataContract> {
    private static readonly pb::MessageParser<DropshipAnimationCompleteMessageDataContract> _parser = new pb::MessageParser<DropshipAnimationCompleteMessageDataContract>(() => new DropshipAnimationCompleteMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipAnimationCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipAnimationCompleteMessageDataContract(DropshipAnimationCompleteMessageDataContract other) : this() {
      // Field-by-field copy; the string references can be shared because strings are immutable.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DropshipAnimationCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[481]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropshipAnimationCompleteMessageDataContract Clone() {
      return new DropshipAnimationCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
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
      return Equals(other as DropshipAnimationCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DropshipAnimationCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the index first, then both strings by content.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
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
      // Uses the same tags 8, 18 and 26 as the two classes above.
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

    /// <summary>
    /// Follows the same rule as the other merges: default values in other are ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DropshipAnimationCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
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
      // A tag of 0 marks the end of input and ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if(tag == 8) {
          MessageIndex1 = input.ReadInt32();
          continue;
        }
      if(tag == 18) {
          ActingObjectGuid1 = input.ReadString();
          continue;
        }
      if(tag == 26) {
          AffectedObjectGuid1 = input.ReadString();
          continue;
        }
        // Discards any field this class does not define.
        input.SkipLastField();
      }
    }
  }

  #endregion

}

#endregion Designer generated code
