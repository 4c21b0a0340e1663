/*
 * Wraps one optional nested NestedClass message, Vector1, in protobuf form. A null Vector1 counts
 * as absent: it is skipped on write, adds nothing to the size, leaves the hash at 1 and is ignored
 * by merges. When Vector1 is set, copying clones it, and merging from another instance or from a
 * byte stream folds data into the existing nested object, creating it first when missing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class Vector3HolderDataContract : pb::IMessage<Vector3HolderDataContract> {
    private static readonly pb::MessageParser<Vector3HolderDataContract> _parser = new pb::MessageParser<Vector3HolderDataContract>(() => new Vector3HolderDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Vector3HolderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor looked up by a fixed index into the reflection file's message list, which must
      // match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[296]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vector3HolderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vector3HolderDataContract(Vector3HolderDataContract other) : this() {
      // Gives the copy its own cloned nested message; a null source field stays null.
      Vector1 = other.vector1_ != null ? other.Vector1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vector3HolderDataContract Clone() {
      return new Vector3HolderDataContract(this);
    }

    /// <summary>Field number for the "Vector1" field.</summary>
    public const int Vector1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass vector1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Vector1 {
      get { return vector1_; }
      set {
        vector1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Vector3HolderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Vector3HolderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null fields are equal here; otherwise the comparison is NestedClass's own Equals.
      if (!object.Equals(Vector1, other.Vector1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash begins at 1 and only a present Vector1 changes it.
      if (vector1_ != null) hash ^= Vector1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (vector1_ != null) {
        // Tag 10 is field 1 with wire type 2, length-prefixed (1 << 3 | 2); the nested message is
        // written after its length.
        output.WriteRawTag(10);
        output.WriteMessage(Vector1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vector1_ != null) {
        // One byte of tag plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vector1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Vector3HolderDataContract other) {
      if (other == null) {
        return;
      }
      if (other.vector1_ != null) {
        // The nested instance is created on demand and merged into, so existing content is
        // combined with the other's rather than replaced.
        if (vector1_ == null) {
          vector1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Vector1.MergeFrom(other.Vector1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends at tag 0, the end of input; unknown tags are skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of field 1 merges into the same instance, so split nested data is
            // combined.
            if (vector1_ == null) {
              vector1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(vector1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
