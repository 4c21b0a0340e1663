/*
 * Wraps one int, AttackPhase1, as a protocol-buffers message with conversion to and from the wire
 * format. CalculateSize and WriteTo emit the value under tag 8 only when it is non-zero, and
 * MergeFrom(CodedInputStream) or Parser reads it back. A zero value therefore encodes as zero
 * bytes and an empty input parses to AttackPhase1 = 0.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#pragma warning disable 1591
#region Messages
  public sealed class MeleeRevengeRecordDataContract : pb::IMessage<MeleeRevengeRecordDataContract> {
    /// <summary>
    /// Gives Parser a way to make a fresh empty instance to read each message into.
    /// </summary>
    private static readonly pb::MessageParser<MeleeRevengeRecordDataContract> _parser = new pb::MessageParser<MeleeRevengeRecordDataContract>(() => new MeleeRevengeRecordDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MeleeRevengeRecordDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MeleeRevengeRecordDataContract(MeleeRevengeRecordDataContract other) : this() {
      attackPhase1_ = other.attackPhase1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MeleeRevengeRecordDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 459 of the DataObjectsReflection descriptor's message list describes this type for
      // reflection and for ToString's JSON output; it must match that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[459]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MeleeRevengeRecordDataContract Clone() {
      return new MeleeRevengeRecordDataContract(this);
    }

    /// <summary>Field number for the "AttackPhase1" field.</summary>
    public const int AttackPhase1FieldNumber = 1;
    private int attackPhase1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackPhase1 {
      get { return attackPhase1_; }
      set {
        attackPhase1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MeleeRevengeRecordDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MeleeRevengeRecordDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The object overload forwards here through an "as" cast, so non-matching types and null
      // both give false.
      if (AttackPhase1 != other.AttackPhase1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero value leaves the hash at 1; e.g. AttackPhase1 = 6 gives 1 ^ 6 = 7.
      if (AttackPhase1 != 0) hash ^= AttackPhase1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttackPhase1 != 0) {
        // Tag 8 is field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        output.WriteInt32(AttackPhase1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttackPhase1 != 0) {
        // One tag byte plus the varint: AttackPhase1 = 2 gives 2 bytes in total, 200 gives 3, and
        // any negative value gives 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackPhase1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MeleeRevengeRecordDataContract other) {
      if (other == null) {
        return;
      }
      // Zero in the source counts as unset, so it never overwrites a non-zero value here.
      if (other.AttackPhase1 != 0) {
        AttackPhase1 = other.AttackPhase1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input; if field 1 occurs twice the later value
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips and drops data for every tag other than 8, including field 1 sent with a
            // non-varint wire type.
            input.SkipLastField();
            break;
          case 8: {
            AttackPhase1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
#endregion


#pragma warning restore 1591
}
