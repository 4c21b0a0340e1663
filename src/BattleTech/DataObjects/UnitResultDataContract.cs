/*
 * Holds a three-field record (two nested messages with a bool between them) and converts it to and
 * from the protobuf binary format through Google.Protobuf's IMessage contract. A null nested
 * message or a false bool counts as absent: it is not written or hashed, and it is not merged over
 * an existing value. WriteTo, CalculateSize and MergeFrom(CodedInputStream) must agree on tags 10,
 * 16 and 26, which encode fields 1, 2 and 3.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class UnitResultDataContract : pb::IMessage<UnitResultDataContract> {
  private static readonly pb::MessageParser<UnitResultDataContract> _parser = new pb::MessageParser<UnitResultDataContract>(() => new UnitResultDataContract());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<UnitResultDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Found by position in the reflection descriptor's message list, so this index must match the
    // order of message types there.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[508]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UnitResultDataContract() {
  }

  /// <summary>
  /// The two nested messages are copied through their own Clone and nulls stay null; the bool is
  /// copied by value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UnitResultDataContract(UnitResultDataContract other) : this() {
    Mech1 = other.mech1_ != null ? other.Mech1.Clone() : null;
    mechLost1_ = other.mechLost1_;
    Pilot1 = other.pilot1_ != null ? other.Pilot1.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public UnitResultDataContract Clone() {
    return new UnitResultDataContract(this);
  }

  /// <summary>Field number for the "Mech1" field.</summary>
  public const int Mech1FieldNumber = 1;
  private global::BattleTech.DataObjects.NestedClass mech1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NestedClass Mech1 {
    get { return mech1_; }
    set {
      mech1_ = value;
    }
  }

  /// <summary>Field number for the "MechLost1" field.</summary>
  public const int MechLost1FieldNumber = 2;
  /// <summary>
  /// False here is the same as unset: it is not written, and it cannot clear a true value during
  /// MergeFrom.
  /// </summary>
  private bool mechLost1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool MechLost1 {
    get { return mechLost1_; }
    set {
      mechLost1_ = value;
    }
  }

  /// <summary>Field number for the "Pilot1" field.</summary>
  public const int Pilot1FieldNumber = 3;
  private global::BattleTech.DataObjects.NestedClass pilot1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public NestedClass Pilot1 {
    get { return pilot1_; }
    set {
      pilot1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as UnitResultDataContract);
  }

  /// <summary>
  /// A null other gives false. object.Equals treats two null nested messages as equal and a single
  /// null as unequal, and otherwise calls the nested type's Equals.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(UnitResultDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Mech1, other.Mech1)) return false;
    if (MechLost1 != other.MechLost1) return false;
    if (!object.Equals(Pilot1, other.Pilot1)) return false;
    return true;
  }

  /// <summary>
  /// XOR of the present fields' hashes, starting from 1. With only MechLost1 true, true hashes to 1
  /// and the result is 1 ^ 1 = 0. With nothing set, the result stays 1.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (mech1_ != null) {
      hash ^= Mech1.GetHashCode();
    }
    if (MechLost1 != false) hash ^= MechLost1.GetHashCode();
    if (pilot1_ != null) {
      hash ^= Pilot1.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tags 10 and 26 are fields 1 and 3 with wire type 2 (length-delimited). Tag 16 is field 2 with
  /// wire type 0 (varint). Fields are written in field-number order, so the bool sits between the
  /// two messages on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (mech1_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Mech1);
    }
    if (MechLost1 != false) {
      output.WriteRawTag(16);
      output.WriteBool(MechLost1);
    }
    if (pilot1_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Pilot1);
    }
  }

  /// <summary>
  /// One tag byte per present field plus its payload. A true bool adds exactly 2 bytes, and
  /// ComputeMessageSize includes the nested message's length prefix.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (mech1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mech1);
    }
    if (MechLost1 != false) {
      size += 1 + 1;
    }
    if (pilot1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pilot1);
    }
    return size;
  }

  /// <summary>
  /// A null other leaves this message unchanged. Nested messages are merged into this message's
  /// instances, which are created empty if needed. MechLost1 is copied only when other has it true,
  /// so a merge can set the flag but never clear it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(UnitResultDataContract other) {
    if (other == null) {
      return;
    }
    if (other.mech1_ != null) {
      if (mech1_ == null) {
        mech1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Mech1.MergeFrom(other.Mech1);
    }
    if (other.MechLost1 != false) {
      MechLost1 = other.MechLost1;
    }
    if (other.pilot1_ != null) {
      if (pilot1_ == null) {
        pilot1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Pilot1.MergeFrom(other.Pilot1);
    }
  }

  /// <summary>
  /// Loops until ReadTag returns 0 at the end of the input, and unknown tags are skipped and not
  /// kept. A nested field that appears twice merges into the same instance, while a repeated bool
  /// keeps the last value read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          if (mech1_ == null) {
            mech1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(mech1_);
          break;
        }
        case 16: {
          MechLost1 = input.ReadBool();
          break;
        }
        case 26: {
          if (pilot1_ == null) {
            pilot1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(pilot1_);
          break;
        }
      }
    }
  }

}
}

#endregion Designer generated code
