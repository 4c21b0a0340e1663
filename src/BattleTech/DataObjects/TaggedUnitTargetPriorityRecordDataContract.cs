/*
 * Pairs an int32 priority with a NestedClass sub-message and a GUID string as protobuf fields 1, 2
 * and 3, and supports copying, value equality, hashing, sizing, writing and parsing. Priority 0, a
 * null sub-message and an empty GUID each count as unset. WriteTo and CalculateSize leave them
 * out, GetHashCode ignores them, and MergeFrom(other) does not copy them over existing values.
 * CalculateSize and WriteTo test the same conditions in the same order, and they must stay
 * aligned. Parsing goes through Parser into MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class TaggedUnitTargetPriorityRecordDataContract : pb::IMessage<TaggedUnitTargetPriorityRecordDataContract>
  {
    private static readonly pb::MessageParser<TaggedUnitTargetPriorityRecordDataContract> _parser = new pb::MessageParser<TaggedUnitTargetPriorityRecordDataContract>(() => new TaggedUnitTargetPriorityRecordDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaggedUnitTargetPriorityRecordDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This message is picked from DataObjectsReflection's message list by a fixed index. The
      // index must match this type's registered position.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[571]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaggedUnitTargetPriorityRecordDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaggedUnitTargetPriorityRecordDataContract(TaggedUnitTargetPriorityRecordDataContract other) : this() {
      priority1_ = other.priority1_;
      // The sub-message gets its own Clone() result, so the copy and the source do not share it.
      // The int and the immutable string are copied directly.
      TagsAndMatchFlag1 = other.tagsAndMatchFlag1_ != null ? other.TagsAndMatchFlag1.Clone() : null;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaggedUnitTargetPriorityRecordDataContract Clone() {
      return new TaggedUnitTargetPriorityRecordDataContract(this);
    }

    public const int Priority1FieldNumber = 1;
    private int priority1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    public const int TagsAndMatchFlag1FieldNumber = 2;
    private NestedClass tagsAndMatchFlag1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass TagsAndMatchFlag1 {
      get { return tagsAndMatchFlag1_; }
      set {
        tagsAndMatchFlag1_ = value;
      }
    }

    public const int GUID1FieldNumber = 3;
    /// <summary>
    /// The empty-string default keeps GUID1 non-null from construction, which the Length checks
    /// below depend on.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Assigning null throws ArgumentNullException, so GUID1 is never null after construction.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaggedUnitTargetPriorityRecordDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaggedUnitTargetPriorityRecordDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Priority1 != other.Priority1) return false;
      // object.Equals treats two null sub-messages as equal and a null against a present one as
      // unequal.
      if (!object.Equals(TagsAndMatchFlag1, other.TagsAndMatchFlag1)) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1, each non-default field is XORed in. A default instance therefore hashes
      // to 1.
      if (Priority1 != 0) hash ^= Priority1.GetHashCode();
      if (tagsAndMatchFlag1_ != null) hash ^= TagsAndMatchFlag1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Priority1 != 0) {
        // Tag 8 = (1 << 3) | 0 for a varint. Tag 18 = (2 << 3) | 2 and tag 26 = (3 << 3) | 2 are
        // both length-delimited.
        output.WriteRawTag(8);
        output.WriteInt32(Priority1);
      }
      if (tagsAndMatchFlag1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TagsAndMatchFlag1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Priority1 != 0) {
        // Example: Priority1 = 300 exceeds 127 and so needs a two-byte varint, making the field
        // cost 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (tagsAndMatchFlag1_ != null) {
        // The tag byte, plus the sub-message's length prefix and body. This total must equal what
        // WriteTo writes for the same field.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagsAndMatchFlag1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaggedUnitTargetPriorityRecordDataContract other) {
      if (other == null) {
        return;
      }
      // A zero priority in other is treated as unset and does not overwrite this one.
      if (other.Priority1 != 0) {
        Priority1 = other.Priority1;
      }
      if (other.tagsAndMatchFlag1_ != null) {
        // A missing sub-message is created empty so that other's contents can be merged into it
        // rather than assigned by reference.
        if (tagsAndMatchFlag1_ == null) {
          tagsAndMatchFlag1_ = new NestedClass();
        }
        TagsAndMatchFlag1.MergeFrom(other.TagsAndMatchFlag1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, so input with extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 18: {
            if (tagsAndMatchFlag1_ == null) {
              tagsAndMatchFlag1_ = new NestedClass();
            }
            // A second tag 18 merges into the same sub-message, while repeated tags 8 and 26
            // overwrite, so the last value wins.
            input.ReadMessage(tagsAndMatchFlag1_);
            break;
          }
          case 26: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion
}
#endregion Designer generated code
