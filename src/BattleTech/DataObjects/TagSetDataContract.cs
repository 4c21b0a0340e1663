/*
 * Holds a tag set as a protobuf message with a nested FlattenedArray of items (field 1) and a
 * source-file string (field 2). Presence of the items field depends on whether the reference is
 * null, not on its contents. Clone deep-copies the nested message. Both MergeFrom overloads merge
 * into an existing nested instance instead of replacing it, so repeated data combines through
 * FlattenedArray's own merge rules.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Contract of a tag set: its sorted tag items and the source file of its allowed-tag list.
  /// </summary>
  public sealed partial class TagSetDataContract : pb::IMessage<TagSetDataContract> {
    /// <summary>
    /// The factory creates an empty instance for MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<TagSetDataContract> _parser = new pb::MessageParser<TagSetDataContract>(() => new TagSetDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TagSetDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// The file descriptor data is not part of the project, so there is no descriptor; binary
    /// reading, writing, Clone and Equals never touch it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return null; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagSetDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagSetDataContract(TagSetDataContract other) : this() {
      // Cloning the nested message keeps the copy from sharing it with the source, and a null
      // Items1 stays null.
      Items1 = other.items1_ != null ? other.Items1.Clone() : null;
      tagSetSourceFile1_ = other.tagSetSourceFile1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagSetDataContract Clone() {
      return new TagSetDataContract(this);
    }

    /// <summary>Field number for the "Items1" field.</summary>
    public const int Items1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. Unlike the string field, the setter accepts null, which
    /// clears it.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray items1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Items1 {
      get { return items1_; }
      set {
        // The reference is stored as given, so the caller and this message share one
        // FlattenedArray.
        items1_ = value;
      }
    }

    /// <summary>Field number for the "TagSetSourceFile1" field.</summary>
    public const int TagSetSourceFile1FieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so Length is always readable.
    /// </summary>
    private string tagSetSourceFile1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TagSetSourceFile1 {
      get { return tagSetSourceFile1_; }
      set {
        tagSetSourceFile1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TagSetDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TagSetDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // FlattenedArray.Equals.
      if (!object.Equals(Items1, other.Items1)) return false;
      if (TagSetSourceFile1 != other.TagSetSourceFile1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null Items1 is skipped, so a default instance hashes to 1.
      if (items1_ != null) hash ^= Items1.GetHashCode();
      if (TagSetSourceFile1.Length != 0) hash ^= TagSetSourceFile1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
    /// its encoded size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return "TagSetDataContract (" + CalculateSize() + " bytes)";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (items1_ != null) {
        // Tag 10 is field 1 with wire type 2. Even an empty but non-null Items1 is written,
        // costing a tag byte and a zero length.
        output.WriteRawTag(10);
        output.WriteMessage(Items1);
      }
      if (TagSetSourceFile1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TagSetSourceFile1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (items1_ != null) {
        // ComputeMessageSize includes the length prefix, so a nested message of size 0 adds 1+1 =
        // 2.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Items1);
      }
      if (TagSetSourceFile1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TagSetSourceFile1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TagSetDataContract other) {
      if (other == null) {
        return;
      }
      if (other.items1_ != null) {
        // The target is created on demand so the incoming items merge field by field. The other
        // message's instance is never shared.
        if (items1_ == null) {
          items1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Items1.MergeFrom(other.Items1);
      }
      if (other.TagSetSourceFile1.Length != 0) {
        TagSetSourceFile1 = other.TagSetSourceFile1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same nested instance instead of
            // replacing it.
            if (items1_ == null) {
              items1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // ReadMessage reads the length prefix and confines the nested parse to that many
            // bytes.
            input.ReadMessage(items1_);
            break;
          }
          case 18: {
            // If the string appears more than once, the last value read wins.
            TagSetSourceFile1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
