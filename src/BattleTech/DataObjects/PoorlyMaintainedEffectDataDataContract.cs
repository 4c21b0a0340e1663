/*
 * Holds two float modifiers as protobuf fields 1 and 2 and reads and writes them in the protobuf
 * binary wire format. Both use the fixed 32-bit encoding, so each present field costs exactly five
 * bytes. A value of 0 counts as unset and is never written. Equals, GetHashCode, both MergeFrom
 * overloads and the serialisation methods follow that same zero-means-absent rule, and
 * CalculateSize must agree with WriteTo.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Holder for the PoorlyMaintained Effect Data values
  /// </summary>
  public sealed class PoorlyMaintainedEffectDataDataContract : pb::IMessage<PoorlyMaintainedEffectDataDataContract> {
    /// <summary>
    /// Each parse starts from a new, empty instance made by this lambda.
    /// </summary>
    private static readonly pb::MessageParser<PoorlyMaintainedEffectDataDataContract> _parser = new pb::MessageParser<PoorlyMaintainedEffectDataDataContract>(() => new PoorlyMaintainedEffectDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PoorlyMaintainedEffectDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the DataObjectsReflection message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[628]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PoorlyMaintainedEffectDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PoorlyMaintainedEffectDataDataContract(PoorlyMaintainedEffectDataDataContract other) : this() {
      // Both floats are copied by value, so the copy shares nothing with the source.
      armorMod1_ = other.armorMod1_;
      ammoMod1_ = other.ammoMod1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PoorlyMaintainedEffectDataDataContract Clone() {
      return new PoorlyMaintainedEffectDataDataContract(this);
    }

    /// <summary>Field number for the "ArmorMod1" field.</summary>
    public const int ArmorMod1FieldNumber = 1;
    /// <summary>
    /// 0F is both the initial value and the marker for unset.
    /// </summary>
    private float armorMod1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ArmorMod1 {
      get { return armorMod1_; }
      set {
        armorMod1_ = value;
      }
    }

    /// <summary>Field number for the "AmmoMod1" field.</summary>
    public const int AmmoMod1FieldNumber = 2;
    private float ammoMod1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AmmoMod1 {
      get { return ammoMod1_; }
      set {
        ammoMod1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PoorlyMaintainedEffectDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PoorlyMaintainedEffectDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Float != means NaN equals nothing, so an instance holding NaN is equal only to itself
      // through the reference check. 0F and -0F compare equal here.
      if (ArmorMod1 != other.ArmorMod1) return false;
      if (AmmoMod1 != other.AmmoMod1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, matching their absence from the wire form.
      if (ArmorMod1 != 0F) hash ^= ArmorMod1.GetHashCode();
      if (AmmoMod1 != 0F) hash ^= AmmoMod1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ArmorMod1 != 0F) {
        // 13 = (1 << 3) | 5, where wire type 5 is fixed 32-bit; WriteFloat writes four
        // little-endian bytes. -0F compares equal to 0F, so it is skipped as well and reads back
        // as 0.
        output.WriteRawTag(13);
        output.WriteFloat(ArmorMod1);
      }
      if (AmmoMod1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(AmmoMod1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ArmorMod1 != 0F) {
        // One tag byte plus four value bytes; with both fields set the total is 10.
        size += 1 + 4;
      }
      if (AmmoMod1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PoorlyMaintainedEffectDataDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so a merge cannot clear a modifier.
      if (other.ArmorMod1 != 0F) {
        ArmorMod1 = other.ArmorMod1;
      }
      if (other.AmmoMod1 != 0F) {
        AmmoMod1 = other.AmmoMod1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; tags other than 13 and 21 are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            // Field 1 sent with another wire type yields a different tag, falls to the default
            // case and is skipped.
            ArmorMod1 = input.ReadFloat();
            break;
          }
          case 21: {
            AmmoMod1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}
