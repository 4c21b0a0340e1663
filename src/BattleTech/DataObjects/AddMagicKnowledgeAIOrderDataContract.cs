/*
 * Wraps one boolean flag for the Protocol Buffers binary format as field 1. False is the default
 * and counts as absent, so an instance holding only false serializes to zero bytes. WriteTo and
 * CalculateSize emit nothing for false, and MergeFrom copies the flag only when the source holds
 * true. The flag's property is marked with the Obsolete attribute.
 */
using System;
using pb = global::Google.Protobuf;
namespace BattleTech.DataObjects {
  public sealed class AddMagicKnowledgeAIOrderDataContract : pb::IMessage<AddMagicKnowledgeAIOrderDataContract> {
    private static readonly pb::MessageParser<AddMagicKnowledgeAIOrderDataContract> _parser = new pb::MessageParser<AddMagicKnowledgeAIOrderDataContract>(() => new AddMagicKnowledgeAIOrderDataContract());
    public AddMagicKnowledgeAIOrderDataContract() {
    }
    public AddMagicKnowledgeAIOrderDataContract(AddMagicKnowledgeAIOrderDataContract other) : this() {
      addMagicKnowledge1_ = other.addMagicKnowledge1_;
    }
    public static pb::MessageParser<AddMagicKnowledgeAIOrderDataContract> Parser { get { return _parser; } }
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[89]; }
    }
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public AddMagicKnowledgeAIOrderDataContract Clone() {
      return new AddMagicKnowledgeAIOrderDataContract(this);
    }
    public const int AddMagicKnowledge1FieldNumber = 1;
    private bool addMagicKnowledge1_;
    [global::System.ObsoleteAttribute]
    public bool AddMagicKnowledge1 {
      get { return addMagicKnowledge1_; }
      set {
        addMagicKnowledge1_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as AddMagicKnowledgeAIOrderDataContract);
    }
    public bool Equals(AddMagicKnowledgeAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AddMagicKnowledge1 != other.AddMagicKnowledge1) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // In .NET, true hashes to 1, so the hash is 1 ^ 1 = 0 when the flag is set and stays 1 when
      // it is clear.
      if (AddMagicKnowledge1 != false) hash ^= AddMagicKnowledge1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (AddMagicKnowledge1 != false) {
        // Tag 8 is (1 << 3) | 0, which is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteBool(AddMagicKnowledge1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (AddMagicKnowledge1 != false) {
        // One tag byte plus one value byte, since true encodes as the single varint byte 1.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(AddMagicKnowledgeAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // A false source leaves this flag unchanged, so a merge can set the flag but cannot clear
      // it.
      if (other.AddMagicKnowledge1 != false) {
        AddMagicKnowledge1 = other.AddMagicKnowledge1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If the field appears more than once in the input, the last value read wins.
            AddMagicKnowledge1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
