/*
 * Holds one record of nine fields (seven nested messages, a bool and an int) and converts it to
 * and from the protobuf binary wire format through the Google.Protobuf IMessage contract. WriteTo
 * and CalculateSize walk the fields in the same order with the same skip rules, so the size
 * computed beforehand matches the bytes written. MergeFrom(CodedInputStream) reverses WriteTo by
 * dispatching on each tag. A null nested message, a false bool or a zero int counts as absent
 * everywhere: it is not written or hashed, and it is not merged over an existing value. Clone,
 * Equals and GetHashCode give value semantics over the same nine fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class SimGameEventResultDataContract : pb::IMessage<SimGameEventResultDataContract> {
  /// <summary>
  /// Shared parser behind Parser; its factory hands each parse a new empty instance, which the
  /// library then fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<SimGameEventResultDataContract> _parser = new pb::MessageParser<SimGameEventResultDataContract>(() => new SimGameEventResultDataContract());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<SimGameEventResultDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The schema is found by its position in the reflection descriptor's message list, so this
    // index must stay in step with the order of message types there.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[509]; }
  }

  /// <summary>
  /// Explicit interface member, so code holding only an IMessage reaches the same static
  /// descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SimGameEventResultDataContract() {
  }

  /// <summary>
  /// Nested messages are copied through their own Clone, so the new instance does not share them
  /// with the source; a null stays null. The bool and int are plain values and are copied directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SimGameEventResultDataContract(SimGameEventResultDataContract other) : this() {
    Scope1 = other.scope1_ != null ? other.Scope1.Clone() : null;
    Requirements1 = other.requirements1_ != null ? other.Requirements1.Clone() : null;
    AddedTags1 = other.addedTags1_ != null ? other.AddedTags1.Clone() : null;
    RemovedTags1 = other.removedTags1_ != null ? other.RemovedTags1.Clone() : null;
    Stats1 = other.stats1_ != null ? other.Stats1.Clone() : null;
    Actions1 = other.actions1_ != null ? other.Actions1.Clone() : null;
    ForceEvents1 = other.forceEvents1_ != null ? other.ForceEvents1.Clone() : null;
    temporaryResult1_ = other.temporaryResult1_;
    resultDuration1_ = other.resultDuration1_;
  }

  /// <summary>
  /// Delegates to the copy constructor, so a clone follows the same per-field copy rules.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SimGameEventResultDataContract Clone() {
    return new SimGameEventResultDataContract(this);
  }

  /// <summary>Field number for the "Scope1" field.</summary>
  public const int Scope1FieldNumber = 1;
  /// <summary>
  /// Nested-message fields like this one start null and stay null until set or read. The setter
  /// accepts null, which makes the field absent again for WriteTo, CalculateSize and GetHashCode.
  /// </summary>
  private global::BattleTech.DataObjects.EnumMember scope1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EnumMember Scope1 {
    get { return scope1_; }
    set {
      scope1_ = value;
    }
  }

  /// <summary>Field number for the "Requirements1" field.</summary>
  public const int Requirements1FieldNumber = 2;
  private global::BattleTech.DataObjects.NestedClass requirements1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NestedClass Requirements1 {
    get { return requirements1_; }
    set {
      requirements1_ = value;
    }
  }

  /// <summary>Field number for the "AddedTags1" field.</summary>
  public const int AddedTags1FieldNumber = 3;
  private global::BattleTech.DataObjects.NestedClass addedTags1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NestedClass AddedTags1 {
    get { return addedTags1_; }
    set {
      addedTags1_ = value;
    }
  }

  /// <summary>Field number for the "RemovedTags1" field.</summary>
  public const int RemovedTags1FieldNumber = 4;
  private global::BattleTech.DataObjects.NestedClass removedTags1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NestedClass RemovedTags1 {
    get { return removedTags1_; }
    set {
      removedTags1_ = value;
    }
  }

  /// <summary>Field number for the "Stats1" field.</summary>
  public const int Stats1FieldNumber = 5;
  private global::BattleTech.DataObjects.FlattenedArray stats1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FlattenedArray Stats1 {
    get { return stats1_; }
    set {
      stats1_ = value;
    }
  }

  /// <summary>Field number for the "Actions1" field.</summary>
  public const int Actions1FieldNumber = 6;
  private global::BattleTech.DataObjects.FlattenedArray actions1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FlattenedArray Actions1 {
    get { return actions1_; }
    set {
      actions1_ = value;
    }
  }

  /// <summary>Field number for the "ForceEvents1" field.</summary>
  public const int ForceEvents1FieldNumber = 7;
  private global::BattleTech.DataObjects.FlattenedArray forceEvents1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public FlattenedArray ForceEvents1 {
    get { return forceEvents1_; }
    set {
      forceEvents1_ = value;
    }
  }

  /// <summary>Field number for the "TemporaryResult1" field.</summary>
  public const int TemporaryResult1FieldNumber = 8;
  /// <summary>
  /// The two scalar fields have no separate absent state: false here and 0 in resultDuration1_ both
  /// count as unset, so they are not written, and they cannot overwrite a set value during
  /// MergeFrom.
  /// </summary>
  private bool temporaryResult1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool TemporaryResult1 {
    get { return temporaryResult1_; }
    set {
      temporaryResult1_ = value;
    }
  }

  /// <summary>Field number for the "ResultDuration1" field.</summary>
  public const int ResultDuration1FieldNumber = 9;
  private int resultDuration1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ResultDuration1 {
    get { return resultDuration1_; }
    set {
      resultDuration1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SimGameEventResultDataContract);
  }

  /// <summary>
  /// A null other returns false before any field is read. For nested fields, object.Equals returns
  /// true when both sides are null and false when only one is, and otherwise calls the nested
  /// type's Equals. Comparison stops at the first field that differs.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(SimGameEventResultDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Scope1, other.Scope1)) return false;
    if (!object.Equals(Requirements1, other.Requirements1)) return false;
    if (!object.Equals(AddedTags1, other.AddedTags1)) return false;
    if (!object.Equals(RemovedTags1, other.RemovedTags1)) return false;
    if (!object.Equals(Stats1, other.Stats1)) return false;
    if (!object.Equals(Actions1, other.Actions1)) return false;
    if (!object.Equals(ForceEvents1, other.ForceEvents1)) return false;
    if (TemporaryResult1 != other.TemporaryResult1) return false;
    if (ResultDuration1 != other.ResultDuration1) return false;
    return true;
  }

  /// <summary>
  /// Starts at 1 and XORs in the hash of each present field, skipping null messages and default
  /// scalars. Example: with only ResultDuration1 = 6 set, hash = 1 ^ 6 = 7; with only
  /// TemporaryResult1 true, true hashes to 1 and the result is 1 ^ 1 = 0. XOR ignores order, so
  /// different field sets can collide, and Equals still has to tell them apart.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (scope1_ != null) {
      hash ^= Scope1.GetHashCode();
    }
    if (requirements1_ != null) {
      hash ^= Requirements1.GetHashCode();
    }
    if (addedTags1_ != null) {
      hash ^= AddedTags1.GetHashCode();
    }
    if (removedTags1_ != null) {
      hash ^= RemovedTags1.GetHashCode();
    }
    if (stats1_ != null) {
      hash ^= Stats1.GetHashCode();
    }
    if (actions1_ != null) {
      hash ^= Actions1.GetHashCode();
    }
    if (forceEvents1_ != null) {
      hash ^= ForceEvents1.GetHashCode();
    }
    if (TemporaryResult1 != false) hash ^= TemporaryResult1.GetHashCode();
    if (ResultDuration1 != 0) hash ^= ResultDuration1.GetHashCode();
    return hash;
  }

  /// <summary>
  /// Returns the JSON diagnostic form from the library, for logging and debugging rather than for
  /// storage.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Each tag byte is (field number &lt;&lt; 3) | wire type. Tags 10 through 58 are fields 1 to 7
  /// with wire type 2 (length-delimited), and 64 and 72 are fields 8 and 9 with wire type 0
  /// (varint). Fields go out in field-number order. Absent fields are left out entirely, so a
  /// reader sees them as null, false or 0. Any change here must also be made in CalculateSize and
  /// in the case labels of MergeFrom(CodedInputStream).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (scope1_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Scope1);
    }
    if (requirements1_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Requirements1);
    }
    if (addedTags1_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(AddedTags1);
    }
    if (removedTags1_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(RemovedTags1);
    }
    if (stats1_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(Stats1);
    }
    if (actions1_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(Actions1);
    }
    if (forceEvents1_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(ForceEvents1);
    }
    if (TemporaryResult1 != false) {
      output.WriteRawTag(64);
      output.WriteBool(TemporaryResult1);
    }
    if (ResultDuration1 != 0) {
      output.WriteRawTag(72);
      output.WriteInt32(ResultDuration1);
    }
  }

  /// <summary>
  /// Each present field costs one tag byte plus its payload. One byte is enough because every field
  /// number here is below 16. ComputeMessageSize counts the nested message's length prefix as well
  /// as its bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (scope1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scope1);
    }
    if (requirements1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Requirements1);
    }
    if (addedTags1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AddedTags1);
    }
    if (removedTags1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RemovedTags1);
    }
    if (stats1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stats1);
    }
    if (actions1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Actions1);
    }
    if (forceEvents1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ForceEvents1);
    }
    if (TemporaryResult1 != false) {
      // Only true reaches here, and it encodes as the single varint byte 1, so the field costs one
      // tag byte plus one data byte.
      size += 1 + 1;
    }
    if (ResultDuration1 != 0) {
      // The varint size grows with magnitude: 5 takes 1 byte and 300 takes 2, so ResultDuration1 =
      // 300 adds 3 in total. A negative value is sign-extended and always takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResultDuration1);
    }
    return size;
  }

  /// <summary>
  /// A null other leaves this message unchanged. A nested message present in other is merged into
  /// this message's instance, which is first created empty if needed, rather than replacing it, so
  /// fields set only here survive. Scalars overwrite only when other's value is non-default: with
  /// ResultDuration1 = 5 here and 0 in other, 5 is kept.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(SimGameEventResultDataContract other) {
    if (other == null) {
      return;
    }
    if (other.scope1_ != null) {
      if (scope1_ == null) {
        scope1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      Scope1.MergeFrom(other.Scope1);
    }
    if (other.requirements1_ != null) {
      if (requirements1_ == null) {
        requirements1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Requirements1.MergeFrom(other.Requirements1);
    }
    if (other.addedTags1_ != null) {
      if (addedTags1_ == null) {
        addedTags1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      AddedTags1.MergeFrom(other.AddedTags1);
    }
    if (other.removedTags1_ != null) {
      if (removedTags1_ == null) {
        removedTags1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      RemovedTags1.MergeFrom(other.RemovedTags1);
    }
    if (other.stats1_ != null) {
      if (stats1_ == null) {
        stats1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      Stats1.MergeFrom(other.Stats1);
    }
    if (other.actions1_ != null) {
      if (actions1_ == null) {
        actions1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      Actions1.MergeFrom(other.Actions1);
    }
    if (other.forceEvents1_ != null) {
      if (forceEvents1_ == null) {
        forceEvents1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ForceEvents1.MergeFrom(other.ForceEvents1);
    }
    if (other.TemporaryResult1 != false) {
      TemporaryResult1 = other.TemporaryResult1;
    }
    if (other.ResultDuration1 != 0) {
      ResultDuration1 = other.ResultDuration1;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of the input. Any tag not listed here is passed
  /// over by SkipLastField and not kept, so writing this message back drops it. A scalar that
  /// appears more than once keeps the last value read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // An existing instance is reused, so a nested field that appears twice in the input, or
          // one that was already set before the read, is merged into rather than replaced.
          if (scope1_ == null) {
            scope1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(scope1_);
          break;
        }
        case 18: {
          if (requirements1_ == null) {
            requirements1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(requirements1_);
          break;
        }
        case 26: {
          if (addedTags1_ == null) {
            addedTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(addedTags1_);
          break;
        }
        case 34: {
          if (removedTags1_ == null) {
            removedTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(removedTags1_);
          break;
        }
        case 42: {
          if (stats1_ == null) {
            stats1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(stats1_);
          break;
        }
        case 50: {
          if (actions1_ == null) {
            actions1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(actions1_);
          break;
        }
        case 58: {
          if (forceEvents1_ == null) {
            forceEvents1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(forceEvents1_);
          break;
        }
        case 64: {
          TemporaryResult1 = input.ReadBool();
          break;
        }
        case 72: {
          ResultDuration1 = input.ReadInt32();
          break;
        }
      }
    }
  }

}
}

#endregion Designer generated code
