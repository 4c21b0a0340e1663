/*
 * Carries five floats, MinX1, MaxX1, MaxY1, MinZ1 and MaxZ1, as fixed-width protobuf fields.
 * WriteTo, CalculateSize, GetHashCode and MergeFrom(other) all skip a field whose value equals 0,
 * so on the wire a zero and an absent field are the same. MergeFrom(CodedInputStream) reads the
 * five tags in any order, and for a repeated tag the last value wins.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class LOSTargetCalcsDataContract : pb::IMessage<LOSTargetCalcsDataContract> {
    private static readonly pb::MessageParser<LOSTargetCalcsDataContract> _parser = new pb::MessageParser<LOSTargetCalcsDataContract>(() => new LOSTargetCalcsDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LOSTargetCalcsDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fixed position of this message in the reflection file's descriptor list; it has to match
      // that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[293]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LOSTargetCalcsDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LOSTargetCalcsDataContract(LOSTargetCalcsDataContract other) : this() {
      // Plain value copies; floats need no cloning for the copy to be independent.
      minX1_ = other.minX1_;
      maxX1_ = other.maxX1_;
      maxY1_ = other.maxY1_;
      minZ1_ = other.minZ1_;
      maxZ1_ = other.maxZ1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LOSTargetCalcsDataContract Clone() {
      return new LOSTargetCalcsDataContract(this);
    }

    /// <summary>Field number for the "minX1" field.</summary>
    public const int MinX1FieldNumber = 1;
    private float minX1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MinX1 {
      get { return minX1_; }
      set {
        minX1_ = value;
      }
    }

    /// <summary>Field number for the "maxX1" field.</summary>
    public const int MaxX1FieldNumber = 2;
    private float maxX1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MaxX1 {
      get { return maxX1_; }
      set {
        maxX1_ = value;
      }
    }

    /// <summary>Field number for the "maxY1" field.</summary>
    public const int MaxY1FieldNumber = 3;
    private float maxY1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MaxY1 {
      get { return maxY1_; }
      set {
        maxY1_ = value;
      }
    }

    /// <summary>Field number for the "minZ1" field.</summary>
    public const int MinZ1FieldNumber = 4;
    private float minZ1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MinZ1 {
      get { return minZ1_; }
      set {
        minZ1_ = value;
      }
    }

    /// <summary>Field number for the "maxZ1" field.</summary>
    public const int MaxZ1FieldNumber = 5;
    private float maxZ1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float MaxZ1 {
      get { return maxZ1_; }
      set {
        maxZ1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LOSTargetCalcsDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LOSTargetCalcsDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Uses float !=, so +0 and -0 compare equal, and two separate messages holding NaN in the
      // same field compare unequal. Only the reference check above makes an instance equal to
      // itself in that case.
      if (MinX1 != other.MinX1) return false;
      if (MaxX1 != other.MaxX1) return false;
      if (MaxY1 != other.MaxY1) return false;
      if (MinZ1 != other.MinZ1) return false;
      if (MaxZ1 != other.MaxZ1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out, matching how zeros are never serialised, so an all-zero message
      // hashes to 1.
      if (MinX1 != 0F) hash ^= MinX1.GetHashCode();
      if (MaxX1 != 0F) hash ^= MaxX1.GetHashCode();
      if (MaxY1 != 0F) hash ^= MaxY1.GetHashCode();
      if (MinZ1 != 0F) hash ^= MinZ1.GetHashCode();
      if (MaxZ1 != 0F) hash ^= MaxZ1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Because -0F == 0F, a negative zero is not written and reads back as 0; NaN is not equal to
      // 0, so it is written.
      if (MinX1 != 0F) {
        // Tag 13 is field 1 with wire type 5, a fixed 32-bit value: 1 << 3 | 5 = 13. The later
        // tags 21, 29, 37 and 45 follow the same rule for fields 2 to 5.
        output.WriteRawTag(13);
        output.WriteFloat(MinX1);
      }
      if (MaxX1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(MaxX1);
      }
      if (MaxY1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(MaxY1);
      }
      if (MinZ1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(MinZ1);
      }
      if (MaxZ1 != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(MaxZ1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MinX1 != 0F) {
        // Each nonzero float costs a one-byte tag plus four bytes. A message with all five fields
        // nonzero is therefore 25 bytes, and an all-zero one is 0.
        size += 1 + 4;
      }
      if (MaxX1 != 0F) {
        size += 1 + 4;
      }
      if (MaxY1 != 0F) {
        size += 1 + 4;
      }
      if (MinZ1 != 0F) {
        size += 1 + 4;
      }
      if (MaxZ1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LOSTargetCalcsDataContract other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so merging another instance can never reset a field back to
      // 0.
      if (other.MinX1 != 0F) {
        MinX1 = other.MinX1;
      }
      if (other.MaxX1 != 0F) {
        MaxX1 = other.MaxX1;
      }
      if (other.MaxY1 != 0F) {
        MaxY1 = other.MaxY1;
      }
      if (other.MinZ1 != 0F) {
        MinZ1 = other.MinZ1;
      }
      if (other.MaxZ1 != 0F) {
        MaxZ1 = other.MaxZ1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; tags other than the five known ones
      // are skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            // A value read from the stream is stored even when it is 0, and a repeated tag
            // overwrites the value read earlier.
            MinX1 = input.ReadFloat();
            break;
          }
          case 21: {
            MaxX1 = input.ReadFloat();
            break;
          }
          case 29: {
            MaxY1 = input.ReadFloat();
            break;
          }
          case 37: {
            MinZ1 = input.ReadFloat();
            break;
          }
          case 45: {
            MaxZ1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
