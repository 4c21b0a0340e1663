/*
 * Pairs an integer priority (field 1) with an optional nested region message (field 2) and moves
 * them to and from the Protocol Buffers binary format. The static parser builds empty instances,
 * and MergeFrom(CodedInputStream) fills them tag by tag. WriteTo and CalculateSize follow the same
 * checks, so the size matches the output. A zero priority and a null region count as unset:
 * neither is written or hashed, and neither overwrites a value on merge.
 */
using System;
using pb = global::Google.Protobuf;
namespace BattleTech.DataObjects {
  public sealed class RegionTargetPriorityAIOrderDataContract : pb::IMessage<RegionTargetPriorityAIOrderDataContract> {
    private static readonly pb::MessageParser<RegionTargetPriorityAIOrderDataContract> _parser = new pb::MessageParser<RegionTargetPriorityAIOrderDataContract>(() => new RegionTargetPriorityAIOrderDataContract());
    public RegionTargetPriorityAIOrderDataContract() {
    }
    public RegionTargetPriorityAIOrderDataContract(RegionTargetPriorityAIOrderDataContract other) : this() {
      priority1_ = other.priority1_;
      // The region is cloned so the copy owns its own instance; the priority is copied by value.
      Region1 = other.region1_ != null ? other.Region1.Clone() : null;
    }
    public static pb::MessageParser<RegionTargetPriorityAIOrderDataContract> Parser { get { return _parser; } }
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[92]; }
    }
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public RegionTargetPriorityAIOrderDataContract Clone() {
      return new RegionTargetPriorityAIOrderDataContract(this);
    }
    public const int Priority1FieldNumber = 1;
    private int priority1_;
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }
    public const int Region1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass region1_;
    public global::BattleTech.DataObjects.NestedClass Region1 {
      get { return region1_; }
      set {
        region1_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as RegionTargetPriorityAIOrderDataContract);
    }
    public bool Equals(RegionTargetPriorityAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Priority1 != other.Priority1) return false;
      if (!object.Equals(Region1, other.Region1)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Int32 hashes to its own value, so priority 5 with no region gives 1 ^ 5 = 4. A priority of
      // 0 is skipped, which matches WriteTo.
      if (Priority1 != 0) hash ^= Priority1.GetHashCode();
      if (region1_ != null) hash ^= Region1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Priority1 != 0) {
        // Tag 8 is field 1 as a varint. Tag 18 below is (2 << 3) | 2, which is field 2
        // length-delimited.
        output.WriteRawTag(8);
        output.WriteInt32(Priority1);
      }
      if (region1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Region1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Priority1 != 0) {
        // ComputeInt32Size gives the varint length. Priority 5 takes 1 byte, or 2 with the tag. A
        // negative priority is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (region1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Region1);
      }
      return size;
    }

    public void MergeFrom(RegionTargetPriorityAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // A zero source priority leaves the current one in place, so merging cannot reset the
      // priority to 0.
      if (other.Priority1 != 0) {
        Priority1 = other.Priority1;
      }
      if (other.region1_ != null) {
        if (region1_ == null) {
          region1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Region1.MergeFrom(other.Region1);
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
            // If field 1 appears more than once, the last value read wins; a repeated field 2
            // instead merges into the region already read.
            Priority1 = input.ReadInt32();
            break;
          }
          case 18: {
            if (region1_ == null) {
              region1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(region1_);
            break;
          }
        }
      }
    }
  }
}
