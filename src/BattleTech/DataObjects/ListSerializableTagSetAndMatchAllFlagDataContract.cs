#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class ListSerializableTagSetAndMatchAllFlagDataContract : pb::IMessage<ListSerializableTagSetAndMatchAllFlagDataContract>
  {
    private static readonly pb::MessageParser<ListSerializableTagSetAndMatchAllFlagDataContract> _parser = new pb::MessageParser<ListSerializableTagSetAndMatchAllFlagDataContract>(() => new ListSerializableTagSetAndMatchAllFlagDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ListSerializableTagSetAndMatchAllFlagDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its fixed position in the shared
      // DataObjectsReflection file descriptor. The index must stay in step with the order of
      // messages registered there, or reflection and JSON formatting will describe the wrong type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[572]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListSerializableTagSetAndMatchAllFlagDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListSerializableTagSetAndMatchAllFlagDataContract(ListSerializableTagSetAndMatchAllFlagDataContract other) : this() {
      // Each present sub-message is given its own Clone() result rather than the same reference,
      // so the two instances do not share a FlattenedArray. An absent field stays null.
      TagSet1 = other.tagSet1_ != null ? other.TagSet1.Clone() : null;
      MustMatchAll1 = other.mustMatchAll1_ != null ? other.MustMatchAll1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListSerializableTagSetAndMatchAllFlagDataContract Clone() {
      return new ListSerializableTagSetAndMatchAllFlagDataContract(this);
    }

    public const int TagSet1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and WriteTo, CalculateSize and GetHashCode all skip it in
    /// that case.
    /// </summary>
    private FlattenedArray tagSet1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TagSet1 {
      get { return tagSet1_; }
      set {
        tagSet1_ = value;
      }
    }

    public const int MustMatchAll1FieldNumber = 2;
    private FlattenedArray mustMatchAll1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray MustMatchAll1 {
      get { return mustMatchAll1_; }
      set {
        mustMatchAll1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ListSerializableTagSetAndMatchAllFlagDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ListSerializableTagSetAndMatchAllFlagDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a present value as unequal;
      // otherwise it defers to FlattenedArray's own Equals.
      if (!object.Equals(TagSet1, other.TagSet1)) return false;
      if (!object.Equals(MustMatchAll1, other.MustMatchAll1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each present field, so equal messages hash alike and
      // absent fields leave the value unchanged.
      if (tagSet1_ != null) hash ^= TagSet1.GetHashCode();
      if (mustMatchAll1_ != null) hash ^= MustMatchAll1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (tagSet1_ != null) {
        // Tag 10 is field 1 shifted left three bits plus wire type 2 (length-delimited): (1 << 3)
        // | 2 = 10. Field 2 gives (2 << 3) | 2 = 18.
        output.WriteRawTag(10);
        output.WriteMessage(TagSet1);
      }
      if (mustMatchAll1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(MustMatchAll1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (tagSet1_ != null) {
        // One byte for the tag, since field numbers below 16 fit in a single tag byte, plus the
        // sub-message's length prefix and body. This sum must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagSet1);
      }
      if (mustMatchAll1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MustMatchAll1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ListSerializableTagSetAndMatchAllFlagDataContract other) {
      if (other == null) {
        return;
      }
      // A present field is merged into the existing instance, and an empty one is created first
      // when this side is null. An absent field in other leaves this side untouched.
      if (other.tagSet1_ != null) {
        if (tagSet1_ == null) {
          tagSet1_ = new FlattenedArray();
        }
        TagSet1.MergeFrom(other.TagSet1);
      }
      if (other.mustMatchAll1_ != null) {
        if (mustMatchAll1_ == null) {
          mustMatchAll1_ = new FlattenedArray();
        }
        MustMatchAll1.MergeFrom(other.MustMatchAll1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped instead of failing the parse.
            input.SkipLastField();
            break;
          case 10: {
            if (tagSet1_ == null) {
              tagSet1_ = new FlattenedArray();
            }
            // If the same field appears twice in the stream, the second occurrence merges into the
            // first instead of replacing it.
            input.ReadMessage(tagSet1_);
            break;
          }
          case 18: {
            if (mustMatchAll1_ == null) {
              mustMatchAll1_ = new FlattenedArray();
            }
            input.ReadMessage(mustMatchAll1_);
            break;
          }
        }
      }
    }

  }

  #endregion
}
#endregion Designer generated code
