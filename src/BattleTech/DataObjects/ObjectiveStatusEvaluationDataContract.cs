/*
 * Defines three protobuf message classes, each holding only message-typed sub-fields, which can be
 * deep-copied, compared, hashed, written to and read from the protobuf binary wire format. Each
 * sub-field is either null (absent) or set; null fields are skipped when writing, sizing, hashing
 * and merging. Serialization goes through CalculateSize and WriteTo, and parsing goes through the
 * static Parser, which makes an empty instance and fills it with MergeFrom(CodedInputStream). The
 * disabled warnings cover missing XML docs (1591), use of obsolete members (0612) and redundant
 * CLSCompliant attributes (3021).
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
  /// Message pairing an Objective1 sub-message with an ObjectiveStatus1 sub-message, as wire fields
  /// 1 and 2; both start out null.
  /// </summary>
  public sealed class ObjectiveStatusEvaluationDataContract : pb::IMessage<ObjectiveStatusEvaluationDataContract> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, so parsed messages
    /// never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ObjectiveStatusEvaluationDataContract> _parser = new pb::MessageParser<ObjectiveStatusEvaluationDataContract>(() => new ObjectiveStatusEvaluationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectiveStatusEvaluationDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone: each set field is replaced by the result of its own Clone,
    /// and an unset field stays null in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectiveStatusEvaluationDataContract(ObjectiveStatusEvaluationDataContract other) : this() {
      Objective1 = other.objective1_ != null ? other.Objective1.Clone() : null;
      ObjectiveStatus1 = other.objectiveStatus1_ != null ? other.ObjectiveStatus1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ObjectiveStatusEvaluationDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks this message up by position 63 in DataObjectsReflection's message list; if that list's
    /// order changes, this index must change with it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectiveStatusEvaluationDataContract Clone() {
      return new ObjectiveStatusEvaluationDataContract(this);
    }

    /// <summary>Field number for the "Objective1" field.</summary>
    public const int Objective1FieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent; WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// overloads all check for null before using it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass objective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Objective1 {
      get { return objective1_; }
      // Stores the given reference as is, with no copy and no null check, so later changes to the
      // assigned object show through this message.
      set {
        objective1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveStatus1" field.</summary>
    public const int ObjectiveStatus1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember objectiveStatus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ObjectiveStatus1 {
      get { return objectiveStatus1_; }
      set {
        objectiveStatus1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ObjectiveStatusEvaluationDataContract);
    }

    /// <summary>
    /// Field-by-field value equality: a null argument gives false, and the same instance gives true
    /// without comparing fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ObjectiveStatusEvaluationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, so two messages that both lack a field still
      // match on it; otherwise the sub-message's own Equals decides.
      if (!object.Equals(Objective1, other.Objective1)) return false;
      if (!object.Equals(ObjectiveStatus1, other.ObjectiveStatus1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each set field, so a message with no fields set hashes
    /// to 1, and one with only Objective1 set hashes to 1 ^ Objective1.GetHashCode().
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (objective1_ != null) hash ^= Objective1.GetHashCode();
      if (objectiveStatus1_ != null) hash ^= ObjectiveStatus1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON form meant for logs and debugging, not for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the set fields in field-number order, each as a one-byte tag followed by the
    /// length-prefixed sub-message; a message with no fields set writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (objective1_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2 (length-delimited) = 8 + 2.
        output.WriteRawTag(10);
        output.WriteMessage(Objective1);
      }
      if (objectiveStatus1_ != null) {
        // Tag 18 is (field 2 << 3) | 2 = 16 + 2.
        output.WriteRawTag(18);
        output.WriteMessage(ObjectiveStatus1);
      }
    }

    /// <summary>
    /// Must agree byte for byte with WriteTo, because callers use this total to size the output
    /// ahead of time.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (objective1_ != null) {
        // One byte for the tag plus ComputeMessageSize, which counts the length prefix and the
        // body; a 5-byte body adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Objective1);
      }
      if (objectiveStatus1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveStatus1);
      }
      return size;
    }

    /// <summary>
    /// Merges other into this message: a null other changes nothing, and each field set in other is
    /// merged into this one's field rather than replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ObjectiveStatusEvaluationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.objective1_ != null) {
        // Makes an empty target before merging, so this message ends up with its own object
        // instead of a reference to other's sub-message.
        if (objective1_ == null) {
          objective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Objective1.MergeFrom(other.Objective1);
      }
      if (other.objectiveStatus1_ != null) {
        if (objectiveStatus1_ == null) {
          objectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ObjectiveStatus1.MergeFrom(other.ObjectiveStatus1);
      }
    }

    /// <summary>
    /// Reads fields from the stream until ReadTag returns 0 at the end of input, merging each one
    /// into this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Field order on the wire is not assumed; each tag is handled as it comes, and a field that
      // appears more than once is handled each time.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 10 and 18 are skipped and not kept anywhere, so data in unknown
            // fields is lost if this message is written back out.
            input.SkipLastField();
            break;
          case 10: {
            if (objective1_ == null) {
              objective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage merges into the existing object, so a second occurrence of field 1
            // combines with the first instead of overwriting it, as protobuf requires for message
            // fields.
            input.ReadMessage(objective1_);
            break;
          }
          case 18: {
            if (objectiveStatus1_ == null) {
              objectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(objectiveStatus1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message pairing a WhichMustBeTrue1 sub-message (field 1) with an ObjectiveList1 sub-message
  /// (field 2), and following the same null-means-absent rules as the class above.
  /// </summary>
  public sealed class ObjectiveStatusCompoundConditionalDataContract : pb::IMessage<ObjectiveStatusCompoundConditionalDataContract> {
    private static readonly pb::MessageParser<ObjectiveStatusCompoundConditionalDataContract> _parser = new pb::MessageParser<ObjectiveStatusCompoundConditionalDataContract>(() => new ObjectiveStatusCompoundConditionalDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectiveStatusCompoundConditionalDataContract() {
    }

    /// <summary>
    /// Copies by cloning each set field; an unset field stays null in the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectiveStatusCompoundConditionalDataContract(ObjectiveStatusCompoundConditionalDataContract other) : this() {
      WhichMustBeTrue1 = other.whichMustBeTrue1_ != null ? other.WhichMustBeTrue1.Clone() : null;
      ObjectiveList1 = other.objectiveList1_ != null ? other.ObjectiveList1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ObjectiveStatusCompoundConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor position 64 in DataObjectsReflection's list, directly after the class above at
      // 63.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ObjectiveStatusCompoundConditionalDataContract Clone() {
      return new ObjectiveStatusCompoundConditionalDataContract(this);
    }

    /// <summary>Field number for the "WhichMustBeTrue1" field.</summary>
    public const int WhichMustBeTrue1FieldNumber = 1;
    /// <summary>
    /// Field 1; null means absent, and the setter stores the reference without copying it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember whichMustBeTrue1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember WhichMustBeTrue1 {
      get { return whichMustBeTrue1_; }
      set {
        whichMustBeTrue1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveList1" field.</summary>
    public const int ObjectiveList1FieldNumber = 2;
    /// <summary>
    /// Field 2, a FlattenedArray sub-message; unlike a protobuf repeated field, it can be null.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray objectiveList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ObjectiveList1 {
      get { return objectiveList1_; }
      set {
        objectiveList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ObjectiveStatusCompoundConditionalDataContract);
    }

    /// <summary>
    /// Both fields must match under object.Equals, where two nulls count as equal; a null argument
    /// gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ObjectiveStatusCompoundConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(WhichMustBeTrue1, other.WhichMustBeTrue1)) return false;
      if (!object.Equals(ObjectiveList1, other.ObjectiveList1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set field's hash; a message with no fields set hashes to 1.
      int hash = 1;
      if (whichMustBeTrue1_ != null) hash ^= WhichMustBeTrue1.GetHashCode();
      if (objectiveList1_ != null) hash ^= ObjectiveList1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 10 then field 1's body, then tag 18 then field 2's body, skipping any null field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (whichMustBeTrue1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(WhichMustBeTrue1);
      }
      if (objectiveList1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ObjectiveList1);
      }
    }

    /// <summary>
    /// Adds 1 tag byte plus ComputeMessageSize for each set field, matching exactly what WriteTo
    /// emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (whichMustBeTrue1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WhichMustBeTrue1);
      }
      if (objectiveList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveList1);
      }
      return size;
    }

    /// <summary>
    /// Merges each field set in other into a target owned by this message, creating an empty target
    /// first if this one's field is null; a null other is a no-op.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ObjectiveStatusCompoundConditionalDataContract other) {
      if (other == null) {
        return;
      }
      if (other.whichMustBeTrue1_ != null) {
        if (whichMustBeTrue1_ == null) {
          whichMustBeTrue1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        WhichMustBeTrue1.MergeFrom(other.WhichMustBeTrue1);
      }
      if (other.objectiveList1_ != null) {
        if (objectiveList1_ == null) {
          objectiveList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ObjectiveList1.MergeFrom(other.ObjectiveList1);
      }
    }

    /// <summary>
    /// Reads tags until 0; tags 10 and 18 are merged into fields 1 and 2, and a repeated tag merges
    /// into the same object again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized fields are skipped and dropped.
            input.SkipLastField();
            break;
          case 10: {
            if (whichMustBeTrue1_ == null) {
              whichMustBeTrue1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(whichMustBeTrue1_);
            break;
          }
          case 18: {
            if (objectiveList1_ == null) {
              objectiveList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(objectiveList1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with four optional sub-messages: ExactRegion1, RegionTagSet1 and ActingUnitTagSet1 are
  /// NestedClass values, and RegionMovementType1 is an EnumMember; they are wire fields 1 to 4.
  /// </summary>
  public sealed class RegionConditionalDataContract : pb::IMessage<RegionConditionalDataContract> {
    private static readonly pb::MessageParser<RegionConditionalDataContract> _parser = new pb::MessageParser<RegionConditionalDataContract>(() => new RegionConditionalDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionConditionalDataContract() {
    }

    /// <summary>
    /// Clones each of the four fields on its own, so a copy can have any mix of set and null
    /// fields, just like the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionConditionalDataContract(RegionConditionalDataContract other) : this() {
      ExactRegion1 = other.exactRegion1_ != null ? other.ExactRegion1.Clone() : null;
      RegionTagSet1 = other.regionTagSet1_ != null ? other.RegionTagSet1.Clone() : null;
      ActingUnitTagSet1 = other.actingUnitTagSet1_ != null ? other.ActingUnitTagSet1.Clone() : null;
      RegionMovementType1 = other.regionMovementType1_ != null ? other.RegionMovementType1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegionConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor position 65 in DataObjectsReflection's list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionConditionalDataContract Clone() {
      return new RegionConditionalDataContract(this);
    }

    /// <summary>Field number for the "ExactRegion1" field.</summary>
    public const int ExactRegion1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass exactRegion1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ExactRegion1 {
      get { return exactRegion1_; }
      set {
        exactRegion1_ = value;
      }
    }

    /// <summary>Field number for the "RegionTagSet1" field.</summary>
    public const int RegionTagSet1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass regionTagSet1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RegionTagSet1 {
      get { return regionTagSet1_; }
      set {
        regionTagSet1_ = value;
      }
    }

    /// <summary>Field number for the "ActingUnitTagSet1" field.</summary>
    public const int ActingUnitTagSet1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass actingUnitTagSet1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ActingUnitTagSet1 {
      get { return actingUnitTagSet1_; }
      set {
        actingUnitTagSet1_ = value;
      }
    }

    /// <summary>Field number for the "RegionMovementType1" field.</summary>
    public const int RegionMovementType1FieldNumber = 4;
    /// <summary>
    /// Field 4; as with the other three, null means absent and assignment keeps the caller's
    /// reference.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember regionMovementType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember RegionMovementType1 {
      get { return regionMovementType1_; }
      set {
        regionMovementType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegionConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegionConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in order, and the first mismatch returns false; two null fields count
      // as equal.
      if (!object.Equals(ExactRegion1, other.ExactRegion1)) return false;
      if (!object.Equals(RegionTagSet1, other.RegionTagSet1)) return false;
      if (!object.Equals(ActingUnitTagSet1, other.ActingUnitTagSet1)) return false;
      if (!object.Equals(RegionMovementType1, other.RegionMovementType1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each set field XORs its hash into a starting value of 1; unset fields leave the running
      // value unchanged.
      int hash = 1;
      if (exactRegion1_ != null) hash ^= ExactRegion1.GetHashCode();
      if (regionTagSet1_ != null) hash ^= RegionTagSet1.GetHashCode();
      if (actingUnitTagSet1_ != null) hash ^= ActingUnitTagSet1.GetHashCode();
      if (regionMovementType1_ != null) hash ^= RegionMovementType1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes up to four fields in number order, each with a one-byte tag; all field numbers here
    /// are at most 15, so each tag fits in a single varint byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (exactRegion1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ExactRegion1);
      }
      if (regionTagSet1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RegionTagSet1);
      }
      if (actingUnitTagSet1_ != null) {
        // Tag 26 is (field 3 << 3) | 2 = 24 + 2.
        output.WriteRawTag(26);
        output.WriteMessage(ActingUnitTagSet1);
      }
      if (regionMovementType1_ != null) {
        // Tag 34 is (field 4 << 3) | 2 = 32 + 2.
        output.WriteRawTag(34);
        output.WriteMessage(RegionMovementType1);
      }
    }

    /// <summary>
    /// With all four fields set and each body 3 bytes long, each field adds 1 + 1 + 3 = 5 bytes,
    /// for a total of 20.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (exactRegion1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExactRegion1);
      }
      if (regionTagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegionTagSet1);
      }
      if (actingUnitTagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActingUnitTagSet1);
      }
      if (regionMovementType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegionMovementType1);
      }
      return size;
    }

    /// <summary>
    /// Merges each of the four fields independently, so fields set only in this message are kept
    /// and fields set in other are combined into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegionConditionalDataContract other) {
      if (other == null) {
        return;
      }
      if (other.exactRegion1_ != null) {
        if (exactRegion1_ == null) {
          exactRegion1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ExactRegion1.MergeFrom(other.ExactRegion1);
      }
      if (other.regionTagSet1_ != null) {
        if (regionTagSet1_ == null) {
          regionTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RegionTagSet1.MergeFrom(other.RegionTagSet1);
      }
      if (other.actingUnitTagSet1_ != null) {
        if (actingUnitTagSet1_ == null) {
          actingUnitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ActingUnitTagSet1.MergeFrom(other.ActingUnitTagSet1);
      }
      if (other.regionMovementType1_ != null) {
        if (regionMovementType1_ == null) {
          regionMovementType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        RegionMovementType1.MergeFrom(other.RegionMovementType1);
      }
    }

    /// <summary>
    /// Parses tags 10, 18, 26 and 34 into fields 1 to 4, creating each target on first sight and
    /// merging into it on any later occurrence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped without being kept, so the loop stays in step with the
            // stream.
            input.SkipLastField();
            break;
          case 10: {
            if (exactRegion1_ == null) {
              exactRegion1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(exactRegion1_);
            break;
          }
          case 18: {
            if (regionTagSet1_ == null) {
              regionTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(regionTagSet1_);
            break;
          }
          case 26: {
            if (actingUnitTagSet1_ == null) {
              actingUnitTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(actingUnitTagSet1_);
            break;
          }
          // Field 4 is read as a length-delimited sub-message into an EnumMember object, not as a
          // varint enum value.
          case 34: {
            if (regionMovementType1_ == null) {
              regionMovementType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(regionMovementType1_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
