/*
 * Wraps one optional nested FlattenedArray message, Vector3Array1, for protobuf serialisation. A
 * null field means absent: it is not written, adds no bytes in CalculateSize, leaves the hash at 1
 * and is left untouched by a merge from an instance that lacks it. When the field is present, the
 * copy constructor clones it, and both MergeFrom overloads fold data into the existing nested
 * instance, creating one when needed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class Vector3ArrayHolderDataContract : pb::IMessage<Vector3ArrayHolderDataContract> {
    /// <summary>
    /// Static parser shared by all callers; its lambda supplies a new empty instance for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<Vector3ArrayHolderDataContract> _parser = new pb::MessageParser<Vector3ArrayHolderDataContract>(() => new Vector3ArrayHolderDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Vector3ArrayHolderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fixed index into the reflection file's descriptor list; it has to match that list's order
      // for reflection and JSON output to describe this type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[294]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vector3ArrayHolderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vector3ArrayHolderDataContract(Vector3ArrayHolderDataContract other) : this() {
      // Clones the nested array when one is present, so the copy and the original do not share
      // that instance; null is carried over as null.
      Vector3Array1 = other.vector3Array1_ != null ? other.Vector3Array1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Vector3ArrayHolderDataContract Clone() {
      return new Vector3ArrayHolderDataContract(this);
    }

    /// <summary>Field number for the "vector3Array1" field.</summary>
    public const int Vector3Array1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray vector3Array1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Vector3Array1 {
      get { return vector3Array1_; }
      set {
        vector3Array1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Vector3ArrayHolderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Vector3ArrayHolderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls FlattenedArray's Equals.
      if (!object.Equals(Vector3Array1, other.Vector3Array1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR over a starting value of 1; without the nested array the hash stays 1.
      if (vector3Array1_ != null) hash ^= Vector3Array1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), followed by the nested message's length
      // and bytes.
      if (vector3Array1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Vector3Array1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vector3Array1_ != null) {
        // One tag byte plus the nested message's length-prefixed size from ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vector3Array1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Vector3ArrayHolderDataContract other) {
      if (other == null) {
        return;
      }
      if (other.vector3Array1_ != null) {
        // Creates an empty FlattenedArray only when this side has none, then merges into it rather
        // than assigning the other's instance.
        if (vector3Array1_ == null) {
          vector3Array1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Vector3Array1.MergeFrom(other.Vector3Array1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of the input; any tag other than 10 is skipped and
      // not stored.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of field 1 are merged into the same nested instance instead of
            // replacing it.
            if (vector3Array1_ == null) {
              vector3Array1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(vector3Array1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
