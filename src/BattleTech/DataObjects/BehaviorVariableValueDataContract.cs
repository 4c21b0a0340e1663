/*
 * Holds one behavior variable value as a protobuf message: an EnumMember in Type1, separate float,
 * int, bool and string slots, and a GUID1 string. Instances are built through the constructors,
 * Clone or the setters. WriteTo serializes them, CalculateSize predicts the same length, and
 * Parser or MergeFrom(CodedInputStream) reads them back. Each scalar slot treats zero, false or
 * empty as unset, so such values are not written and come back as defaults.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  #region Messages
  public sealed class BehaviorVariableValueDataContract : pb::IMessage<BehaviorVariableValueDataContract> {
    private static readonly pb::MessageParser<BehaviorVariableValueDataContract> _parser = new pb::MessageParser<BehaviorVariableValueDataContract>(() => new BehaviorVariableValueDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BehaviorVariableValueDataContract() {
    }

    /// <summary>
    /// Copy constructor: Type1 is cloned when present, so the copy owns its own nested message, and
    /// stays null otherwise. The scalars and immutable strings are copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BehaviorVariableValueDataContract(BehaviorVariableValueDataContract other) : this() {
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      floatVal1_ = other.floatVal1_;
      intVal1_ = other.intVal1_;
      boolVal1_ = other.boolVal1_;
      stringVal1_ = other.stringVal1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BehaviorVariableValueDataContract Clone() {
      return new BehaviorVariableValueDataContract(this);
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 1;
    /// <summary>
    /// Null means absent: the field is only written, hashed or merged when set, and both MergeFrom
    /// overloads create it when needed.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "FloatVal1" field.</summary>
    public const int FloatVal1FieldNumber = 2;
    private float floatVal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float FloatVal1 {
      get { return floatVal1_; }
      set {
        floatVal1_ = value;
      }
    }

    /// <summary>Field number for the "IntVal1" field.</summary>
    public const int IntVal1FieldNumber = 3;
    private int intVal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int IntVal1 {
      get { return intVal1_; }
      set {
        intVal1_ = value;
      }
    }

    /// <summary>Field number for the "BoolVal1" field.</summary>
    public const int BoolVal1FieldNumber = 4;
    private bool boolVal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool BoolVal1 {
      get { return boolVal1_; }
      set {
        boolVal1_ = value;
      }
    }

    /// <summary>Field number for the "StringVal1" field.</summary>
    public const int StringVal1FieldNumber = 5;
    /// <summary>
    /// Empty by default, and the setter throws on null through CheckNotNull, so the Length checks
    /// below need no null test.
    /// </summary>
    private string stringVal1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string StringVal1 {
      get { return stringVal1_; }
      set {
        stringVal1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BehaviorVariableValueDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[541]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BehaviorVariableValueDataContract);
    }

    /// <summary>
    /// Compares Type1 with object.Equals, so two nulls are equal, and compares every scalar and
    /// string by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BehaviorVariableValueDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Type1, other.Type1)) return false;
      if (FloatVal1 != other.FloatVal1) return false;
      if (IntVal1 != other.IntVal1) return false;
      if (BoolVal1 != other.BoolVal1) return false;
      if (StringVal1 != other.StringVal1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of non-default fields into a seed of 1, so equal messages hash alike, and a
    /// field left at its default changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (FloatVal1 != 0F) hash ^= FloatVal1.GetHashCode();
      if (IntVal1 != 0) hash ^= IntVal1.GetHashCode();
      if (BoolVal1 != false) hash ^= BoolVal1.GetHashCode();
      if (StringVal1.Length != 0) hash ^= StringVal1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each set field in field-number order behind a one-byte tag (field &lt;&lt; 3 | wire
    /// type). Tags 10, 42 and 50 are length-delimited, 21 is field 2 as fixed 32-bit, and 24 and 32
    /// are varints for fields 3 and 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (type1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Type1);
      }
      if (FloatVal1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(FloatVal1);
      }
      if (IntVal1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IntVal1);
      }
      if (BoolVal1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(BoolVal1);
      }
      if (StringVal1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(StringVal1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GUID1);
      }
    }

    /// <summary>
    /// Mirrors WriteTo branch for branch: each tag is one byte, the float adds 4 and a true bool
    /// adds 1. For example, FloatVal1 = 1.5 and BoolVal1 = true with nothing else set gives (1 + 4)
    /// + (1 + 1) = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (type1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (FloatVal1 != 0F) {
        size += 1 + 4;
      }
      if (IntVal1 != 0) {
        // Varint length of IntVal1: a negative value is sign-extended to 10 bytes, so -1 costs 11
        // bytes including the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IntVal1);
      }
      if (BoolVal1 != false) {
        size += 1 + 1;
      }
      if (StringVal1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StringVal1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    /// <summary>
    /// A null argument does nothing. Type1 merges recursively, and each scalar or string replaces
    /// this one only when the other's value is non-default, so merging never clears a field back to
    /// 0, false or empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BehaviorVariableValueDataContract other) {
      if (other == null) {
        return;
      }
      if (other.type1_ != null) {
        if (type1_ == null) {
          type1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Type1.MergeFrom(other.Type1);
      }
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
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0. An unknown tag, or a known field number arriving with a
    /// different wire type, falls to default and is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // Merges into any existing Type1, so repeated occurrences combine, while the scalar
            // cases below overwrite, so the last value read wins.
            input.ReadMessage(type1_);
            break;
          }
          case 21: {
            FloatVal1 = input.ReadFloat();
            break;
          }
          case 24: {
            IntVal1 = input.ReadInt32();
            break;
          }
          case 32: {
            BoolVal1 = input.ReadBool();
            break;
          }
          case 42: {
            StringVal1 = input.ReadString();
            break;
          }
          case 50: {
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
