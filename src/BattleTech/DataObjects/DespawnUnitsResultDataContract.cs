/*
 * Holds a protobuf message with one string field and three nested-message fields, and implements
 * the Google.Protobuf IMessage contract for it: binary encoding through WriteTo with
 * CalculateSize, decoding through MergeFrom over a CodedInputStream (reached via Parser), merging
 * from another instance, deep cloning, value equality and a JSON diagnostic string. The string
 * defaults to empty and the nested fields to null, and the encode, size, hash and merge paths all
 * treat those defaults as unset. Nested values are EnumMember and NestedClass messages, whose own
 * Clone, MergeFrom and size logic is called from here. The field numbers 1 to 4 fix the wire tags,
 * so data encoded under other numbers would not decode into the same fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects {

  /// <summary>
  /// Instances are mutable and GetHashCode reads the current fields, so an instance used as a
  /// dictionary key or set member must not be changed afterwards.
  /// </summary>
  public sealed class DespawnUnitsResultDataContract : pb::IMessage<DespawnUnitsResultDataContract> {
    /// <summary>
    /// One shared parser whose factory makes a fresh empty instance for each parse, which is then
    /// filled by MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DespawnUnitsResultDataContract> _parser = new pb::MessageParser<DespawnUnitsResultDataContract>(() => new DespawnUnitsResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DespawnUnitsResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DespawnUnitsResultDataContract(DespawnUnitsResultDataContract other) : this() {
      // The string reference is shared because strings are immutable, while each nested message is
      // deep-copied through its own Clone so that source and copy can change independently; a null
      // nested field stays null.
      floatieMessage1_ = other.floatieMessage1_;
      ApplyThisTo1 = other.applyThisTo1_ != null ? other.ApplyThisTo1.Clone() : null;
      RequiredTags1 = other.requiredTags1_ != null ? other.RequiredTags1.Clone() : null;
      DespawnMessage1 = other.despawnMessage1_ != null ? other.DespawnMessage1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DespawnUnitsResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type's descriptor by its position in the reflection descriptor's message list,
      // so the index has to match where this message sits in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[446]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DespawnUnitsResultDataContract Clone() {
      return new DespawnUnitsResultDataContract(this);
    }

    /// <summary>Field number for the "FloatieMessage1" field.</summary>
    public const int FloatieMessage1FieldNumber = 1;
    /// <summary>
    /// Empty is the protobuf default and counts as unset: it is not written, sized, hashed or
    /// merged.
    /// </summary>
    private string floatieMessage1_ = "";
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FloatieMessage1 {
      get { return floatieMessage1_; }
      set {
        // CheckNotNull throws on null, so the field is never null and the Length checks elsewhere
        // cannot fail; assign an empty string to clear it.
        floatieMessage1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ApplyThisTo1" field.</summary>
    public const int ApplyThisTo1FieldNumber = 2;
    /// <summary>
    /// Null means absent: the field is then not written and adds nothing to the size or hash.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember applyThisTo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember ApplyThisTo1 {
      get { return applyThisTo1_; }
      set {
        applyThisTo1_ = value;
      }
    }

    /// <summary>Field number for the "RequiredTags1" field.</summary>
    public const int RequiredTags1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass requiredTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass RequiredTags1 {
      get { return requiredTags1_; }
      set {
        requiredTags1_ = value;
      }
    }

    /// <summary>Field number for the "DespawnMessage1" field.</summary>
    public const int DespawnMessage1FieldNumber = 4;
    private global::BattleTech.DataObjects.EnumMember despawnMessage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember DespawnMessage1 {
      get { return despawnMessage1_; }
      set {
        despawnMessage1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the as cast and so compares
      // unequal.
      return Equals(other as DespawnUnitsResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DespawnUnitsResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value; nested messages go through object.Equals, where two nulls are
      // equal but null and an empty instance are not.
      if (FloatieMessage1 != other.FloatieMessage1) return false;
      if (!object.Equals(ApplyThisTo1, other.ApplyThisTo1)) return false;
      if (!object.Equals(RequiredTags1, other.RequiredTags1)) return false;
      if (!object.Equals(DespawnMessage1, other.DespawnMessage1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Each set field's hash is XORed into a start value of 1 and defaults are skipped, so an
      // instance with nothing set hashes to 1.
      int hash = 1;
      if (FloatieMessage1.Length != 0) hash ^= FloatieMessage1.GetHashCode();
      if (applyThisTo1_ != null) hash ^= ApplyThisTo1.GetHashCode();
      if (requiredTags1_ != null) hash ^= RequiredTags1.GetHashCode();
      if (despawnMessage1_ != null) hash ^= DespawnMessage1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is preceded by a one-byte tag of field number times 8 plus wire type; all four
      // fields here are length-delimited (wire type 2), so field 1 gives 1*8+2 = 10 and field 4
      // gives 4*8+2 = 34.
      if (FloatieMessage1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FloatieMessage1);
      }
      if (applyThisTo1_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's byte length before its content, which is the
        // form ReadMessage expects when decoding.
        output.WriteMessage(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RequiredTags1);
      }
      if (despawnMessage1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DespawnMessage1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match WriteTo byte for byte: each present field costs one tag byte plus the
      // length-prefixed payload that ComputeStringSize or ComputeMessageSize reports.
      int size = 0;
      if (FloatieMessage1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FloatieMessage1);
      }
      if (applyThisTo1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTags1);
      }
      if (despawnMessage1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DespawnMessage1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DespawnUnitsResultDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // An empty source string never overwrites a value already set, so a merge cannot clear this
      // field.
      if (other.FloatieMessage1.Length != 0) {
        FloatieMessage1 = other.FloatieMessage1;
      }
      if (other.applyThisTo1_ != null) {
        // Nested messages merge field by field into the existing value instead of replacing it; an
        // empty instance is created first when this side has none, so even an empty source message
        // makes the field present here.
        if (applyThisTo1_ == null) {
          applyThisTo1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ApplyThisTo1.MergeFrom(other.ApplyThisTo1);
      }
      if (other.requiredTags1_ != null) {
        if (requiredTags1_ == null) {
          requiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTags1.MergeFrom(other.RequiredTags1);
      }
      if (other.despawnMessage1_ != null) {
        if (despawnMessage1_ == null) {
          despawnMessage1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DespawnMessage1.MergeFrom(other.DespawnMessage1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field seen twice is
      // applied twice, so the last string wins while nested messages accumulate.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with unknown field numbers or wire types are skipped and discarded, so decoding
            // and re-encoding drops them.
            input.SkipLastField();
            break;
          case 10: {
            FloatieMessage1 = input.ReadString();
            break;
          }
          case 18: {
            // Reusing an existing instance makes repeated occurrences merge into it, the same way
            // MergeFrom(other) treats nested fields.
            if (applyThisTo1_ == null) {
              applyThisTo1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(applyThisTo1_);
            break;
          }
          case 26: {
            if (requiredTags1_ == null) {
              requiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTags1_);
            break;
          }
          case 34: {
            if (despawnMessage1_ == null) {
              despawnMessage1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(despawnMessage1_);
            break;
          }
        }
      }
    }

  }

}
#endregion Designer generated code
