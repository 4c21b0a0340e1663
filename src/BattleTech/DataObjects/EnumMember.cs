/*
 * Holds one enum member as a protobuf message with two scalar fields, a signed 64-bit value and an
 * unsigned 32-bit class id, and moves it to and from the binary wire format. WriteTo and
 * CalculateSize skip a zero field in the same way, so the size reported matches the bytes written.
 * MergeFrom reads those bytes back tag by tag, and Parser builds each fresh instance for it.
 * Equality, hashing and cloning use the same two fields and nothing else.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Generic wrapper of an enum member: its numeric value, and the contract ID of the enum type when
  /// the enum is marked [SerializableEnum] (0 otherwise).
  /// </summary>
  public sealed partial class EnumMember : pb::IMessage<EnumMember> {
    /// <summary>
    /// The factory gives each parse a new empty instance, and the input is then merged into it.
    /// </summary>
    private static readonly pb::MessageParser<EnumMember> _parser = new pb::MessageParser<EnumMember>(() => new EnumMember());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnumMember> Parser { get { return _parser; } }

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
    public EnumMember() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember(EnumMember other) : this() {
      // Both fields are value types, so the copy shares nothing with other.
      value1_ = other.value1_;
      classId1_ = other.classId1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember Clone() {
      return new EnumMember(this);
    }

    /// <summary>Field number for the "Value1" field.</summary>
    public const int Value1FieldNumber = 1;
    private long value1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Value1 {
      get { return value1_; }
      set {
        value1_ = value;
      }
    }

    /// <summary>Field number for the "ClassId1" field.</summary>
    public const int ClassId1FieldNumber = 2;
    private uint classId1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ClassId1 {
      get { return classId1_; }
      set {
        classId1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or an object of another type becomes null through the cast and so compares unequal.
      return Equals(other as EnumMember);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnumMember other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Value1 != other.Value1) return false;
      if (ClassId1 != other.ClassId1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the XOR, so a default instance hashes to 1.
      if (Value1 != 0L) hash ^= Value1.GetHashCode();
      if (ClassId1 != 0) hash ^= ClassId1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Without a descriptor the diagnostic JSON formatter cannot run, so this names the type and
    /// its encoded size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return "EnumMember (" + CalculateSize() + " bytes)";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the protobuf default and is not written at all. Tag 8 is field 1 with varint wire
      // type ((1 << 3) | 0), and tag 16 below is field 2 likewise.
      if (Value1 != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Value1);
      }
      if (ClassId1 != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ClassId1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Value1 != 0L) {
        // This is one tag byte plus the varint length. Value1 = 5 gives 1 + 1 = 2 bytes, while a
        // negative value such as -1 takes the full 10-byte varint and gives 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Value1);
      }
      if (ClassId1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ClassId1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnumMember other) {
      if (other == null) {
        return;
      }
      // Only non-zero fields overwrite, so merging can set a field but never reset one to zero.
      if (other.Value1 != 0L) {
        Value1 = other.Value1;
      }
      if (other.ClassId1 != 0) {
        ClassId1 = other.ClassId1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field seen twice keeps
      // the last value read, and tags for other fields are skipped rather than rejected.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Value1 = input.ReadInt64();
            break;
          }
          case 16: {
            ClassId1 = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
