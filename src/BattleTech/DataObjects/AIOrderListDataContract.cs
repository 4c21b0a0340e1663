/*
 * Holds one optional nested FlattenedArray and carries it to and from the Protocol Buffers binary
 * format as field 1. A shared static parser builds empty instances and fills them through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize test the same condition, so the computed
 * size matches the bytes written. A null field means absent: it is not written, not hashed, and
 * leaves the current value alone when merging.
 */
using System;
using pb = global::Google.Protobuf;
namespace BattleTech.DataObjects {
  public sealed class AIOrderListDataContract : pb::IMessage<AIOrderListDataContract> {
    private static readonly pb::MessageParser<AIOrderListDataContract> _parser = new pb::MessageParser<AIOrderListDataContract>(() => new AIOrderListDataContract());
    public AIOrderListDataContract() {
    }
    public AIOrderListDataContract(AIOrderListDataContract other) : this() {
      // Gives the copy its own nested instance through Clone instead of sharing the source's
      // reference; a null stays null.
      ContentsBox1 = other.contentsBox1_ != null ? other.ContentsBox1.Clone() : null;
    }
    public static pb::MessageParser<AIOrderListDataContract> Parser { get { return _parser; } }
    public static pb::Reflection.MessageDescriptor Descriptor {
      // Finds this type's descriptor by its position in the shared reflection descriptor's
      // message-type list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[88]; }
    }
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public AIOrderListDataContract Clone() {
      return new AIOrderListDataContract(this);
    }
    public const int ContentsBox1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray contentsBox1_;
    public global::BattleTech.DataObjects.FlattenedArray ContentsBox1 {
      get { return contentsBox1_; }
      set {
        contentsBox1_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as AIOrderListDataContract);
    }
    public bool Equals(AIOrderListDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ContentsBox1, other.ContentsBox1)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (contentsBox1_ != null) hash ^= ContentsBox1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (contentsBox1_ != null) {
        // Tag 10 is (1 << 3) | 2, which is field 1 with the length-delimited wire type.
        output.WriteRawTag(10);
        output.WriteMessage(ContentsBox1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (contentsBox1_ != null) {
        // One byte for tag 10, plus the length prefix and body counted by ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContentsBox1);
      }
      return size;
    }

    public void MergeFrom(AIOrderListDataContract other) {
      if (other == null) {
        return;
      }
      // Merges into the existing nested instance instead of replacing it, and creates an empty one
      // first if there is none.
      if (other.contentsBox1_ != null) {
        if (contentsBox1_ == null) {
          contentsBox1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ContentsBox1.MergeFrom(other.ContentsBox1);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; unlisted tags fall to default
      // and are skipped, so their data is not kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (contentsBox1_ == null) {
              contentsBox1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // A repeated field-1 entry in the input merges into the instance already read.
            input.ReadMessage(contentsBox1_);
            break;
          }
        }
      }
    }
  }
}
