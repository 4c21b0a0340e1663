/*
 * A protobuf message with three optional sub-messages: IssueAIOrderTo1 of type EnumMember, and
 * RequiredReceiverTags1 and AiOrder1, both of type NestedClass. All three follow the same pattern:
 * null means unset, and an unset field is left out of equality differences, the hash, the size and
 * the wire output. EnumMember is treated as a nested message, not a numeric enum, so it is cloned,
 * merged and written length-delimited. WriteTo writes the fields in ascending field-number order,
 * and CalculateSize must add exactly the bytes WriteTo produces for the same fields.
 * MergeFrom(CodedInputStream) recognizes the same three tags and merges into existing
 * sub-messages.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class IssueAIOrderResultDataContract : pb::IMessage<IssueAIOrderResultDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IssueAIOrderResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IssueAIOrderResultDataContract(IssueAIOrderResultDataContract other) : this() {
      // Each sub-message is deep-cloned, so the copy shares no nested instance with the source;
      // null fields stay null.
      IssueAIOrderTo1 = other.issueAIOrderTo1_ != null ? other.IssueAIOrderTo1.Clone() : null;
      RequiredReceiverTags1 = other.requiredReceiverTags1_ != null ? other.RequiredReceiverTags1.Clone() : null;
      AiOrder1 = other.aiOrder1_ != null ? other.AiOrder1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IssueAIOrderResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 83 is this message's position in the reflection descriptor's message list and must
      // match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[83]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IssueAIOrderResultDataContract Clone() {
      return new IssueAIOrderResultDataContract(this);
    }

    /// <summary>Field number for the "IssueAIOrderTo1" field.</summary>
    public const int IssueAIOrderTo1FieldNumber = 1;
    /// <summary>
    /// Null means unset; assigning null through the setter clears the field.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember issueAIOrderTo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember IssueAIOrderTo1 {
      get { return issueAIOrderTo1_; }
      set {
        issueAIOrderTo1_ = value;
      }
    }

    /// <summary>Field number for the "RequiredReceiverTags1" field.</summary>
    public const int RequiredReceiverTags1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass requiredReceiverTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredReceiverTags1 {
      get { return requiredReceiverTags1_; }
      set {
        requiredReceiverTags1_ = value;
      }
    }

    /// <summary>Field number for the "AiOrder1" field.</summary>
    public const int AiOrder1FieldNumber = 3;
    /// <summary>
    /// Like the other sub-message fields, this one is null when unset, so callers must check it
    /// before reading its nested fields.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass aiOrder1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass AiOrder1 {
      get { return aiOrder1_; }
      set {
        aiOrder1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IssueAIOrderResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IssueAIOrderResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
      // nested type's Equals; the first differing field ends the comparison.
      if (!object.Equals(IssueAIOrderTo1, other.IssueAIOrderTo1)) return false;
      if (!object.Equals(RequiredReceiverTags1, other.RequiredReceiverTags1)) return false;
      if (!object.Equals(AiOrder1, other.AiOrder1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set field's hash, so instances with all three fields null
      // hash to 1, consistent with Equals.
      int hash = 1;
      if (issueAIOrderTo1_ != null) hash ^= IssueAIOrderTo1.GetHashCode();
      if (requiredReceiverTags1_ != null) hash ^= RequiredReceiverTags1.GetHashCode();
      if (aiOrder1_ != null) hash ^= AiOrder1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (issueAIOrderTo1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteMessage(IssueAIOrderTo1);
      }
      if (requiredReceiverTags1_ != null) {
        // Tag 18 is (2 << 3) | 2, field 2 length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(RequiredReceiverTags1);
      }
      if (aiOrder1_ != null) {
        // Tag 26 is (3 << 3) | 2, field 3 length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(AiOrder1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (issueAIOrderTo1_ != null) {
        // Each set field adds one tag byte plus ComputeMessageSize, which counts the length prefix
        // and the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(IssueAIOrderTo1);
      }
      if (requiredReceiverTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredReceiverTags1);
      }
      if (aiOrder1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AiOrder1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IssueAIOrderResultDataContract other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      // Each set source field is merged into this side's sub-message, which is created empty first
      // when null, so nested values already set here and absent in the source are kept.
      if (other.issueAIOrderTo1_ != null) {
        if (issueAIOrderTo1_ == null) {
          issueAIOrderTo1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        IssueAIOrderTo1.MergeFrom(other.IssueAIOrderTo1);
      }
      if (other.requiredReceiverTags1_ != null) {
        if (requiredReceiverTags1_ == null) {
          requiredReceiverTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredReceiverTags1.MergeFrom(other.RequiredReceiverTags1);
      }
      if (other.aiOrder1_ != null) {
        if (aiOrder1_ == null) {
          aiOrder1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        AiOrder1.MergeFrom(other.AiOrder1);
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
            // Any other tag, including a known field number sent with another wire type, is
            // skipped and discarded, so unknown data is lost on re-serialization.
            input.SkipLastField();
            break;
          case 10: {
            // A sub-message is created on first sight of its tag; later occurrences of the same
            // field merge into it.
            if (issueAIOrderTo1_ == null) {
              issueAIOrderTo1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(issueAIOrderTo1_);
            break;
          }
          case 18: {
            if (requiredReceiverTags1_ == null) {
              requiredReceiverTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredReceiverTags1_);
            break;
          }
          case 26: {
            if (aiOrder1_ == null) {
              aiOrder1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(aiOrder1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser creates empty instances here and fills them via MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<IssueAIOrderResultDataContract> _parser = new pb::MessageParser<IssueAIOrderResultDataContract>(() => new IssueAIOrderResultDataContract());
  }

}

#endregion Designer generated code
