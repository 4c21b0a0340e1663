/*
 * Holds six map fields (four strings, a 64-bit integer and a flag) and converts them to and from
 * protobuf wire format. Every method treats a default value the same way: "", 0 and false are
 * never written, never counted in the size, never hashed, and never copied by MergeFrom(other). As
 * a result, merging can set a field but can never reset it to its default. When parsing, a field
 * that appears twice keeps its last value. The string setters reject null, which keeps the Length
 * checks throughout free of null.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class Map_MDDDataContract : pb::IMessage<Map_MDDDataContract> {
    private static readonly pb::MessageParser<Map_MDDDataContract> _parser = new pb::MessageParser<Map_MDDDataContract>(() => new Map_MDDDataContract());
    public static pb::MessageParser<Map_MDDDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[311]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Map_MDDDataContract() {
    }

    public Map_MDDDataContract(Map_MDDDataContract other) : this() {
      // A member-wise copy is enough here because every field is either an immutable string or a
      // value type.
      mapID1_ = other.mapID1_;
      friendlyName1_ = other.friendlyName1_;
      biomeSkinID1_ = other.biomeSkinID1_;
      tagSetID1_ = other.tagSetID1_;
      mapPath1_ = other.mapPath1_;
      includeInBuild1_ = other.includeInBuild1_;
    }

    public Map_MDDDataContract Clone() {
      return new Map_MDDDataContract(this);
    }

    /// <summary>Field number for the "MapID1" field.</summary>
    public const int MapID1FieldNumber = 1;
    /// <summary>
    /// String fields start as "", not null. Together with the setter checks, this lets every method
    /// call Length without testing for null.
    /// </summary>
    private string mapID1_ = "";

    /// <summary>Field number for the "FriendlyName1" field.</summary>
    public const int FriendlyName1FieldNumber = 2;
    private string friendlyName1_ = "";

    /// <summary>Field number for the "BiomeSkinID1" field.</summary>
    public const int BiomeSkinID1FieldNumber = 3;
    private long biomeSkinID1_;

    /// <summary>Field number for the "TagSetID1" field.</summary>
    public const int TagSetID1FieldNumber = 4;
    private string tagSetID1_ = "";

    /// <summary>Field number for the "MapPath1" field.</summary>
    public const int MapPath1FieldNumber = 5;
    private string mapPath1_ = "";

    /// <summary>Field number for the "IncludeInBuild1" field.</summary>
    public const int IncludeInBuild1FieldNumber = 6;
    private bool includeInBuild1_;

    public string MapID1 {
      get { return mapID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field can never become null
        // through this setter.
        mapID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string FriendlyName1 {
      get { return friendlyName1_; }
      set {
        friendlyName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public long BiomeSkinID1 {
      get { return biomeSkinID1_; }
      set {
        biomeSkinID1_ = value;
      }
    }

    public string TagSetID1 {
      get { return tagSetID1_; }
      set {
        tagSetID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string MapPath1 {
      get { return mapPath1_; }
      set {
        mapPath1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool IncludeInBuild1 {
      get { return includeInBuild1_; }
      set {
        includeInBuild1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Map_MDDDataContract);
    }

    public bool Equals(Map_MDDDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares contents, not references, so two separately built messages with the
      // same text are equal.
      if (MapID1 != other.MapID1) return false;
      if (FriendlyName1 != other.FriendlyName1) return false;
      if (BiomeSkinID1 != other.BiomeSkinID1) return false;
      if (TagSetID1 != other.TagSetID1) return false;
      if (MapPath1 != other.MapPath1) return false;
      if (IncludeInBuild1 != other.IncludeInBuild1) return false;
      return true;
    }

    /// <summary>
    /// Each non-default field XORs its hash into a starting value of 1. A field at its default adds
    /// nothing, so an instance with every field at its default hashes to 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MapID1.Length != 0) hash ^= MapID1.GetHashCode();
      if (FriendlyName1.Length != 0) hash ^= FriendlyName1.GetHashCode();
      if (BiomeSkinID1 != 0L) hash ^= BiomeSkinID1.GetHashCode();
      if (TagSetID1.Length != 0) hash ^= TagSetID1.GetHashCode();
      if (MapPath1.Length != 0) hash ^= MapPath1.GetHashCode();
      if (IncludeInBuild1 != false) hash ^= IncludeInBuild1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order and only when they differ from their default. A
    /// message with every field at its default writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MapID1.Length != 0) {
        // Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type. Tags 18, 34 and 42
        // follow the same rule for fields 2, 4 and 5.
        output.WriteRawTag(10);
        output.WriteString(MapID1);
      }
      if (FriendlyName1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FriendlyName1);
      }
      if (BiomeSkinID1 != 0L) {
        // Tag 24 is (3 << 3) | 0: field 3 with the varint wire type.
        output.WriteRawTag(24);
        output.WriteInt64(BiomeSkinID1);
      }
      if (TagSetID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TagSetID1);
      }
      if (MapPath1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(MapPath1);
      }
      if (IncludeInBuild1 != false) {
        // Tag 48 is (6 << 3) | 0, a varint. Only true reaches this line, and it is encoded as one
        // byte.
        output.WriteRawTag(48);
        output.WriteBool(IncludeInBuild1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MapID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapID1);
      }
      if (FriendlyName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendlyName1);
      }
      if (BiomeSkinID1 != 0L) {
        // The int64 is encoded as a varint. A negative value is sign-extended to 64 bits, so it
        // always takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BiomeSkinID1);
      }
      if (TagSetID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TagSetID1);
      }
      if (MapPath1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MapPath1);
      }
      if (IncludeInBuild1 != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(Map_MDDDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. For example, if ours has IncludeInBuild1 true and other
      // has false, ours stays true, and an empty FriendlyName1 in other keeps ours.
      if (other.MapID1.Length != 0) {
        MapID1 = other.MapID1;
      }
      if (other.FriendlyName1.Length != 0) {
        FriendlyName1 = other.FriendlyName1;
      }
      if (other.BiomeSkinID1 != 0L) {
        BiomeSkinID1 = other.BiomeSkinID1;
      }
      if (other.TagSetID1.Length != 0) {
        TagSetID1 = other.TagSetID1;
      }
      if (other.MapPath1.Length != 0) {
        MapPath1 = other.MapPath1;
      }
      if (other.IncludeInBuild1 != false) {
        IncludeInBuild1 = other.IncludeInBuild1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Assigning through the property runs the null check. If this tag occurs again, the
          // later value overwrites the earlier one.
          case 10: {
            MapID1 = input.ReadString();
            break;
          }
          case 18: {
            FriendlyName1 = input.ReadString();
            break;
          }
          case 24: {
            BiomeSkinID1 = input.ReadInt64();
            break;
          }
          case 34: {
            TagSetID1 = input.ReadString();
            break;
          }
          case 42: {
            MapPath1 = input.ReadString();
            break;
          }
          case 48: {
            IncludeInBuild1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
