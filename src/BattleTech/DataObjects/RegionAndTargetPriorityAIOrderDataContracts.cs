/*
 * Defines three AI order messages that are read and written in the protocol buffers wire format:
 * one holds a region as a nested message, one holds a target tag set with an integer priority and
 * a match-all flag, and one holds a target unit. Every type follows the same cycle: the static
 * Parser creates an empty instance and fills it through MergeFrom(CodedInputStream), WriteTo emits
 * only fields holding non-default values, and CalculateSize must predict exactly the bytes WriteTo
 * produces. Clone copies nested messages deeply, and Equals and GetHashCode compare field values
 * rather than references.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Messages
namespace BattleTech.DataObjects {

  /// <summary>
  /// Message with a single optional nested field; a null Region1 means the field is absent and is
  /// neither written nor counted in the size.
  /// </summary>
  public sealed class StayInsideRegionAIOrderDataContract : pb::IMessage<StayInsideRegionAIOrderDataContract> {
    /// <summary>
    /// The parser's factory builds a fresh empty instance for every parse, so parsed messages never
    /// share state with each other or with this static.
    /// </summary>
    private static readonly pb::MessageParser<StayInsideRegionAIOrderDataContract> _parser = new pb::MessageParser<StayInsideRegionAIOrderDataContract>(() => new StayInsideRegionAIOrderDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StayInsideRegionAIOrderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StayInsideRegionAIOrderDataContract(StayInsideRegionAIOrderDataContract other) : this() {
      // Clones the nested message instead of copying the reference, so edits to the copy's Region1
      // never reach the source instance.
      Region1 = other.region1_ != null ? other.Region1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StayInsideRegionAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves this type by its fixed position in the shared reflection descriptor list; the
      // index must stay in step with the order of message types registered there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[98]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StayInsideRegionAIOrderDataContract Clone() {
      return new StayInsideRegionAIOrderDataContract(this);
    }

    /// <summary>Field number for the "Region1" field.</summary>
    public const int Region1FieldNumber = 1;
    /// <summary>
    /// May be null. A null value and an empty instance differ: the empty instance is still written
    /// as a zero-length field, while null writes nothing.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass region1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Region1 {
      get { return region1_; }
      set {
        region1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as StayInsideRegionAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StayInsideRegionAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null value as unequal,
      // then defers to the nested type's own Equals.
      if (!object.Equals(Region1, other.Region1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an empty instance always hashes to 1
      // and equal instances hash alike.
      int hash = 1;
      if (region1_ != null) hash ^= Region1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (region1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(Region1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (region1_ != null) {
        // One byte for the tag plus the nested message's length prefix and body; this branch must
        // match the condition in WriteTo or the output buffer size will be wrong.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Region1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StayInsideRegionAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // Merges into the existing nested message field by field rather than replacing it, creating
      // an empty one first when this side has none.
      if (other.region1_ != null) {
        if (region1_ == null) {
          region1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Region1.MergeFrom(other.Region1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown field numbers are skipped and dropped, so they are lost if this instance is
            // written again.
            input.SkipLastField();
            break;
          // A repeated occurrence of field 1 merges into the nested message already read instead
          // of replacing it.
          case 10: {
            if (region1_ == null) {
              region1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(region1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a nested tag set, an int32 priority and a bool flag; the scalars are omitted from
  /// the output while they hold 0 or false.
  /// </summary>
  public sealed class TaggedUnitTargetPriorityAIOrderDataContract : pb::IMessage<TaggedUnitTargetPriorityAIOrderDataContract> {
    private static readonly pb::MessageParser<TaggedUnitTargetPriorityAIOrderDataContract> _parser = new pb::MessageParser<TaggedUnitTargetPriorityAIOrderDataContract>(() => new TaggedUnitTargetPriorityAIOrderDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaggedUnitTargetPriorityAIOrderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaggedUnitTargetPriorityAIOrderDataContract(TaggedUnitTargetPriorityAIOrderDataContract other) : this() {
      // The nested tag set is cloned deeply while the two scalars are plain value copies.
      TargetTagSet1 = other.targetTagSet1_ != null ? other.TargetTagSet1.Clone() : null;
      priority1_ = other.priority1_;
      mustMatchAllTags1_ = other.mustMatchAllTags1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaggedUnitTargetPriorityAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the descriptor position directly after the region message's.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[99]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaggedUnitTargetPriorityAIOrderDataContract Clone() {
      return new TaggedUnitTargetPriorityAIOrderDataContract(this);
    }

    /// <summary>Field number for the "TargetTagSet1" field.</summary>
    public const int TargetTagSet1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass targetTagSet1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TargetTagSet1 {
      get { return targetTagSet1_; }
      set {
        targetTagSet1_ = value;
      }
    }

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 2;
    /// <summary>
    /// Defaults to 0, which is indistinguishable on the wire from an unset priority.
    /// </summary>
    private int priority1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>Field number for the "MustMatchAllTags1" field.</summary>
    public const int MustMatchAllTags1FieldNumber = 3;
    /// <summary>
    /// Defaults to false; like the priority, a false value is never written.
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
      return Equals(other as TaggedUnitTargetPriorityAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaggedUnitTargetPriorityAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TargetTagSet1, other.TargetTagSet1)) return false;
      if (Priority1 != other.Priority1) return false;
      if (MustMatchAllTags1 != other.MustMatchAllTags1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (targetTagSet1_ != null) hash ^= TargetTagSet1.GetHashCode();
      // Skips default values so that a field set to 0 or false hashes the same as one never set,
      // consistent with Equals.
      if (Priority1 != 0) hash ^= Priority1.GetHashCode();
      if (MustMatchAllTags1 != false) hash ^= MustMatchAllTags1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (targetTagSet1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TargetTagSet1);
      }
      // Tag 16 is field 2 with wire type 0 (varint). Negative priorities are sign-extended to ten
      // varint bytes.
      if (Priority1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Priority1);
      }
      if (MustMatchAllTags1 != false) {
        // Tag 24 is field 3 as a varint; a bool always fits in one byte.
        output.WriteRawTag(24);
        output.WriteBool(MustMatchAllTags1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (targetTagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetTagSet1);
      }
      if (Priority1 != 0) {
        // Example: a priority of 3 costs 1 + 1 = 2 bytes, while -1 costs 1 + 10 = 11 bytes because
        // negative int32 values are encoded as 64-bit varints.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (MustMatchAllTags1 != false) {
        // One tag byte plus one value byte, matching the single byte WriteBool emits.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaggedUnitTargetPriorityAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      if (other.targetTagSet1_ != null) {
        if (targetTagSet1_ == null) {
          targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TargetTagSet1.MergeFrom(other.TargetTagSet1);
      }
      // Scalars overwrite only when the source holds a non-default value: merging a source with
      // priority 0 into a target with priority 5 leaves 5, so a merge can never reset a field to 0
      // or false.
      if (other.Priority1 != 0) {
        Priority1 = other.Priority1;
      }
      if (other.MustMatchAllTags1 != false) {
        MustMatchAllTags1 = other.MustMatchAllTags1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, including known field numbers arriving with an unexpected wire
            // type, land here and are skipped.
            input.SkipLastField();
            break;
          case 10: {
            if (targetTagSet1_ == null) {
              targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(targetTagSet1_);
            break;
          }
          // A later occurrence of the same scalar field replaces the earlier value, so the last
          // value in the stream wins.
          case 16: {
            Priority1 = input.ReadInt32();
            break;
          }
          // ReadBool maps any non-zero varint to true.
          case 24: {
            MustMatchAllTags1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as the region message, but the single nested field holds the target unit.
  /// </summary>
  public sealed class UnitTargetPriorityAIOrderDataContract : pb::IMessage<UnitTargetPriorityAIOrderDataContract> {
    private static readonly pb::MessageParser<UnitTargetPriorityAIOrderDataContract> _parser = new pb::MessageParser<UnitTargetPriorityAIOrderDataContract>(() => new UnitTargetPriorityAIOrderDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitTargetPriorityAIOrderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitTargetPriorityAIOrderDataContract(UnitTargetPriorityAIOrderDataContract other) : this() {
      // The nested unit is deep-cloned; null stays null so the copy also omits the field.
      TargetUnit1 = other.targetUnit1_ != null ? other.TargetUnit1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnitTargetPriorityAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Follows the two descriptor positions used by the types above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[100]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitTargetPriorityAIOrderDataContract Clone() {
      return new UnitTargetPriorityAIOrderDataContract(this);
    }

    /// <summary>Field number for the "TargetUnit1" field.</summary>
    public const int TargetUnit1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass targetUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TargetUnit1 {
      get { return targetUnit1_; }
      set {
        targetUnit1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnitTargetPriorityAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnitTargetPriorityAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only the nested unit takes part in equality, so two instances that both lack it are equal.
      if (!object.Equals(TargetUnit1, other.TargetUnit1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An instance with no target unit hashes to 1, the same as every other empty instance of
      // this type.
      if (targetUnit1_ != null) hash ^= TargetUnit1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Uses the same tag 10 as the other nested fields since it is also field 1 and
      // length-delimited.
      if (targetUnit1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TargetUnit1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must stay in step with the null check in WriteTo; CalculateSize counts only what WriteTo
      // writes.
      if (targetUnit1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetUnit1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnitTargetPriorityAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // A null source unit leaves the current one untouched, so merging cannot clear an existing
      // target unit.
      if (other.targetUnit1_ != null) {
        if (targetUnit1_ == null) {
          targetUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TargetUnit1.MergeFrom(other.TargetUnit1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads fields until the stream or the enclosing length limit is exhausted; field order in
      // the input does not matter.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // When a unit already exists, for example after an earlier MergeFrom, the incoming data
          // is merged into it rather than replacing it.
          case 10: {
            if (targetUnit1_ == null) {
              targetUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(targetUnit1_);
            break;
          }
        }
      }
    }

  }

}

#endregion
