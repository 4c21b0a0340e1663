/*
 * Carries a nested tag-set message plus two boolean flags in the Protocol Buffers binary format,
 * as fields 1, 2 and 3. Parsing goes through the static parser into MergeFrom(CodedInputStream),
 * which dispatches on each wire tag. WriteTo emits the fields in field-number order, and
 * CalculateSize adds up the same pieces so that the size agrees with the output. Null and false
 * count as unset throughout: they are skipped on write, left out of the hash, and never overwrite
 * a value during a merge.
 */
using System;
using pb = global::Google.Protobuf;
namespace BattleTech.DataObjects {
  public sealed class AddMagicKnowledgeByTagAIOrderDataContract : pb::IMessage<AddMagicKnowledgeByTagAIOrderDataContract> {
    private static readonly pb::MessageParser<AddMagicKnowledgeByTagAIOrderDataContract> _parser = new pb::MessageParser<AddMagicKnowledgeByTagAIOrderDataContract>(() => new AddMagicKnowledgeByTagAIOrderDataContract());
    public AddMagicKnowledgeByTagAIOrderDataContract() {
    }
    public AddMagicKnowledgeByTagAIOrderDataContract(AddMagicKnowledgeByTagAIOrderDataContract other) : this() {
      // Clones the nested tag set so the copy owns its own instance; the two flags are plain
      // values and are copied directly.
      TargetTagSet1 = other.targetTagSet1_ != null ? other.TargetTagSet1.Clone() : null;
      addMagicKnowledge1_ = other.addMagicKnowledge1_;
      mustMatchAllTags1_ = other.mustMatchAllTags1_;
    }
    public static pb::MessageParser<AddMagicKnowledgeByTagAIOrderDataContract> Parser { get { return _parser; } }
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[90]; }
    }
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public AddMagicKnowledgeByTagAIOrderDataContract Clone() {
      return new AddMagicKnowledgeByTagAIOrderDataContract(this);
    }
    public const int TargetTagSet1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass targetTagSet1_;
    public global::BattleTech.DataObjects.NestedClass TargetTagSet1 {
      get { return targetTagSet1_; }
      set {
        targetTagSet1_ = value;
      }
    }
    public const int AddMagicKnowledge1FieldNumber = 2;
    private bool addMagicKnowledge1_;
    public bool AddMagicKnowledge1 {
      get { return addMagicKnowledge1_; }
      set {
        addMagicKnowledge1_ = value;
      }
    }
    public const int MustMatchAllTags1FieldNumber = 3;
    private bool mustMatchAllTags1_;
    public bool MustMatchAllTags1 {
      get { return mustMatchAllTags1_; }
      set {
        mustMatchAllTags1_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as AddMagicKnowledgeByTagAIOrderDataContract);
    }
    public bool Equals(AddMagicKnowledgeByTagAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus non-null as unequal; otherwise it
      // defers to the nested type's Equals.
      if (!object.Equals(TargetTagSet1, other.TargetTagSet1)) return false;
      if (AddMagicKnowledge1 != other.AddMagicKnowledge1) return false;
      if (MustMatchAllTags1 != other.MustMatchAllTags1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each set field is XORed into a seed of 1. With no tag set and both flags true, the two 1s
      // cancel (1 ^ 1 ^ 1 = 1), so the hash stays 1.
      if (targetTagSet1_ != null) hash ^= TargetTagSet1.GetHashCode();
      if (AddMagicKnowledge1 != false) hash ^= AddMagicKnowledge1.GetHashCode();
      if (MustMatchAllTags1 != false) hash ^= MustMatchAllTags1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (targetTagSet1_ != null) {
        // Tags are (field << 3) | wire type: 10 is field 1 length-delimited, 16 is field 2 varint,
        // and 24 is field 3 varint.
        output.WriteRawTag(10);
        output.WriteMessage(TargetTagSet1);
      }
      if (AddMagicKnowledge1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(AddMagicKnowledge1);
      }
      if (MustMatchAllTags1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(MustMatchAllTags1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (targetTagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetTagSet1);
      }
      if (AddMagicKnowledge1 != false) {
        // Each true flag costs one tag byte and one value byte, so a message with only both flags
        // set is 4 bytes.
        size += 1 + 1;
      }
      if (MustMatchAllTags1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(AddMagicKnowledgeByTagAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // The nested tag set is merged through its own MergeFrom instead of being replaced; an empty
      // one is created first if needed.
      if (other.targetTagSet1_ != null) {
        if (targetTagSet1_ == null) {
          targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TargetTagSet1.MergeFrom(other.TargetTagSet1);
      }
      // Flags are copied only when true, so a false source cannot clear a flag already set here.
      if (other.AddMagicKnowledge1 != false) {
        AddMagicKnowledge1 = other.AddMagicKnowledge1;
      }
      if (other.MustMatchAllTags1 != false) {
        MustMatchAllTags1 = other.MustMatchAllTags1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (targetTagSet1_ == null) {
              targetTagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // Repeated occurrences of field 1 accumulate into the same nested instance, while for
            // the flags the last value read wins.
            input.ReadMessage(targetTagSet1_);
            break;
          }
          case 16: {
            AddMagicKnowledge1 = input.ReadBool();
            break;
          }
          case 24: {
            MustMatchAllTags1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
