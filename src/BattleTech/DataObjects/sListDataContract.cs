/*
 * Holds a single nested FlattenedArray message as field 1 of a protocol-buffers message. Unlike
 * the scalar messages, the field's unset state is null rather than a default value, so every
 * method tests data1_ for null before using it. Writing emits the nested message with a length
 * prefix. Reading or merging creates the nested instance on demand and merges into it, so repeated
 * or merged data combines instead of replacing.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#pragma warning disable 1591
#region Messages
  public sealed class sListDataContract : pb::IMessage<sListDataContract> {
    /// <summary>
    /// Parser's factory; each parse starts from an instance whose Data1 is null.
    /// </summary>
    private static readonly pb::MessageParser<sListDataContract> _parser = new pb::MessageParser<sListDataContract>(() => new sListDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sListDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sListDataContract(sListDataContract other) : this() {
      // Clones the nested message instead of sharing it, so changing the copy's Data1 does not
      // affect the source; a null Data1 stays null.
      Data1 = other.data1_ != null ? other.Data1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<sListDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 463 in the DataObjectsReflection descriptor's message list describes this type;
      // ToString and reflection depend on it matching that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[463]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sListDataContract Clone() {
      return new sListDataContract(this);
    }

    /// <summary>Field number for the "Data1" field.</summary>
    public const int Data1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray data1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Data1 {
      get { return data1_; }
      set {
        // Accepts null with no check; assigning null clears the field and stops it from being
        // written.
        data1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as sListDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(sListDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals gives true when both are null and false when only one is, and otherwise
      // calls Data1's own Equals, so the comparison is by content, not reference.
      if (!object.Equals(Data1, other.Data1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null Data1 leaves the hash at 1; otherwise the nested message's hash is XOR-ed in.
      if (data1_ != null) hash ^= Data1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (data1_ != null) {
        // Tag 10 is field 1 with wire type 2; WriteMessage writes the nested message's size as a
        // varint and then its bytes, so whether Data1 is written depends only on it being
        // non-null.
        output.WriteRawTag(10);
        output.WriteMessage(Data1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (data1_ != null) {
        // One tag byte plus what ComputeMessageSize returns, which covers the length prefix and
        // the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Data1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(sListDataContract other) {
      if (other == null) {
        return;
      }
      if (other.data1_ != null) {
        // Creates the target on demand so the source's nested fields are merged into it, not
        // substituted, and the source's instance is never shared.
        if (data1_ == null) {
          data1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Data1.MergeFrom(other.Data1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            // ReadMessage merges into the existing instance, so a second occurrence of field 1
            // combines with the first rather than replacing it.
            if (data1_ == null) {
              data1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(data1_);
            break;
          }
        }
      }
    }

  }
#endregion


#pragma warning restore 1591
}
