/*
 * Defines a protobuf message that pairs an EnumMember type with a GUID and one slot each for a
 * float, an int, a bool and a string value, and converts it to and from the wire format. WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(other) share one rule: a field at its proto3 default
 * (null, empty, 0 or false) is treated as unset and skipped. MergeFrom(CodedInputStream) maps the
 * same tag values back to the fields. The static Parser supplies empty instances for it to fill.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class DefaultBehaviorVariableValueDataContract : pb::IMessage<DefaultBehaviorVariableValueDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefaultBehaviorVariableValueDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefaultBehaviorVariableValueDataContract(DefaultBehaviorVariableValueDataContract other) : this() {
      // Only Type1 is a message, and it is cloned; the other fields are values or immutable
      // strings, so copying them shares nothing mutable.
      type1_ = other.type1_ != null ? other.Type1.Clone() : null;
      gUID1_ = other.gUID1_;
      floatVal1_ = other.floatVal1_;
      intVal1_ = other.intVal1_;
      boolVal1_ = other.boolVal1_;
      stringVal1_ = other.stringVal1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DefaultBehaviorVariableValueDataContract> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[542]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefaultBehaviorVariableValueDataContract Clone() {
      return new DefaultBehaviorVariableValueDataContract(this);
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 1;
    /// <summary>
    /// Null means Type1 is absent; it is written, sized and hashed only when set.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 2;
    /// <summary>
    /// Starts as an empty string. The setter rejects null through CheckNotNull, so the Length
    /// checks elsewhere are safe; StringVal1 follows the same rule.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FloatVal1" field.</summary>
    public const int FloatVal1FieldNumber = 3;
    /// <summary>
    /// Defaults to 0. A value of exactly 0 is never written, so after a round trip it reads back
    /// the same as "not set".
    /// </summary>
    private float floatVal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FloatVal1 {
      get { return floatVal1_; }
      set {
        floatVal1_ = value;
      }
    }

    /// <summary>Field number for the "IntVal1" field.</summary>
    public const int IntVal1FieldNumber = 4;
    private int intVal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IntVal1 {
      get { return intVal1_; }
      set {
        intVal1_ = value;
      }
    }

    /// <summary>Field number for the "BoolVal1" field.</summary>
    public const int BoolVal1FieldNumber = 5;
    private bool boolVal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BoolVal1 {
      get { return boolVal1_; }
      set {
        boolVal1_ = value;
      }
    }

    /// <summary>Field number for the "StringVal1" field.</summary>
    public const int StringVal1FieldNumber = 6;
    private string stringVal1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StringVal1 {
      get { return stringVal1_; }
      set {
        stringVal1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DefaultBehaviorVariableValueDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DefaultBehaviorVariableValueDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false when only one side has Type1 set; when both do, the nested message's own
      // Equals compares them.
      if (!object.Equals(Type1, other.Type1)) return false;
      if (GUID1 != other.GUID1) return false;
      if (FloatVal1 != other.FloatVal1) return false;
      if (IntVal1 != other.IntVal1) return false;
      if (BoolVal1 != other.BoolVal1) return false;
      if (StringVal1 != other.StringVal1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs in only the non-default fields, matching the skip rule WriteTo uses, so equal
      // messages produce equal hashes.
      int hash = 1;
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (FloatVal1 != 0F) hash ^= FloatVal1.GetHashCode();
      if (IntVal1 != 0) hash ^= IntVal1.GetHashCode();
      if (BoolVal1 != false) hash ^= BoolVal1.GetHashCode();
      if (StringVal1.Length != 0) hash ^= StringVal1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (type1_ != null) {
        // Tags are (field << 3) | wire type. 10 and 18 are fields 1 and 2, length-delimited. 29 is
        // field 3 as fixed32, used for float. 32 and 40 are fields 4 and 5 as varints. 50 is field
        // 6, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(Type1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
      if (FloatVal1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(FloatVal1);
      }
      if (IntVal1 != 0) {
        output.WriteRawTag(32);
        // int32 is written as a varint. Small positive values take few bytes, while any negative
        // value takes 10.
        output.WriteInt32(IntVal1);
      }
      if (BoolVal1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(BoolVal1);
      }
      if (StringVal1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(StringVal1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (type1_ != null) {
        // Every tag costs 1 byte because all six field numbers are below 16.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (FloatVal1 != 0F) {
        // A float is always 4 bytes on the wire, plus 1 byte for the tag.
        size += 1 + 4;
      }
      if (IntVal1 != 0) {
        // Worked example: IntVal1 = 300 encodes as a 2-byte varint, so with the tag it costs 3
        // bytes; IntVal1 = -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntVal1);
      }
      if (BoolVal1 != false) {
        // A true bool is one varint byte, so 1 + 1.
        size += 1 + 1;
      }
      if (StringVal1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StringVal1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DefaultBehaviorVariableValueDataContract other) {
      if (other == null) {
        return;
      }
      // Type1 is merged into this side's instance, which is created if absent, rather than being
      // replaced.
      if (other.type1_ != null) {
        if (type1_ == null) {
          type1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Type1.MergeFrom(other.Type1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      // Only non-default values are copied, so merging can never reset FloatVal1 to 0, IntVal1 to
      // 0, BoolVal1 to false or a string to empty. Assign the property to do that.
      if (other.FloatVal1 != 0F) {
        FloatVal1 = other.FloatVal1;
      }
      if (other.IntVal1 != 0) {
        IntVal1 = other.IntVal1;
      }
      if (other.BoolVal1 != false) {
        BoolVal1 = other.BoolVal1;
      }
      if (other.StringVal1.Length != 0) {
        StringVal1 = other.StringVal1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0, which marks the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are skipped and not kept, so they are lost on the next write.
            input.SkipLastField();
            break;
          case 10: {
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // If field 1 repeats, each occurrence merges into the same EnumMember instance.
            input.ReadMessage(type1_);
            break;
          }
          case 18: {
            GUID1 = input.ReadString();
            break;
          }
          case 29: {
            // Reads the 4-byte value that tag 29 announces; a mismatched wire type would land in
            // the default branch instead.
            FloatVal1 = input.ReadFloat();
            break;
          }
          case 32: {
            IntVal1 = input.ReadInt32();
            break;
          }
          case 40: {
            BoolVal1 = input.ReadBool();
            break;
          }
          case 50: {
            StringVal1 = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory the Parser uses to create the empty instance that MergeFrom fills.
    /// </summary>
    private static readonly pb::MessageParser<DefaultBehaviorVariableValueDataContract> _parser = new pb::MessageParser<DefaultBehaviorVariableValueDataContract>(() => new DefaultBehaviorVariableValueDataContract());
  }

}

#endregion Designer generated code
