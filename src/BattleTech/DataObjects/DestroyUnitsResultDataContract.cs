/*
 * Carries two optional nested message values, an enum-member message and a tag set, and converts
 * them to and from the protocol buffer wire format. The static parser creates an empty instance
 * for MergeFrom(CodedInputStream) to fill. WriteTo and CalculateSize handle the same fields in
 * field-number order. Here ApplyThisTo1 is field 1 and RequiredTags1 is field 2, so their tags are
 * 10 and 18. Null means unset throughout, and Clone deep-copies both fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class DestroyUnitsResultDataContract : pb::IMessage<DestroyUnitsResultDataContract> {
    /// <summary>
    /// Shared parser. Its factory returns an empty instance that MergeFrom(CodedInputStream) fills.
    /// </summary>
    private static readonly pb::MessageParser<DestroyUnitsResultDataContract> _parser = new pb::MessageParser<DestroyUnitsResultDataContract>(() => new DestroyUnitsResultDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyUnitsResultDataContract() {
    }

    /// <summary>
    /// Clones each non-null field so the copy and the source share no nested instance. Nulls are
    /// carried over as nulls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyUnitsResultDataContract(DestroyUnitsResultDataContract other) : this() {
      ApplyThisTo1 = other.applyThisTo1_ != null ? other.ApplyThisTo1.Clone() : null;
      RequiredTags1 = other.requiredTags1_ != null ? other.RequiredTags1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestroyUnitsResultDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Reads this type's schema from the shared DataObjectsReflection descriptor by its index in
    /// the message type list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyUnitsResultDataContract Clone() {
      return new DestroyUnitsResultDataContract(this);
    }

    /// <summary>Field number for the "ApplyThisTo1" field.</summary>
    public const int ApplyThisTo1FieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Null means absent, and the setter accepts any value, including
    /// null.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember applyThisTo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ApplyThisTo1 {
      get { return applyThisTo1_; }
      set {
        applyThisTo1_ = value;
      }
    }

    /// <summary>Field number for the "RequiredTags1" field.</summary>
    public const int RequiredTags1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass requiredTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTags1 {
      get { return requiredTags1_; }
      set {
        requiredTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DestroyUnitsResultDataContract);
    }

    /// <summary>
    /// Compares the fields with object.Equals: two nulls are equal, and otherwise the nested type's
    /// Equals decides.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestroyUnitsResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ApplyThisTo1, other.ApplyThisTo1)) return false;
      if (!object.Equals(RequiredTags1, other.RequiredTags1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each set field's hash. An instance with both fields null hashes to
    /// 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (applyThisTo1_ != null) hash ^= ApplyThisTo1.GetHashCode();
      if (requiredTags1_ != null) hash ^= RequiredTags1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, field 1 length-delimited, and tag 18 is field 2. Each nested
    /// message is written as its length followed by its bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (applyThisTo1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RequiredTags1);
      }
    }

    /// <summary>
    /// One tag byte per set field plus ComputeMessageSize, which covers the length prefix and the
    /// body. The presence checks must match those in WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (applyThisTo1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTags1);
      }
      return size;
    }

    /// <summary>
    /// Merges set fields of other into this instance's fields, creating an empty target when this
    /// field is null. A null other is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DestroyUnitsResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.applyThisTo1_ != null) {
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
    }

    /// <summary>
    /// Reads until ReadTag returns 0 and skips unknown tags. A repeated field merges into the
    /// existing nested instance.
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
            if (applyThisTo1_ == null) {
              applyThisTo1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(applyThisTo1_);
            break;
          }
          case 18: {
            if (requiredTags1_ == null) {
              requiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTags1_);
            break;
          }
        }
      }
    }

  }

}
