#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Generic wrapper of one class member (or one element of an array or map): the serialized
  /// contract message of the value in Data1, the contract ID of its runtime class in ClassId1 (0 when
  /// the declared type is used), the full type name in TypeName1 for types that have no contract ID,
  /// and a reference ID so one object written twice is read back as one object. A reference already
  /// written carries only ReferenceId1. IsNull1 marks a null element inside a repeated field.
  /// </summary>
  public sealed partial class NestedClass : pb::IMessage<NestedClass> {
    private static readonly pb::MessageParser<NestedClass> _parser = new pb::MessageParser<NestedClass>(() => new NestedClass());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NestedClass> Parser { get { return _parser; } }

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
    public NestedClass() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass(NestedClass other) : this() {
      classId1_ = other.classId1_;
      typeName1_ = other.typeName1_;
      data1_ = other.data1_;
      referenceId1_ = other.referenceId1_;
      isNull1_ = other.isNull1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Clone() {
      return new NestedClass(this);
    }

    /// <summary>Field number for the "ClassId1" field.</summary>
    public const int ClassId1FieldNumber = 1;
    private uint classId1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ClassId1 {
      get { return classId1_; }
      set {
        classId1_ = value;
      }
    }

    /// <summary>Field number for the "TypeName1" field.</summary>
    public const int TypeName1FieldNumber = 2;
    private string typeName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TypeName1 {
      get { return typeName1_; }
      set {
        typeName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Data1" field.</summary>
    public const int Data1FieldNumber = 3;
    private pb::ByteString data1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Data1 {
      get { return data1_; }
      set {
        data1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ReferenceId1" field.</summary>
    public const int ReferenceId1FieldNumber = 4;
    private uint referenceId1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ReferenceId1 {
      get { return referenceId1_; }
      set {
        referenceId1_ = value;
      }
    }

    /// <summary>Field number for the "IsNull1" field.</summary>
    public const int IsNull1FieldNumber = 5;
    private bool isNull1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNull1 {
      get { return isNull1_; }
      set {
        isNull1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NestedClass);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NestedClass other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClassId1 != other.ClassId1) return false;
      if (TypeName1 != other.TypeName1) return false;
      if (Data1 != other.Data1) return false;
      if (ReferenceId1 != other.ReferenceId1) return false;
      if (IsNull1 != other.IsNull1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClassId1 != 0) hash ^= ClassId1.GetHashCode();
      if (TypeName1.Length != 0) hash ^= TypeName1.GetHashCode();
      if (Data1.Length != 0) hash ^= Data1.GetHashCode();
      if (ReferenceId1 != 0) hash ^= ReferenceId1.GetHashCode();
      if (IsNull1 != false) hash ^= IsNull1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
    /// its encoded size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return "NestedClass (" + CalculateSize() + " bytes)";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ClassId1 != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ClassId1);
      }
      if (TypeName1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(TypeName1);
      }
      if (Data1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(Data1);
      }
      if (ReferenceId1 != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(ReferenceId1);
      }
      if (IsNull1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsNull1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClassId1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ClassId1);
      }
      if (TypeName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TypeName1);
      }
      if (Data1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data1);
      }
      if (ReferenceId1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ReferenceId1);
      }
      if (IsNull1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NestedClass other) {
      if (other == null) {
        return;
      }
      if (other.ClassId1 != 0) {
        ClassId1 = other.ClassId1;
      }
      if (other.TypeName1.Length != 0) {
        TypeName1 = other.TypeName1;
      }
      if (other.Data1.Length != 0) {
        Data1 = other.Data1;
      }
      if (other.ReferenceId1 != 0) {
        ReferenceId1 = other.ReferenceId1;
      }
      if (other.IsNull1 != false) {
        IsNull1 = other.IsNull1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ClassId1 = input.ReadUInt32();
            break;
          }
          case 18: {
            TypeName1 = input.ReadString();
            break;
          }
          case 26: {
            Data1 = input.ReadBytes();
            break;
          }
          case 32: {
            ReferenceId1 = input.ReadUInt32();
            break;
          }
          case 40: {
            IsNull1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
