/*
 * Holds a string, an EnumMember sub-message and a float, all marked Obsolete, as a protobuf
 * message with copying, equality, hashing and binary reading and writing. An empty string, null or
 * zero counts as unset. Unset fields are left out of WriteTo and CalculateSize and ignored when
 * merging from another instance. Disabling warning 0612 keeps the class's own uses of its Obsolete
 * properties from raising warnings.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class SerializableComparisonDefDataContract : pb::IMessage<SerializableComparisonDefDataContract>, pb::IMessage, global::System.IEquatable<SerializableComparisonDefDataContract>, pb::IDeepCloneable<SerializableComparisonDefDataContract> {
    /// <summary>
    /// Shared parser whose factory yields an empty instance for parsing into.
    /// </summary>
    private static readonly pb::MessageParser<SerializableComparisonDefDataContract> _parser = new pb::MessageParser<SerializableComparisonDefDataContract>(() => new SerializableComparisonDefDataContract());


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializableComparisonDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializableComparisonDefDataContract(SerializableComparisonDefDataContract other) : this() {
      // The string reference is shared because strings are immutable; Op1 is deep-cloned so the
      // copy stays independent.
      obj1_ = other.obj1_;
      Op1 = other.op1_ != null ? other.Op1.Clone() : null;
      val1_ = other.val1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SerializableComparisonDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the descriptor list of DataObjectsReflection; it must match this type's
      // position there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[390]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SerializableComparisonDefDataContract Clone() {
      return new SerializableComparisonDefDataContract(this);
    }

    /// <summary>Field number for the "Obj1" field.</summary>
    public const int Obj1FieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks in WriteTo, CalculateSize
    /// and GetHashCode never meet null.
    /// </summary>
    private string obj1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public string Obj1 {
      get { return obj1_; }
      set {
        // Null is rejected with an exception, which keeps obj1_ non-null.
        obj1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Op1" field.</summary>
    public const int Op1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember op1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.EnumMember Op1 {
      get { return op1_; }
      set {
        op1_ = value;
      }
    }

    /// <summary>Field number for the "Val1" field.</summary>
    public const int Val1FieldNumber = 3;
    private float val1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public float Val1 {
      get { return val1_; }
      set {
        val1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SerializableComparisonDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SerializableComparisonDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares contents, not references.
      if (Obj1 != other.Obj1) return false;
      if (!object.Equals(Op1, other.Op1)) return false;
      if (Val1 != other.Val1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Obj1, a null Op1 and a zero Val1 add nothing, which matches the unset rule used
      // by Equals.
      if (Obj1.Length != 0) hash ^= Obj1.GetHashCode();
      if (op1_ != null) hash ^= Op1.GetHashCode();
      if (Val1 != 0F) hash ^= Val1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Obj1.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed UTF-8 string.
        output.WriteRawTag(10);
        output.WriteString(Obj1);
      }
      if (op1_ != null) {
        // Tag 18 is field 2, length-prefixed (2 << 3 | 2).
        output.WriteRawTag(18);
        output.WriteMessage(Op1);
      }
      if (Val1 != 0F) {
        // Tag 29 is field 3 as a fixed 4-byte value (3 << 3 | 5).
        output.WriteRawTag(29);
        output.WriteFloat(Val1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Obj1.Length != 0) {
        // Tag byte plus length prefix plus UTF-8 bytes; a 5-character ASCII Obj1 measures 1 + 1 +
        // 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Obj1);
      }
      if (op1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Op1);
      }
      if (Val1 != 0F) {
        // Tag byte plus the fixed four bytes of the float.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SerializableComparisonDefDataContract other) {
      if (other == null) {
        return;
      }
      // An empty string in other counts as unset and leaves Obj1 unchanged.
      if (other.Obj1.Length != 0) {
        Obj1 = other.Obj1;
      }
      if (other.op1_ != null) {
        // Op1 is created when needed so that the fields set in other merge into it.
        if (op1_ == null) {
          op1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Op1.MergeFrom(other.Op1);
      }
      if (other.Val1 != 0F) {
        Val1 = other.Val1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; unknown tags are skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Obj1 = input.ReadString();
            break;
          }
          case 18: {
            // If tag 18 occurs more than once, later occurrences merge into the first instance.
            if (op1_ == null) {
              op1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(op1_);
            break;
          }
          case 29: {
            Val1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
