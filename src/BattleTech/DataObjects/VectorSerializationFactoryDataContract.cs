/*
 * Carries four float components, X1, Y1, Z1 and W1, and moves them between objects and protocol
 * buffer bytes using Google.Protobuf. CalculateSize predicts exactly what WriteTo emits: five
 * bytes per nonzero component and nothing for zeros. Parsing through Parser or
 * MergeFrom(CodedInputStream) reads the same four tags back, so an omitted component stays zero on
 * a new instance. Clone, Equals and GetHashCode all treat the four components as the whole state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Vector serializer / deserializer
  /// </summary>
  public sealed class VectorSerializationFactoryDataContract : pb::IMessage<VectorSerializationFactoryDataContract> {
    /// <summary>
    /// Static parser; each parse starts from a new instance whose components are all zero.
    /// </summary>
    private static readonly pb::MessageParser<VectorSerializationFactoryDataContract> _parser = new pb::MessageParser<VectorSerializationFactoryDataContract>(() => new VectorSerializationFactoryDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VectorSerializationFactoryDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VectorSerializationFactoryDataContract(VectorSerializationFactoryDataContract other) : this() {
      // Copies every component, zeros included, so Clone yields an equal but independent instance.
      x1_ = other.x1_;
      y1_ = other.y1_;
      z1_ = other.z1_;
      w1_ = other.w1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VectorSerializationFactoryDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 272 of the message list held by DataObjectsReflection.Descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[272]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VectorSerializationFactoryDataContract Clone() {
      return new VectorSerializationFactoryDataContract(this);
    }

    /// <summary>Field number for the "x1" field.</summary>
    public const int X1FieldNumber = 1;
    private float x1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X1 {
      get { return x1_; }
      set {
        x1_ = value;
      }
    }

    /// <summary>Field number for the "y1" field.</summary>
    public const int Y1FieldNumber = 2;
    private float y1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y1 {
      get { return y1_; }
      set {
        y1_ = value;
      }
    }

    /// <summary>Field number for the "z1" field.</summary>
    public const int Z1FieldNumber = 3;
    private float z1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Z1 {
      get { return z1_; }
      set {
        z1_ = value;
      }
    }

    /// <summary>Field number for the "w1" field.</summary>
    public const int W1FieldNumber = 4;
    private float w1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float W1 {
      get { return w1_; }
      set {
        w1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VectorSerializationFactoryDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VectorSerializationFactoryDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares by float value, so 0F and -0F in the same component are equal.
      if (X1 != other.X1) return false;
      if (Y1 != other.Y1) return false;
      if (Z1 != other.Z1) return false;
      if (W1 != other.W1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1, so an all-zero vector hashes to 1; each nonzero component's hash is XORed
      // in, so exchanging values between components leaves the hash unchanged.
      int hash = 1;
      if (X1 != 0F) hash ^= X1.GetHashCode();
      if (Y1 != 0F) hash ^= Y1.GetHashCode();
      if (Z1 != 0F) hash ^= Z1.GetHashCode();
      if (W1 != 0F) hash ^= W1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats as diagnostic JSON for logging or debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero components, negative zero among them, are omitted, so they reach the reader as the
      // default 0.
      if (X1 != 0F) {
        // 13 = (1<<3)|5, which is field 1 with the fixed 32-bit wire type; 21, 29 and 37 encode
        // fields 2, 3 and 4 the same way.
        output.WriteRawTag(13);
        output.WriteFloat(X1);
      }
      if (Y1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Y1);
      }
      if (Z1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Z1);
      }
      if (W1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(W1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (X1 != 0F) {
        // Tag byte plus four float bytes; X1=2, Y1=0, Z1=-3, W1=0 gives 10, the length WriteTo
        // produces.
        size += 1 + 4;
      }
      if (Y1 != 0F) {
        size += 1 + 4;
      }
      if (Z1 != 0F) {
        size += 1 + 4;
      }
      if (W1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VectorSerializationFactoryDataContract other) {
      // A null argument is ignored.
      if (other == null) {
        return;
      }
      // A zero in the source never replaces a value here, so a merge cannot clear a component.
      if (other.X1 != 0F) {
        X1 = other.X1;
      }
      if (other.Y1 != 0F) {
        Y1 = other.Y1;
      }
      if (other.Z1 != 0F) {
        Z1 = other.Z1;
      }
      if (other.W1 != 0F) {
        W1 = other.W1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag reports 0 at the end of the input or the current limit; a repeated tag
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skips any unrecognised tag, or a known field number with another wire type, without
            // keeping it.
            input.SkipLastField();
            break;
          case 13: {
            X1 = input.ReadFloat();
            break;
          }
          case 21: {
            Y1 = input.ReadFloat();
            break;
          }
          case 29: {
            Z1 = input.ReadFloat();
            break;
          }
          case 37: {
            W1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
