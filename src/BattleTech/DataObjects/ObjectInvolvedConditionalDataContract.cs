/*
 * Holds two optional NestedClass sub-messages, under field 1 and field 2, and converts them to and
 * from protobuf wire format. A null field counts as absent: WriteTo, CalculateSize and GetHashCode
 * skip it, so the size CalculateSize reports matches the bytes WriteTo writes. Parsing through
 * Parser or MergeFrom(CodedInputStream) creates each sub-message on first sight of its tag and
 * merges later occurrences into it. Clone deep-copies both fields, and Equals compares them by
 * value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class ObjectInvolvedConditionalDataContract : pb::IMessage<ObjectInvolvedConditionalDataContract> {
    private static readonly pb::MessageParser<ObjectInvolvedConditionalDataContract> _parser = new pb::MessageParser<ObjectInvolvedConditionalDataContract>(() => new ObjectInvolvedConditionalDataContract());
    public static pb::MessageParser<ObjectInvolvedConditionalDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[309]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ObjectInvolvedConditionalDataContract() {
    }

    public ObjectInvolvedConditionalDataContract(ObjectInvolvedConditionalDataContract other) : this() {
      // Each present sub-message is cloned, so the copy and the source share no mutable state. A
      // null field stays null.
      InvolvedObject1 = other.involvedObject1_ != null ? other.InvolvedObject1.Clone() : null;
      InvolvedObjectRequiredTags1 = other.involvedObjectRequiredTags1_ != null ? other.InvolvedObjectRequiredTags1.Clone() : null;
    }

    public ObjectInvolvedConditionalDataContract Clone() {
      return new ObjectInvolvedConditionalDataContract(this);
    }

    /// <summary>Field number for the "involvedObject1" field.</summary>
    public const int InvolvedObject1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass involvedObject1_;

    /// <summary>Field number for the "involvedObjectRequiredTags1" field.</summary>
    public const int InvolvedObjectRequiredTags1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass involvedObjectRequiredTags1_;

    /// <summary>
    /// The setter accepts null, which marks the field as absent. An absent field is not written and
    /// adds nothing to the size or the hash.
    /// </summary>
    public NestedClass InvolvedObject1 {
      get { return involvedObject1_; }
      set {
        involvedObject1_ = value;
      }
    }

    public NestedClass InvolvedObjectRequiredTags1 {
      get { return involvedObjectRequiredTags1_; }
      set {
        involvedObjectRequiredTags1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ObjectInvolvedConditionalDataContract);
    }

    public bool Equals(ObjectInvolvedConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and delegates to the sub-message's own Equals
      // otherwise, so a null never matches an empty but present sub-message.
      if (!object.Equals(InvolvedObject1, other.InvolvedObject1)) return false;
      if (!object.Equals(InvolvedObjectRequiredTags1, other.InvolvedObjectRequiredTags1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each present sub-message's hash, which keeps the hash consistent
    /// with Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (involvedObject1_ != null) hash ^= InvolvedObject1.GetHashCode();
      if (involvedObjectRequiredTags1_ != null) hash ^= InvolvedObjectRequiredTags1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (involvedObject1_ != null) {
        // Tag 10 is (1 << 3) | 2, which is field 1 as length-delimited. Tag 18 below is (2 << 3) |
        // 2 for field 2.
        output.WriteRawTag(10);
        output.WriteMessage(InvolvedObject1);
      }
      if (involvedObjectRequiredTags1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(InvolvedObjectRequiredTags1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (involvedObject1_ != null) {
        // One tag byte plus the length prefix and body that ComputeMessageSize counts.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InvolvedObject1);
      }
      if (involvedObjectRequiredTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InvolvedObjectRequiredTags1);
      }
      return size;
    }

    /// <summary>
    /// Present sub-messages in other are merged into ours, and one is created if ours is null. A
    /// null in other leaves ours as it is.
    /// </summary>
    public void MergeFrom(ObjectInvolvedConditionalDataContract other) {
      if (other == null) {
        return;
      }
      if (other.involvedObject1_ != null) {
        if (involvedObject1_ == null) {
          involvedObject1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        InvolvedObject1.MergeFrom(other.InvolvedObject1);
      }
      if (other.involvedObjectRequiredTags1_ != null) {
        if (involvedObjectRequiredTags1_ == null) {
          involvedObjectRequiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        InvolvedObjectRequiredTags1.MergeFrom(other.InvolvedObjectRequiredTags1);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so input with extra fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same instance rather than replacing
            // it.
            if (involvedObject1_ == null) {
              involvedObject1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(involvedObject1_);
            break;
          }
          case 18: {
            if (involvedObjectRequiredTags1_ == null) {
              involvedObjectRequiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(involvedObjectRequiredTags1_);
            break;
          }
        }
      }
    }

  }

}
