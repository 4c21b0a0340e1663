/*
 * Stores four float channels, R1, G1, B1 and A1, and converts them to and from the protocol buffer
 * wire format through Google.Protobuf. WriteTo and CalculateSize have to agree: each nonzero
 * channel costs a one-byte tag plus a four-byte float, and zero channels are left out entirely.
 * MergeFrom(CodedInputStream) undoes WriteTo by matching the same tags, so a channel absent from
 * the input keeps its current value, which is zero on an instance made by Parser. Equality,
 * hashing and both merge paths read the channels through the public properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Color serializer / deserializer
  /// </summary>
  public sealed class ColorSerializationFactoryDataContract : pb::IMessage<ColorSerializationFactoryDataContract> {
    /// <summary>
    /// Shared parser whose factory gives each parse a new instance with all channels at zero, so
    /// any field missing from the input reads back as zero.
    /// </summary>
    private static readonly pb::MessageParser<ColorSerializationFactoryDataContract> _parser = new pb::MessageParser<ColorSerializationFactoryDataContract>(() => new ColorSerializationFactoryDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorSerializationFactoryDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorSerializationFactoryDataContract(ColorSerializationFactoryDataContract other) : this() {
      // Copies all four channels, zeros included; the fields are floats, so the copy holds no
      // state in common with other, and Clone depends on this.
      r1_ = other.r1_;
      g1_ = other.g1_;
      b1_ = other.b1_;
      a1_ = other.a1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ColorSerializationFactoryDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 271 of the message list held by DataObjectsReflection.Descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[271]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ColorSerializationFactoryDataContract Clone() {
      return new ColorSerializationFactoryDataContract(this);
    }

    /// <summary>Field number for the "r1" field.</summary>
    public const int R1FieldNumber = 1;
    private float r1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float R1 {
      get { return r1_; }
      set {
        r1_ = value;
      }
    }

    /// <summary>Field number for the "g1" field.</summary>
    public const int G1FieldNumber = 2;
    private float g1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float G1 {
      get { return g1_; }
      set {
        g1_ = value;
      }
    }

    /// <summary>Field number for the "b1" field.</summary>
    public const int B1FieldNumber = 3;
    private float b1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float B1 {
      get { return b1_; }
      set {
        b1_ = value;
      }
    }

    /// <summary>Field number for the "a1" field.</summary>
    public const int A1FieldNumber = 4;
    private float a1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float A1 {
      get { return a1_; }
      set {
        a1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ColorSerializationFactoryDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ColorSerializationFactoryDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Uses float !=, so 0F and -0F in the same channel count as equal.
      if (R1 != other.R1) return false;
      if (G1 != other.G1) return false;
      if (B1 != other.B1) return false;
      if (A1 != other.A1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero channel; XOR ignores order, so R1=1,G1=2
      // and R1=2,G1=1 give the same hash.
      int hash = 1;
      if (R1 != 0F) hash ^= R1.GetHashCode();
      if (G1 != 0F) hash ^= G1.GetHashCode();
      if (B1 != 0F) hash ^= B1.GetHashCode();
      if (A1 != 0F) hash ^= A1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for debugging, not wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A channel is skipped when it equals 0F; -0F != 0F is false, so negative zero is also left
      // out and reads back as positive zero.
      if (R1 != 0F) {
        // Tag 13 is field number 1 shifted left three bits with wire type 5 (fixed 32-bit):
        // (1<<3)|5. Tags 21, 29 and 37 follow the same rule for fields 2 to 4.
        output.WriteRawTag(13);
        output.WriteFloat(R1);
      }
      if (G1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(G1);
      }
      if (B1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(B1);
      }
      if (A1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(A1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (R1 != 0F) {
        // One tag byte plus four float bytes. With R1=0.5, A1=1 and the rest zero, the total is
        // 10, which matches the bytes WriteTo emits.
        size += 1 + 4;
      }
      if (G1 != 0F) {
        size += 1 + 4;
      }
      if (B1 != 0F) {
        size += 1 + 4;
      }
      if (A1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ColorSerializationFactoryDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero source channels overwrite, so a merge can never reset a channel to zero.
      if (other.R1 != 0F) {
        R1 = other.R1;
      }
      if (other.G1 != 0F) {
        G1 = other.G1;
      }
      if (other.B1 != 0F) {
        B1 = other.B1;
      }
      if (other.A1 != 0F) {
        A1 = other.A1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop; if a tag repeats, its last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag is skipped and discarded, including a known field number sent with a
            // different wire type, so it is not written out again.
            input.SkipLastField();
            break;
          case 13: {
            R1 = input.ReadFloat();
            break;
          }
          case 21: {
            G1 = input.ReadFloat();
            break;
          }
          case 29: {
            B1 = input.ReadFloat();
            break;
          }
          case 37: {
            A1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
