/*
 * Carries an order for a guard lance as a protobuf message: a nested GuardLance1 message plus two
 * floats, SpeedPercent1 and TetherDistance1. Instances are built by Parser or the constructors and
 * read from a stream through MergeFrom(CodedInputStream). They are written with WriteTo, whose
 * byte count must equal CalculateSize. A null GuardLance1 and floats equal to 0 count as absent
 * everywhere: in equality, hashing, writing and merging. Merging combines the nested message field
 * by field instead of replacing it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #pragma warning disable 1591, 0612, 3021
  public sealed class InformLanceOfGuardAIOrderDataContract : pb::IMessage<InformLanceOfGuardAIOrderDataContract> {
    private static readonly pb::MessageParser<InformLanceOfGuardAIOrderDataContract> _parser = new pb::MessageParser<InformLanceOfGuardAIOrderDataContract>(() => new InformLanceOfGuardAIOrderDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public InformLanceOfGuardAIOrderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public InformLanceOfGuardAIOrderDataContract(InformLanceOfGuardAIOrderDataContract other) : this() {
      // The nested message is copied through its own Clone instead of sharing the reference, and
      // null stays null. The floats are plain value copies.
      GuardLance1 = other.guardLance1_ != null ? other.GuardLance1.Clone() : null;
      speedPercent1_ = other.speedPercent1_;
      tetherDistance1_ = other.tetherDistance1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<InformLanceOfGuardAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 464 in the DataObjectsReflection descriptor's message list must match this type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[464]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public InformLanceOfGuardAIOrderDataContract Clone() {
      return new InformLanceOfGuardAIOrderDataContract(this);
    }

    /// <summary>Field number for the "GuardLance1" field.</summary>
    public const int GuardLance1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode test this backing
    /// field rather than the property.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass guardLance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass GuardLance1 {
      get { return guardLance1_; }
      set {
        guardLance1_ = value;
      }
    }

    /// <summary>Field number for the "SpeedPercent1" field.</summary>
    public const int SpeedPercent1FieldNumber = 2;
    private float speedPercent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float SpeedPercent1 {
      get { return speedPercent1_; }
      set {
        speedPercent1_ = value;
      }
    }

    /// <summary>Field number for the "TetherDistance1" field.</summary>
    public const int TetherDistance1FieldNumber = 3;
    private float tetherDistance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float TetherDistance1 {
      get { return tetherDistance1_; }
      set {
        tetherDistance1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as InformLanceOfGuardAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(InformLanceOfGuardAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the nested type's Equals. The
      // floats compare with !=, so NaN in either field makes two instances unequal.
      if (!object.Equals(GuardLance1, other.GuardLance1)) return false;
      if (SpeedPercent1 != other.SpeedPercent1) return false;
      if (TetherDistance1 != other.TetherDistance1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (guardLance1_ != null) hash ^= GuardLance1.GetHashCode();
      // Floats equal to 0 are left out of the hash, which are the same values WriteTo omits.
      if (SpeedPercent1 != 0F) hash ^= SpeedPercent1.GetHashCode();
      if (TetherDistance1 != 0F) hash ^= TetherDistance1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (guardLance1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited). WriteMessage writes the nested
        // size first and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(GuardLance1);
      }
      if (SpeedPercent1 != 0F) {
        // Tag 21 is field 2 with wire type 5 (fixed 32-bit), so the float always takes four bytes
        // after the tag. Tag 29 below is field 3, encoded the same way.
        output.WriteRawTag(21);
        output.WriteFloat(SpeedPercent1);
      }
      if (TetherDistance1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(TetherDistance1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (guardLance1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GuardLance1);
      }
      if (SpeedPercent1 != 0F) {
        // A fixed-width float costs one tag byte plus 4. For example, both floats set and no lance
        // gives 10.
        size += 1 + 4;
      }
      if (TetherDistance1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(InformLanceOfGuardAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      // A set nested message is merged into the existing one rather than replacing it; an empty
      // one is created first if none exists.
      if (other.guardLance1_ != null) {
        if (guardLance1_ == null) {
          guardLance1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        GuardLance1.MergeFrom(other.GuardLance1);
      }
      // A zero float never overwrites, so merging cannot reset a field back to 0.
      if (other.SpeedPercent1 != 0F) {
        SpeedPercent1 = other.SpeedPercent1;
      }
      if (other.TetherDistance1 != 0F) {
        TetherDistance1 = other.TetherDistance1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If tag 10 appears more than once, each occurrence merges into the same nested
            // instance, which matches MergeFrom(other).
            if (guardLance1_ == null) {
              guardLance1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(guardLance1_);
            break;
          }
          case 21: {
            SpeedPercent1 = input.ReadFloat();
            break;
          }
          case 29: {
            TetherDistance1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}
