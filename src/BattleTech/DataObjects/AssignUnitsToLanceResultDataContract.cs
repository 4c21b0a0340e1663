/*
 * Carries two nested message values, an enum-member message and a bool flag, and converts them to
 * and from the protocol buffer wire format. The static parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it. WriteTo and CalculateSize cover the same four fields in
 * field-number order and must agree on which are present and what each costs. Nested fields use
 * null for unset, while the flag uses false. A false flag is never written, so after a round trip
 * it can't be told apart from a missing one. Clone deep-copies the nested values and copies the
 * flag as is.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class AssignUnitsToLanceResultDataContract : pb::IMessage<AssignUnitsToLanceResultDataContract> {
    /// <summary>
    /// Shared parser. Its factory returns an empty instance that MergeFrom(CodedInputStream) then
    /// fills, so each parse starts from null fields and a false flag.
    /// </summary>
    private static readonly pb::MessageParser<AssignUnitsToLanceResultDataContract> _parser = new pb::MessageParser<AssignUnitsToLanceResultDataContract>(() => new AssignUnitsToLanceResultDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AssignUnitsToLanceResultDataContract() {
    }

    /// <summary>
    /// Clones each non-null nested value, so the copy and the source never share one. The flag is a
    /// value type and is copied straight into its backing field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AssignUnitsToLanceResultDataContract(AssignUnitsToLanceResultDataContract other) : this() {
      LanceToJoin1 = other.lanceToJoin1_ != null ? other.LanceToJoin1.Clone() : null;
      ApplyThisTo1 = other.applyThisTo1_ != null ? other.ApplyThisTo1.Clone() : null;
      RequiredTags1 = other.requiredTags1_ != null ? other.RequiredTags1.Clone() : null;
      alertLance1_ = other.alertLance1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AssignUnitsToLanceResultDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's schema by its index in the message list of the shared
    /// DataObjectsReflection descriptor. The index must match this type's entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AssignUnitsToLanceResultDataContract Clone() {
      return new AssignUnitsToLanceResultDataContract(this);
    }

    /// <summary>Field number for the "LanceToJoin1" field.</summary>
    public const int LanceToJoin1FieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Null means absent, and the setter accepts null as well as any
    /// other value.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass lanceToJoin1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceToJoin1 {
      get { return lanceToJoin1_; }
      set {
        lanceToJoin1_ = value;
      }
    }

    /// <summary>Field number for the "ApplyThisTo1" field.</summary>
    public const int ApplyThisTo1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember applyThisTo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ApplyThisTo1 {
      get { return applyThisTo1_; }
      set {
        applyThisTo1_ = value;
      }
    }

    /// <summary>Field number for the "RequiredTags1" field.</summary>
    public const int RequiredTags1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass requiredTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTags1 {
      get { return requiredTags1_; }
      set {
        requiredTags1_ = value;
      }
    }

    /// <summary>Field number for the "AlertLance1" field.</summary>
    public const int AlertLance1FieldNumber = 4;
    /// <summary>
    /// Backing store for field 4. False is the default and counts as unset, so a false flag adds
    /// nothing to the hash, the output or the size.
    /// </summary>
    private bool alertLance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AlertLance1 {
      get { return alertLance1_; }
      set {
        alertLance1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AssignUnitsToLanceResultDataContract);
    }

    /// <summary>
    /// Nested fields are compared with object.Equals, which treats two nulls as equal and otherwise
    /// defers to the nested type's Equals. The flag is compared directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AssignUnitsToLanceResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(LanceToJoin1, other.LanceToJoin1)) return false;
      if (!object.Equals(ApplyThisTo1, other.ApplyThisTo1)) return false;
      if (!object.Equals(RequiredTags1, other.RequiredTags1)) return false;
      if (AlertLance1 != other.AlertLance1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each set field. The flag contributes only when it is true, so a
    /// default instance hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (lanceToJoin1_ != null) hash ^= LanceToJoin1.GetHashCode();
      if (applyThisTo1_ != null) hash ^= ApplyThisTo1.GetHashCode();
      if (requiredTags1_ != null) hash ^= RequiredTags1.GetHashCode();
      if (AlertLance1 != false) hash ^= AlertLance1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 32 is field 4 with wire type 0 (varint), since 4 &lt;&lt; 3 = 32. The nested messages
    /// use wire type 2, which gives tags 10, 18 and 26 for fields 1 to 3. Fields are written in
    /// that ascending order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (lanceToJoin1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(LanceToJoin1);
      }
      if (applyThisTo1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RequiredTags1);
      }
      if (AlertLance1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(AlertLance1);
      }
    }

    /// <summary>
    /// Each set nested field costs one tag byte plus ComputeMessageSize, which covers the length
    /// prefix and the body. A true flag costs 2 bytes: one for tag 32 and one for the varint value
    /// 1. The checks here must match the ones in WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (lanceToJoin1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceToJoin1);
      }
      if (applyThisTo1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTags1);
      }
      if (AlertLance1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Nested values in other are merged into this instance's values, and an empty target is
    /// created first when needed. The flag is copied only when other's flag is true, so a merge
    /// never turns true into false. A null other leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AssignUnitsToLanceResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.lanceToJoin1_ != null) {
        if (lanceToJoin1_ == null) {
          lanceToJoin1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceToJoin1.MergeFrom(other.LanceToJoin1);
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
      if (other.AlertLance1 != false) {
        AlertLance1 = other.AlertLance1;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 and skips any tag it doesn't know. A nested field that
    /// appears more than once is merged into the existing value. For the flag, the last value read
    /// wins.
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
            if (lanceToJoin1_ == null) {
              lanceToJoin1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceToJoin1_);
            break;
          }
          case 18: {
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
          case 32: {
            AlertLance1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
