/*
 * A protobuf message with two optional sub-messages, ApplyThisTo1 of type EnumMember and
 * RequiredTags1 of type NestedClass, plus routines to copy, compare, hash, write and read them.
 * Despite its type name, ApplyThisTo1 is handled as a nested message throughout: it is cloned,
 * merged and written length-delimited, not as a numeric enum. A null field means unset and is left
 * out of the wire output and the hash. WriteTo and CalculateSize check the same fields in the same
 * order, and MergeFrom(CodedInputStream) reads back the same tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class IdentifyUnitsResultDataContract : pb::IMessage<IdentifyUnitsResultDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyUnitsResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyUnitsResultDataContract(IdentifyUnitsResultDataContract other) : this() {
      // Both sub-messages are deep-cloned, so the copy shares no nested instance with the source;
      // null fields stay null.
      ApplyThisTo1 = other.applyThisTo1_ != null ? other.ApplyThisTo1.Clone() : null;
      RequiredTags1 = other.requiredTags1_ != null ? other.RequiredTags1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdentifyUnitsResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 82 is this message's position in the reflection descriptor's message list and must
      // follow that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[82]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyUnitsResultDataContract Clone() {
      return new IdentifyUnitsResultDataContract(this);
    }

    /// <summary>Field number for the "ApplyThisTo1" field.</summary>
    public const int ApplyThisTo1FieldNumber = 1;
    /// <summary>
    /// Null means unset; the setter accepts null, which clears the field.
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
      return Equals(other as IdentifyUnitsResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdentifyUnitsResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal, and otherwise calls
      // each nested type's Equals.
      if (!object.Equals(ApplyThisTo1, other.ApplyThisTo1)) return false;
      if (!object.Equals(RequiredTags1, other.RequiredTags1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the set fields, so every instance with both fields null
      // hashes to 1.
      int hash = 1;
      if (applyThisTo1_ != null) hash ^= ApplyThisTo1.GetHashCode();
      if (requiredTags1_ != null) hash ^= RequiredTags1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (applyThisTo1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        // Tag 18 is field 2 with wire type 2: (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteMessage(RequiredTags1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (applyThisTo1_ != null) {
        // Each set field costs one tag byte plus ComputeMessageSize, which includes the nested
        // length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyThisTo1);
      }
      if (requiredTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTags1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdentifyUnitsResultDataContract other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // A set source field is merged into the existing sub-message (created empty if needed), so
      // fields already set here and absent in the source are kept.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags, including field 1 or 2 sent with another wire type, are skipped
            // and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of a field merge into the instance created by the first one.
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

    /// <summary>
    /// The parser creates empty instances here and fills them through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<IdentifyUnitsResultDataContract> _parser = new pb::MessageParser<IdentifyUnitsResultDataContract>(() => new IdentifyUnitsResultDataContract());
  }

}

#endregion Designer generated code
