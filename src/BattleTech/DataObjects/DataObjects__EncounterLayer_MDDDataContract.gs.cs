/*
 * Holds one encounter layer record of ten fields (eight strings, two 64-bit integers and a flag)
 * and converts it to and from the protobuf binary format. Fields at their default value (empty
 * string, zero, false) count as absent: WriteTo and CalculateSize leave them out, MergeFrom skips
 * them, and GetHashCode ignores them. WriteTo and CalculateSize must agree field for field,
 * because a caller sizes the buffer first and then writes into it. Reading goes through the static
 * Parser, which creates an empty instance and fills it with MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class EncounterLayer_MDDDataContract : pb::IMessage<EncounterLayer_MDDDataContract> {
    /// <summary>
    /// Shared by all callers; the factory lambda gives each parse a fresh empty instance, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<EncounterLayer_MDDDataContract> _parser = new pb::MessageParser<EncounterLayer_MDDDataContract>(() => new EncounterLayer_MDDDataContract());
    public static pb::MessageParser<EncounterLayer_MDDDataContract> Parser { get { return _parser; } }

    public EncounterLayer_MDDDataContract() {
    }

    /// <summary>
    /// Copies the ten backing fields directly and skips the setters. Clone depends on this
    /// constructor, so a new field must be added here or clones will lose it. Sharing the string
    /// references is harmless because C# strings are immutable.
    /// </summary>
    public EncounterLayer_MDDDataContract(EncounterLayer_MDDDataContract other) : this() {
      encounterLayerID1_ = other.encounterLayerID1_;
      mapID1_ = other.mapID1_;
      name1_ = other.name1_;
      friendlyName1_ = other.friendlyName1_;
      description1_ = other.description1_;
      battleValue1_ = other.battleValue1_;
      contractTypeID1_ = other.contractTypeID1_;
      encounterLayerGUID1_ = other.encounterLayerGUID1_;
      tagSetID1_ = other.tagSetID1_;
      includeInBuild1_ = other.includeInBuild1_;
    }

    public static pbr::MessageDescriptor Descriptor {
      // Index 312 must match this message's position in the reflection descriptor's list; a wrong
      // index would make reflection and JSON formatting use another message's schema.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[312]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public EncounterLayer_MDDDataContract Clone() {
      return new EncounterLayer_MDDDataContract(this);
    }

    /// <summary>Field number for the "EncounterLayerID1" field.</summary>
    public const int EncounterLayerID1FieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, and every setter rejects null, so the unguarded
    /// `.Length` checks in the other methods cannot throw.
    /// </summary>
    private string encounterLayerID1_ = "";
    public string EncounterLayerID1 {
      get { return encounterLayerID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null; to clear a field, assign "" instead.
        encounterLayerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MapID1" field.</summary>
    public const int MapID1FieldNumber = 2;
    private string mapID1_ = "";
    public string MapID1 {
      get { return mapID1_; }
      set {
        mapID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 3;
    private string name1_ = "";
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FriendlyName1" field.</summary>
    public const int FriendlyName1FieldNumber = 4;
    private string friendlyName1_ = "";
    public string FriendlyName1 {
      get { return friendlyName1_; }
      set {
        friendlyName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 5;
    private string description1_ = "";
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BattleValue1" field.</summary>
    public const int BattleValue1FieldNumber = 6;
    /// <summary>
    /// Zero is the default and is treated as "not set", so zero is never written to the wire.
    /// </summary>
    private long battleValue1_;
    public long BattleValue1 {
      get { return battleValue1_; }
      set {
        battleValue1_ = value;
      }
    }

    /// <summary>Field number for the "ContractTypeID1" field.</summary>
    public const int ContractTypeID1FieldNumber = 7;
    private long contractTypeID1_;
    public long ContractTypeID1 {
      get { return contractTypeID1_; }
      set {
        contractTypeID1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterLayerGUID1" field.</summary>
    public const int EncounterLayerGUID1FieldNumber = 8;
    private string encounterLayerGUID1_ = "";
    public string EncounterLayerGUID1 {
      get { return encounterLayerGUID1_; }
      set {
        encounterLayerGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TagSetID1" field.</summary>
    public const int TagSetID1FieldNumber = 9;
    private string tagSetID1_ = "";
    public string TagSetID1 {
      get { return tagSetID1_; }
      set {
        tagSetID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IncludeInBuild1" field.</summary>
    public const int IncludeInBuild1FieldNumber = 10;
    private bool includeInBuild1_;
    public bool IncludeInBuild1 {
      get { return includeInBuild1_; }
      set {
        includeInBuild1_ = value;
      }
    }

    /// <summary>
    /// The `as` cast gives null for any other type, and the typed overload returns false for null.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as EncounterLayer_MDDDataContract);
    }

    public bool Equals(EncounterLayer_MDDDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string `!=` compares by value, ordinally, so two separately built instances with equal
      // text are equal.
      if (EncounterLayerID1 != other.EncounterLayerID1) return false;
      if (MapID1 != other.MapID1) return false;
      if (Name1 != other.Name1) return false;
      if (FriendlyName1 != other.FriendlyName1) return false;
      if (Description1 != other.Description1) return false;
      if (BattleValue1 != other.BattleValue1) return false;
      if (ContractTypeID1 != other.ContractTypeID1) return false;
      if (EncounterLayerGUID1 != other.EncounterLayerGUID1) return false;
      if (TagSetID1 != other.TagSetID1) return false;
      if (IncludeInBuild1 != other.IncludeInBuild1) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Equal instances therefore hash
      // alike, because Equals compares the same fields and default values add nothing.
      int hash = 1;
      if (EncounterLayerID1.Length != 0) hash ^= EncounterLayerID1.GetHashCode();
      if (MapID1.Length != 0) hash ^= MapID1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (FriendlyName1.Length != 0) hash ^= FriendlyName1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (BattleValue1 != 0L) hash ^= BattleValue1.GetHashCode();
      if (ContractTypeID1 != 0L) hash ^= ContractTypeID1.GetHashCode();
      if (EncounterLayerGUID1.Length != 0) hash ^= EncounterLayerGUID1.GetHashCode();
      if (TagSetID1.Length != 0) hash ^= TagSetID1.GetHashCode();
      if (IncludeInBuild1 != false) hash ^= IncludeInBuild1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order and skips defaults. Each tag byte is (field
    /// number &lt;&lt; 3) | wire type. For example, 10 = 1&lt;&lt;3|2 marks field 1 as
    /// length-delimited, and 48 = 6&lt;&lt;3|0 marks field 6 as a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (EncounterLayerID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(EncounterLayerID1);
      }
      if (MapID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MapID1);
      }
      if (Name1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name1);
      }
      if (FriendlyName1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(FriendlyName1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Description1);
      }
      if (BattleValue1 != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(BattleValue1);
      }
      if (ContractTypeID1 != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(ContractTypeID1);
      }
      if (EncounterLayerGUID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(EncounterLayerGUID1);
      }
      if (TagSetID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(TagSetID1);
      }
      if (IncludeInBuild1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(IncludeInBuild1);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits. Every tag fits in one byte because the field
    /// numbers are at most 15. For example, EncounterLayerID1 = "abc" adds 1 (tag) + 1 (length) + 3
    /// = 5. A negative BattleValue1 costs a 10-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (EncounterLayerID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterLayerID1);
      }
      if (MapID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapID1);
      }
      if (Name1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (FriendlyName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendlyName1);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (BattleValue1 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleValue1);
      }
      if (ContractTypeID1 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ContractTypeID1);
      }
      if (EncounterLayerGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterLayerGUID1);
      }
      if (TagSetID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TagSetID1);
      }
      if (IncludeInBuild1 != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of `other` that are not at their default, so a merge can overwrite a
    /// value but can never clear it back to "" or 0. A null `other` leaves this instance unchanged.
    /// </summary>
    public void MergeFrom(EncounterLayer_MDDDataContract other) {
      if (other == null) {
        return;
      }
      if (other.EncounterLayerID1.Length != 0) {
        EncounterLayerID1 = other.EncounterLayerID1;
      }
      if (other.MapID1.Length != 0) {
        MapID1 = other.MapID1;
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.FriendlyName1.Length != 0) {
        FriendlyName1 = other.FriendlyName1;
      }
      if (other.Description1.Length != 0) {
        Description1 = other.Description1;
      }
      if (other.BattleValue1 != 0L) {
        BattleValue1 = other.BattleValue1;
      }
      if (other.ContractTypeID1 != 0L) {
        ContractTypeID1 = other.ContractTypeID1;
      }
      if (other.EncounterLayerGUID1.Length != 0) {
        EncounterLayerGUID1 = other.EncounterLayerGUID1;
      }
      if (other.TagSetID1.Length != 0) {
        TagSetID1 = other.TagSetID1;
      }
      if (other.IncludeInBuild1 != false) {
        IncludeInBuild1 = other.IncludeInBuild1;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0, which marks the end of the input. If a field appears more
    /// than once, the last value wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped, and their data is not kept on this instance, so
            // writing it back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            EncounterLayerID1 = input.ReadString();
            break;
          }
          case 18: {
            MapID1 = input.ReadString();
            break;
          }
          case 26: {
            Name1 = input.ReadString();
            break;
          }
          case 34: {
            FriendlyName1 = input.ReadString();
            break;
          }
          case 42: {
            Description1 = input.ReadString();
            break;
          }
          case 48: {
            BattleValue1 = input.ReadInt64();
            break;
          }
          case 56: {
            ContractTypeID1 = input.ReadInt64();
            break;
          }
          case 66: {
            EncounterLayerGUID1 = input.ReadString();
            break;
          }
          case 74: {
            TagSetID1 = input.ReadString();
            break;
          }
          // Tag 80 = 10<<3|0 is field 10 as a varint, decoded as a bool.
          case 80: {
            IncludeInBuild1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
