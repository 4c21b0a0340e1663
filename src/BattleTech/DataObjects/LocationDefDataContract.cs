/*
 * Holds a location definition as a Google.Protobuf message: an EnumMember location, a
 * FlattenedArray of hardpoints, float tonnage, an int inventory slot count, and floats for front
 * armor, rear armor and internal structure. Data comes in through the setters, the copy
 * constructor or either MergeFrom, and goes out through WriteTo, whose byte count CalculateSize
 * predicts. Under proto3 rules a null submessage or a zero number is treated as unset. Such a
 * field is neither serialized nor copied by a merge, so a stored 0 cannot be told apart from an
 * absent one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class LocationDefDataContract : pb::IMessage<LocationDefDataContract> {
    private static readonly pb::MessageParser<LocationDefDataContract> _parser = new pb::MessageParser<LocationDefDataContract>(() => new LocationDefDataContract());
    public static pb::MessageParser<LocationDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index into the DataObjectsReflection descriptor's message list; it must match this
      // message's position there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[388]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LocationDefDataContract() {
    }

    /// <summary>
    /// Both submessages are copied through their own Clone methods, and null stays null. The five
    /// numeric fields are plain value copies.
    /// </summary>
    public LocationDefDataContract(LocationDefDataContract other) : this() {
      Location1 = other.location1_ != null ? other.Location1.Clone() : null;
      Hardpoints1 = other.hardpoints1_ != null ? other.Hardpoints1.Clone() : null;
      tonnage1_ = other.tonnage1_;
      inventorySlots1_ = other.inventorySlots1_;
      maxArmor1_ = other.maxArmor1_;
      maxRearArmor1_ = other.maxRearArmor1_;
      internalStructure1_ = other.internalStructure1_;
    }

    public LocationDefDataContract Clone() {
      return new LocationDefDataContract(this);
    }

    /// <summary>Field number for the "Location1" field.</summary>
    public const int Location1FieldNumber = 1;
    /// <summary>
    /// May be null, meaning unset. The setter does no checks, and the null tests below decide
    /// whether the field is hashed, written or merged.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember location1_;
    public global::BattleTech.DataObjects.EnumMember Location1 {
      get { return location1_; }
      set {
        location1_ = value;
      }
    }

    /// <summary>Field number for the "Hardpoints1" field.</summary>
    public const int Hardpoints1FieldNumber = 2;
    private global::BattleTech.DataObjects.FlattenedArray hardpoints1_;
    public global::BattleTech.DataObjects.FlattenedArray Hardpoints1 {
      get { return hardpoints1_; }
      set {
        hardpoints1_ = value;
      }
    }

    /// <summary>Field number for the "Tonnage1" field.</summary>
    public const int Tonnage1FieldNumber = 3;
    /// <summary>
    /// The four float fields go on the wire as fixed 32-bit values, so each one costs exactly four
    /// data bytes plus its tag whenever it is non-zero.
    /// </summary>
    private float tonnage1_;
    public float Tonnage1 {
      get { return tonnage1_; }
      set {
        tonnage1_ = value;
      }
    }

    /// <summary>Field number for the "InventorySlots1" field.</summary>
    public const int InventorySlots1FieldNumber = 4;
    private int inventorySlots1_;
    public int InventorySlots1 {
      get { return inventorySlots1_; }
      set {
        inventorySlots1_ = value;
      }
    }

    /// <summary>Field number for the "MaxArmor1" field.</summary>
    public const int MaxArmor1FieldNumber = 5;
    private float maxArmor1_;
    public float MaxArmor1 {
      get { return maxArmor1_; }
      set {
        maxArmor1_ = value;
      }
    }

    /// <summary>Field number for the "MaxRearArmor1" field.</summary>
    public const int MaxRearArmor1FieldNumber = 6;
    private float maxRearArmor1_;
    public float MaxRearArmor1 {
      get { return maxRearArmor1_; }
      set {
        maxRearArmor1_ = value;
      }
    }

    /// <summary>Field number for the "InternalStructure1" field.</summary>
    public const int InternalStructure1FieldNumber = 7;
    private float internalStructure1_;
    public float InternalStructure1 {
      get { return internalStructure1_; }
      set {
        internalStructure1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as LocationDefDataContract);
    }

    /// <summary>
    /// Floats are compared with !=, so 0F and -0F count as equal. WriteTo and GetHashCode treat
    /// both as unset in the same way.
    /// </summary>
    public bool Equals(LocationDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Location1, other.Location1)) return false;
      if (!object.Equals(Hardpoints1, other.Hardpoints1)) return false;
      if (Tonnage1 != other.Tonnage1) return false;
      if (InventorySlots1 != other.InventorySlots1) return false;
      if (MaxArmor1 != other.MaxArmor1) return false;
      if (MaxRearArmor1 != other.MaxRearArmor1) return false;
      if (InternalStructure1 != other.InternalStructure1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hashes of non-default fields only, so unset fields leave the
    /// hash unchanged and equal instances hash alike.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (location1_ != null) hash ^= Location1.GetHashCode();
      if (hardpoints1_ != null) hash ^= Hardpoints1.GetHashCode();
      if (Tonnage1 != 0F) hash ^= Tonnage1.GetHashCode();
      if (InventorySlots1 != 0) hash ^= InventorySlots1.GetHashCode();
      if (MaxArmor1 != 0F) hash ^= MaxArmor1.GetHashCode();
      if (MaxRearArmor1 != 0F) hash ^= MaxRearArmor1.GetHashCode();
      if (InternalStructure1 != 0F) hash ^= InternalStructure1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Float fields use wire type 5, fixed32: Tonnage1 gets tag (3 &lt;&lt; 3) | 5 = 29 and
    /// InternalStructure1 gets (7 &lt;&lt; 3) | 5 = 61. InventorySlots1 is a varint with tag (4
    /// &lt;&lt; 3) | 0 = 32, and both submessages are length-delimited, at tags 10 and 18.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (location1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Location1);
      }
      if (hardpoints1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Hardpoints1);
      }
      if (Tonnage1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Tonnage1);
      }
      if (InventorySlots1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(InventorySlots1);
      }
      if (MaxArmor1 != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(MaxArmor1);
      }
      if (MaxRearArmor1 != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(MaxRearArmor1);
      }
      if (InternalStructure1 != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(InternalStructure1);
      }
    }

    /// <summary>
    /// Must mirror WriteTo. Each float adds a constant 1 + 4, one tag byte and four data bytes, so
    /// a message with only Tonnage1 set measures 5 bytes. A negative InventorySlots1 costs ten
    /// varint bytes through ComputeInt32Size.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (location1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location1);
      }
      if (hardpoints1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hardpoints1);
      }
      if (Tonnage1 != 0F) {
        size += 1 + 4;
      }
      if (InventorySlots1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InventorySlots1);
      }
      if (MaxArmor1 != 0F) {
        size += 1 + 4;
      }
      if (MaxRearArmor1 != 0F) {
        size += 1 + 4;
      }
      if (InternalStructure1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    /// <summary>
    /// A null other does nothing. A set submessage in other is merged into ours, which is created
    /// first if null. Numbers replace ours only when other's are non-zero, so a merge can never
    /// reset a value to 0.
    /// </summary>
    public void MergeFrom(LocationDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.location1_ != null) {
        if (location1_ == null) {
          location1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Location1.MergeFrom(other.Location1);
      }
      if (other.hardpoints1_ != null) {
        if (hardpoints1_ == null) {
          hardpoints1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Hardpoints1.MergeFrom(other.Hardpoints1);
      }
      if (other.Tonnage1 != 0F) {
        Tonnage1 = other.Tonnage1;
      }
      if (other.InventorySlots1 != 0) {
        InventorySlots1 = other.InventorySlots1;
      }
      if (other.MaxArmor1 != 0F) {
        MaxArmor1 = other.MaxArmor1;
      }
      if (other.MaxRearArmor1 != 0F) {
        MaxRearArmor1 = other.MaxRearArmor1;
      }
      if (other.InternalStructure1 != 0F) {
        InternalStructure1 = other.InternalStructure1;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at the end of input. A float sent under a varint tag, such as
    /// 24 for field 3, does not match case 29, so it falls to the default branch and is skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (location1_ == null) {
              location1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(location1_);
            break;
          }
          // Creates the FlattenedArray on first sight and merges into it in place, so a second tag
          // 18 adds to the existing hardpoints value rather than replacing it.
          case 18: {
            if (hardpoints1_ == null) {
              hardpoints1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(hardpoints1_);
            break;
          }
          case 29: {
            Tonnage1 = input.ReadFloat();
            break;
          }
          case 32: {
            InventorySlots1 = input.ReadInt32();
            break;
          }
          case 45: {
            MaxArmor1 = input.ReadFloat();
            break;
          }
          case 53: {
            MaxRearArmor1 = input.ReadFloat();
            break;
          }
          case 61: {
            InternalStructure1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
