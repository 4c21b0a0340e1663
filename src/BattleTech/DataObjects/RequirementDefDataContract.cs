/*
 * Carries a requirement definition as a Protocol Buffers message whose four fields are all nested
 * messages: one EnumMember, two NestedClass instances and one FlattenedArray. Each field stays
 * null until it is set, read or merged, and null is its absent state. WriteTo and CalculateSize
 * skip absent fields, Equals treats two nulls as equal, and both MergeFrom overloads create an
 * empty instance before merging into it. WriteTo and CalculateSize must visit the same fields
 * under the same tests so that the computed size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class RequirementDefDataContract : pb::IMessage<RequirementDefDataContract> {
    /// <summary>
    /// One shared parser; its factory lambda supplies a new empty instance for each parse, which
    /// the stream MergeFrom fills.
    /// </summary>
    private static readonly pb::MessageParser<RequirementDefDataContract> _parser = new pb::MessageParser<RequirementDefDataContract>(() => new RequirementDefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequirementDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the reflection class's message list, so this
      // index must match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[392]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequirementDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequirementDefDataContract(RequirementDefDataContract other) : this() {
      // Each nested message is cloned rather than shared, so changing the copy never reaches the
      // source; null fields stay null.
      Scope1 = other.scope1_ != null ? other.Scope1.Clone() : null;
      RequirementTags1 = other.requirementTags1_ != null ? other.RequirementTags1.Clone() : null;
      ExclusionTags1 = other.exclusionTags1_ != null ? other.ExclusionTags1.Clone() : null;
      RequirementComparisons1 = other.requirementComparisons1_ != null ? other.RequirementComparisons1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequirementDefDataContract Clone() {
      return new RequirementDefDataContract(this);
    }

    /// <summary>
    /// All four fields use wire type 2 (length-delimited), so their tags are field number times 8
    /// plus 2: 10, 18, 26 and 34.
    /// </summary>
    public const int Scope1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember scope1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Scope1 {
      get { return scope1_; }
      set {
        scope1_ = value;
      }
    }

    public const int RequirementTags1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass requirementTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequirementTags1 {
      get { return requirementTags1_; }
      set {
        requirementTags1_ = value;
      }
    }

    public const int ExclusionTags1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass exclusionTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ExclusionTags1 {
      get { return exclusionTags1_; }
      set {
        exclusionTags1_ = value;
      }
    }

    public const int RequirementComparisons1FieldNumber = 4;
    private global::BattleTech.DataObjects.FlattenedArray requirementComparisons1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray RequirementComparisons1 {
      get { return requirementComparisons1_; }
      set {
        requirementComparisons1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument of another type into null, which the typed overload reports
      // as unequal.
      return Equals(other as RequirementDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequirementDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles nulls, so the result is true only when each pair is either both null
      // or equal by the nested type's Equals.
      if (!object.Equals(Scope1, other.Scope1)) return false;
      if (!object.Equals(RequirementTags1, other.RequirementTags1)) return false;
      if (!object.Equals(ExclusionTags1, other.ExclusionTags1)) return false;
      if (!object.Equals(RequirementComparisons1, other.RequirementComparisons1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are present, so an absent field leaves the
      // hash as it was.
      int hash = 1;
      if (scope1_ != null) hash ^= Scope1.GetHashCode();
      if (requirementTags1_ != null) hash ^= RequirementTags1.GetHashCode();
      if (exclusionTags1_ != null) hash ^= ExclusionTags1.GetHashCode();
      if (requirementComparisons1_ != null) hash ^= RequirementComparisons1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (scope1_ != null) {
        // Each present field is written as its tag byte followed by the nested message with its
        // length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(Scope1);
      }
      if (requirementTags1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RequirementTags1);
      }
      if (exclusionTags1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ExclusionTags1);
      }
      if (requirementComparisons1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RequirementComparisons1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field adds one tag byte plus ComputeMessageSize, which counts the length
      // prefix as well as the body; for example, a 5-byte nested message costs 1 + 1 + 5 = 7.
      int size = 0;
      if (scope1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scope1);
      }
      if (requirementTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequirementTags1);
      }
      if (exclusionTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExclusionTags1);
      }
      if (requirementComparisons1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequirementComparisons1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequirementDefDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Present source fields are merged into the existing target field, which is created empty
      // first when absent, rather than replacing it outright.
      if (other.scope1_ != null) {
        if (scope1_ == null) {
          scope1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Scope1.MergeFrom(other.Scope1);
      }
      if (other.requirementTags1_ != null) {
        if (requirementTags1_ == null) {
          requirementTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequirementTags1.MergeFrom(other.RequirementTags1);
      }
      if (other.exclusionTags1_ != null) {
        if (exclusionTags1_ == null) {
          exclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ExclusionTags1.MergeFrom(other.ExclusionTags1);
      }
      if (other.requirementComparisons1_ != null) {
        if (requirementComparisons1_ == null) {
          requirementComparisons1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        RequirementComparisons1.MergeFrom(other.RequirementComparisons1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input; unknown tags are skipped and
      // discarded by the default case.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // When a tag repeats in the stream, its message is merged into the instance already read
          // instead of replacing it.
          case 10: {
            if (scope1_ == null) {
              scope1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(scope1_);
            break;
          }
          case 18: {
            if (requirementTags1_ == null) {
              requirementTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requirementTags1_);
            break;
          }
          case 26: {
            if (exclusionTags1_ == null) {
              exclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(exclusionTags1_);
            break;
          }
          case 34: {
            if (requirementComparisons1_ == null) {
              requirementComparisons1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(requirementComparisons1_);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
