#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class SpawnableUnitDataContract : pb::IMessage<SpawnableUnitDataContract> {
    /// <summary>
    /// The parser's factory returns a fresh empty instance for each parse, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<SpawnableUnitDataContract> _parser = new pb::MessageParser<SpawnableUnitDataContract>(() => new SpawnableUnitDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpawnableUnitDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the DataObjectsReflection message list;
      // the index has to stay aligned with that list.
      get { return DataObjectsReflection.Descriptor.MessageTypes[111]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpawnableUnitDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpawnableUnitDataContract(SpawnableUnitDataContract other) : this() {
      teamDefinitionGuid1_ = other.teamDefinitionGuid1_;
      unitId1_ = other.unitId1_;
      pilotId1_ = other.pilotId1_;
      UnitType1 = other.unitType1_ != null ? other.UnitType1.Clone() : null;
      Unit1 = other.unit1_ != null ? other.Unit1.Clone() : null;
      VUnit1 = other.vUnit1_ != null ? other.VUnit1.Clone() : null;
      TUnit1 = other.tUnit1_ != null ? other.TUnit1.Clone() : null;
      Pilot1 = other.pilot1_ != null ? other.Pilot1.Clone() : null;
      unitJson1_ = other.unitJson1_;
      pilotJson1_ = other.pilotJson1_;
      initialized1_ = other.initialized1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpawnableUnitDataContract Clone() {
      return new SpawnableUnitDataContract(this);
    }

    /// <summary>Field number for the "TeamDefinitionGuid1" field.</summary>
    public const int TeamDefinitionGuid1FieldNumber = 1;
    private string teamDefinitionGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TeamDefinitionGuid1 {
      get { return teamDefinitionGuid1_; }
      set {
        // CheckNotNull throws on null, so this string is never null; WriteTo, CalculateSize and
        // GetHashCode depend on that when they read .Length without a null check.
        teamDefinitionGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnitId1" field.</summary>
    public const int UnitId1FieldNumber = 2;
    private string unitId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnitId1 {
      get { return unitId1_; }
      set {
        unitId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PilotId1" field.</summary>
    public const int PilotId1FieldNumber = 3;
    private string pilotId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PilotId1 {
      get { return pilotId1_; }
      set {
        pilotId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UnitType1" field.</summary>
    public const int UnitType1FieldNumber = 4;
    /// <summary>
    /// Null means the field is absent: it is skipped when writing and counts as unequal to any
    /// non-null value in Equals.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember unitType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember UnitType1 {
      get { return unitType1_; }
      set {
        unitType1_ = value;
      }
    }

    /// <summary>Field number for the "Unit1" field.</summary>
    public const int Unit1FieldNumber = 5;
    /// <summary>
    /// This field and the three nested fields below carry ObsoleteAttribute, yet Clone, Equals,
    /// WriteTo and both MergeFrom overloads still handle them in full.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass unit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass Unit1 {
      get { return unit1_; }
      set {
        unit1_ = value;
      }
    }

    /// <summary>Field number for the "vUnit1" field.</summary>
    public const int VUnit1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass vUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass VUnit1 {
      get { return vUnit1_; }
      set {
        vUnit1_ = value;
      }
    }

    /// <summary>Field number for the "tUnit1" field.</summary>
    public const int TUnit1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass tUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass TUnit1 {
      get { return tUnit1_; }
      set {
        tUnit1_ = value;
      }
    }

    /// <summary>Field number for the "Pilot1" field.</summary>
    public const int Pilot1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass pilot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass Pilot1 {
      get { return pilot1_; }
      set {
        pilot1_ = value;
      }
    }

    /// <summary>Field number for the "UnitJson1" field.</summary>
    public const int UnitJson1FieldNumber = 9;
    private string unitJson1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnitJson1 {
      get { return unitJson1_; }
      set {
        unitJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PilotJson1" field.</summary>
    public const int PilotJson1FieldNumber = 10;
    private string pilotJson1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PilotJson1 {
      get { return pilotJson1_; }
      set {
        pilotJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Initialized1" field.</summary>
    public const int Initialized1FieldNumber = 11;
    /// <summary>
    /// False is the default, so it is never written; a stream with no field 11 reads back as false.
    /// </summary>
    private bool initialized1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Initialized1 {
      get { return initialized1_; }
      set {
        initialized1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpawnableUnitDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpawnableUnitDataContract other) {
      // A null argument is never equal; reference identity is a quick true before any field is
      // compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by value with the string operator.
      if (TeamDefinitionGuid1 != other.TeamDefinitionGuid1) return false;
      if (UnitId1 != other.UnitId1) return false;
      if (PilotId1 != other.PilotId1) return false;
      // object.Equals handles a null on either side and otherwise uses the sub-message's own
      // Equals, so nested contents are compared deeply.
      if (!object.Equals(UnitType1, other.UnitType1)) return false;
      if (!object.Equals(Unit1, other.Unit1)) return false;
      if (!object.Equals(VUnit1, other.VUnit1)) return false;
      if (!object.Equals(TUnit1, other.TUnit1)) return false;
      if (!object.Equals(Pilot1, other.Pilot1)) return false;
      if (UnitJson1 != other.UnitJson1) return false;
      if (PilotJson1 != other.PilotJson1) return false;
      if (Initialized1 != other.Initialized1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1, and any field at its default is left out, so a new empty instance
      // hashes to 1. Equal messages therefore hash alike, because equal fields are either both
      // default or both mixed in.
      int hash = 1;
      if (TeamDefinitionGuid1.Length != 0) hash ^= TeamDefinitionGuid1.GetHashCode();
      if (UnitId1.Length != 0) hash ^= UnitId1.GetHashCode();
      if (PilotId1.Length != 0) hash ^= PilotId1.GetHashCode();
      if (unitType1_ != null) hash ^= UnitType1.GetHashCode();
      if (unit1_ != null) hash ^= Unit1.GetHashCode();
      if (vUnit1_ != null) hash ^= VUnit1.GetHashCode();
      if (tUnit1_ != null) hash ^= TUnit1.GetHashCode();
      if (pilot1_ != null) hash ^= Pilot1.GetHashCode();
      if (UnitJson1.Length != 0) hash ^= UnitJson1.GetHashCode();
      if (PilotJson1.Length != 0) hash ^= PilotJson1.GetHashCode();
      if (Initialized1 != false) hash ^= Initialized1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the diagnostic JSON form of the message for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. For field 1 with wire type 2
      // (length-delimited), 1 << 3 | 2 = 10. Fields are written in field-number order, and empty
      // strings are left out entirely.
      if (TeamDefinitionGuid1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TeamDefinitionGuid1);
      }
      if (UnitId1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(UnitId1);
      }
      if (PilotId1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PilotId1);
      }
      if (unitType1_ != null) {
        // Sub-messages also use wire type 2: field 4 gives 4 << 3 | 2 = 34. WriteMessage writes a
        // length prefix and then the nested bytes.
        output.WriteRawTag(34);
        output.WriteMessage(UnitType1);
      }
      if (unit1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Unit1);
      }
      if (vUnit1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(VUnit1);
      }
      if (tUnit1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(TUnit1);
      }
      if (pilot1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Pilot1);
      }
      if (UnitJson1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(UnitJson1);
      }
      if (PilotJson1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(PilotJson1);
      }
      if (Initialized1 != false) {
        // The bool uses wire type 0 (varint): 11 << 3 | 0 = 88.
        output.WriteRawTag(88);
        output.WriteBool(Initialized1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This has to mirror WriteTo field for field, because a length prefix computed from it must
      // match the bytes actually written. Every field number here is 15 or lower, so each tag is
      // below 128 and fits in a single varint byte, hence the constant 1.
      int size = 0;
      if (TeamDefinitionGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "abc"
        // gives 1 + 3 = 4, and with the tag the field takes 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamDefinitionGuid1);
      }
      if (UnitId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnitId1);
      }
      if (PilotId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PilotId1);
      }
      if (unitType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnitType1);
      }
      if (unit1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Unit1);
      }
      if (vUnit1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VUnit1);
      }
      if (tUnit1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TUnit1);
      }
      if (pilot1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pilot1);
      }
      if (UnitJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnitJson1);
      }
      if (PilotJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PilotJson1);
      }
      if (Initialized1 != false) {
        // One byte for tag 88 and one for the bool, which is encoded as the varint 0 or 1.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpawnableUnitDataContract other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite this instance, so a merge can never clear a string back
      // to empty or a flag back to false.
      if (other.TeamDefinitionGuid1.Length != 0) {
        TeamDefinitionGuid1 = other.TeamDefinitionGuid1;
      }
      if (other.UnitId1.Length != 0) {
        UnitId1 = other.UnitId1;
      }
      if (other.PilotId1.Length != 0) {
        PilotId1 = other.PilotId1;
      }
      if (other.unitType1_ != null) {
        // Sub-messages are merged field by field, not replaced. An empty target is created first
        // when this side is null, and then the source's contents are merged into it.
        if (unitType1_ == null) {
          unitType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        UnitType1.MergeFrom(other.UnitType1);
      }
      if (other.unit1_ != null) {
        if (unit1_ == null) {
          unit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Unit1.MergeFrom(other.Unit1);
      }
      if (other.vUnit1_ != null) {
        if (vUnit1_ == null) {
          vUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        VUnit1.MergeFrom(other.VUnit1);
      }
      if (other.tUnit1_ != null) {
        if (tUnit1_ == null) {
          tUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TUnit1.MergeFrom(other.TUnit1);
      }
      if (other.pilot1_ != null) {
        if (pilot1_ == null) {
          pilot1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Pilot1.MergeFrom(other.Pilot1);
      }
      if (other.UnitJson1.Length != 0) {
        UnitJson1 = other.UnitJson1;
      }
      if (other.PilotJson1.Length != 0) {
        PilotJson1 = other.PilotJson1;
      }
      if (other.Initialized1 != false) {
        Initialized1 = other.Initialized1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this code does not know are skipped and not kept anywhere, so writing the
            // message out again drops them.
            input.SkipLastField();
            break;
          case 10: {
            // If a scalar field appears more than once in the stream, the last value read wins.
            // The string setter also rejects null here.
            TeamDefinitionGuid1 = input.ReadString();
            break;
          }
          case 18: {
            UnitId1 = input.ReadString();
            break;
          }
          case 26: {
            PilotId1 = input.ReadString();
            break;
          }
          case 34: {
            // A repeated sub-message field merges into the existing instance instead of replacing
            // it, matching the field-by-field merge above.
            if (unitType1_ == null) {
              unitType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(unitType1_);
            break;
          }
          case 42: {
            if (unit1_ == null) {
              unit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(unit1_);
            break;
          }
          case 50: {
            if (vUnit1_ == null) {
              vUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(vUnit1_);
            break;
          }
          case 58: {
            if (tUnit1_ == null) {
              tUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(tUnit1_);
            break;
          }
          case 66: {
            if (pilot1_ == null) {
              pilot1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(pilot1_);
            break;
          }
          case 74: {
            UnitJson1 = input.ReadString();
            break;
          }
          case 82: {
            PilotJson1 = input.ReadString();
            break;
          }
          case 88: {
            // ReadBool reads a varint, and any nonzero value gives true.
            Initialized1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
