/*
 * Carries a NestedClass tag-set sub-message, a must-match-all flag and a GUID string, encoded as
 * protobuf fields 1, 2 and 3. Each field has a default that counts as absent: null, false and the
 * empty string. WriteTo, CalculateSize, GetHashCode and MergeFrom(other) all skip fields at their
 * default, so merging cannot clear a set flag or GUID. Parser creates an empty instance and fills
 * it through MergeFrom(CodedInputStream). Clone copies the sub-message through its own Clone and
 * shares the immutable string.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class TagSetAndMatchAllFlagDataContract : pb::IMessage<TagSetAndMatchAllFlagDataContract>
  {
    private static readonly pb::MessageParser<TagSetAndMatchAllFlagDataContract> _parser = new pb::MessageParser<TagSetAndMatchAllFlagDataContract>(() => new TagSetAndMatchAllFlagDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TagSetAndMatchAllFlagDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index is this message's position in the shared DataObjectsReflection descriptor. It
      // must stay aligned with that registration.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[570]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagSetAndMatchAllFlagDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagSetAndMatchAllFlagDataContract(TagSetAndMatchAllFlagDataContract other) : this() {
      // Only the sub-message needs its own Clone() result. The bool is a value and the string is
      // immutable, so copying the reference is enough.
      TagSet1 = other.tagSet1_ != null ? other.TagSet1.Clone() : null;
      mustMatchAll1_ = other.mustMatchAll1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TagSetAndMatchAllFlagDataContract Clone() {
      return new TagSetAndMatchAllFlagDataContract(this);
    }

    public const int TagSet1FieldNumber = 1;
    private NestedClass tagSet1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass TagSet1 {
      get { return tagSet1_; }
      set {
        tagSet1_ = value;
      }
    }

    public const int MustMatchAll1FieldNumber = 2;
    private bool mustMatchAll1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool MustMatchAll1 {
      get { return mustMatchAll1_; }
      set {
        mustMatchAll1_ = value;
      }
    }

    public const int GUID1FieldNumber = 3;
    /// <summary>
    /// The field starts as the empty string rather than null, so the GUID1.Length checks elsewhere
    /// never meet a null.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Null is rejected with an ArgumentNullException, keeping the non-null rule that the
        // Length checks in WriteTo, CalculateSize and GetHashCode rely on.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TagSetAndMatchAllFlagDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TagSetAndMatchAllFlagDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side before deferring to NestedClass's own Equals.
      if (!object.Equals(TagSet1, other.TagSet1)) return false;
      if (MustMatchAll1 != other.MustMatchAll1) return false;
      // C# string != compares by content, not by reference.
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (tagSet1_ != null) hash ^= TagSet1.GetHashCode();
      // Fields at their default (false, empty, null) are left out of the XOR, matching what gets
      // serialized.
      if (MustMatchAll1 != false) hash ^= MustMatchAll1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (tagSet1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TagSet1);
      }
      if (MustMatchAll1 != false) {
        // Tag 16 is (2 << 3) | 0, a varint bool. Tag 26 is (3 << 3) | 2, a length-delimited
        // string.
        output.WriteRawTag(16);
        output.WriteBool(MustMatchAll1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (tagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagSet1);
      }
      if (MustMatchAll1 != false) {
        // A true bool costs one tag byte plus one varint byte.
        size += 1 + 1;
      }
      if (GUID1.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix. For example, a
        // 36-character ASCII string gives 1 + 1 + 36 = 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TagSetAndMatchAllFlagDataContract other) {
      if (other == null) {
        return;
      }
      // The other side's sub-message is merged into this one, creating an empty NestedClass first
      // if this side has none.
      if (other.tagSet1_ != null) {
        if (tagSet1_ == null) {
          tagSet1_ = new NestedClass();
        }
        TagSet1.MergeFrom(other.TagSet1);
      }
      if (other.MustMatchAll1 != false) {
        MustMatchAll1 = other.MustMatchAll1;
      }
      // An empty GUID in other leaves this GUID unchanged.
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped so that extra fields do not fail the parse.
            input.SkipLastField();
            break;
          case 10: {
            if (tagSet1_ == null) {
              tagSet1_ = new NestedClass();
            }
            // A repeated tag 10 merges into the existing sub-message. The bool and string cases
            // instead let the last value win.
            input.ReadMessage(tagSet1_);
            break;
          }
          case 16: {
            MustMatchAll1 = input.ReadBool();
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
