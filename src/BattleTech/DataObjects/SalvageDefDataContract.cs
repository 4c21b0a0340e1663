/*
 * Carries one salvage definition as a protobuf message with eleven fields: three sub-messages (two
 * EnumMember and one NestedClass), two FlattenedArray sub-messages, the ints Count1 and Weight1,
 * the bools Guaranteed1 and Damaged1, and the strings RewardID1 and GUID1.
 * MergeFrom(CodedInputStream) fills an instance from the wire, WriteTo writes it back in
 * field-number order, and CalculateSize predicts how many bytes WriteTo will produce, so all three
 * must apply the same presence tests. A field at its default (null sub-message, false, zero, empty
 * string) counts as unset, so it is neither written nor hashed. Clone deep-copies every
 * sub-message.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using System.Diagnostics;
namespace BattleTech.DataObjects {
  public sealed class SalvageDefDataContract : IMessage<SalvageDefDataContract> {
    /// <summary>
    /// One parser is shared by all callers; its factory gives each parse a fresh empty instance to
    /// merge into.
    /// </summary>
    private static readonly MessageParser<SalvageDefDataContract> _parser = new MessageParser<SalvageDefDataContract>(() => new SalvageDefDataContract());
    [DebuggerNonUserCode]
    public SalvageDefDataContract() {
    }

    [DebuggerNonUserCode]
    public SalvageDefDataContract(SalvageDefDataContract other) : this() {
      // The five sub-message fields are cloned, so the copy owns its own nested objects; the ints,
      // bools and immutable strings are plain assignments.
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      ComponentType1 = other.componentType1_ != null ? other.ComponentType1.Clone() : null;
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      count1_ = other.count1_;
      guaranteed1_ = other.guaranteed1_;
      damaged1_ = other.damaged1_;
      rewardID1_ = other.rewardID1_;
      ChassisLocations1 = other.chassisLocations1_ != null ? other.ChassisLocations1.Clone() : null;
      ChassisStructure1 = other.chassisStructure1_ != null ? other.ChassisStructure1.Clone() : null;
      weight1_ = other.weight1_;
      gUID1_ = other.gUID1_;
    }

    [DebuggerNonUserCode]
    public static MessageParser<SalvageDefDataContract> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The descriptor is found by its position in the file-level message list, so this index has
      // to stay in step with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[489]; }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public SalvageDefDataContract Clone() {
      return new SalvageDefDataContract(this);
    }

    public const int Type1FieldNumber = 1;
    /// <summary>
    /// Sub-message setters accept null, and null means the field is absent; no check is made.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember type1_;
    [DebuggerNonUserCode]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    public const int ComponentType1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember componentType1_;
    [DebuggerNonUserCode]
    public global::BattleTech.DataObjects.EnumMember ComponentType1 {
      get { return componentType1_; }
      set {
        componentType1_ = value;
      }
    }

    public const int Description1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass description1_;
    [DebuggerNonUserCode]
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    public const int Count1FieldNumber = 4;
    private int count1_;
    [DebuggerNonUserCode]
    public int Count1 {
      get { return count1_; }
      set {
        count1_ = value;
      }
    }

    public const int Guaranteed1FieldNumber = 5;
    private bool guaranteed1_;
    [DebuggerNonUserCode]
    public bool Guaranteed1 {
      get { return guaranteed1_; }
      set {
        guaranteed1_ = value;
      }
    }

    public const int Damaged1FieldNumber = 6;
    private bool damaged1_;
    [DebuggerNonUserCode]
    public bool Damaged1 {
      get { return damaged1_; }
      set {
        damaged1_ = value;
      }
    }

    public const int RewardID1FieldNumber = 7;
    private string rewardID1_ = "";
    [DebuggerNonUserCode]
    public string RewardID1 {
      get { return rewardID1_; }
      set {
        // A null value throws ArgumentNullException here and in the GUID1 setter; the empty string
        // is the unset value.
        rewardID1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ChassisLocations1FieldNumber = 8;
    private global::BattleTech.DataObjects.FlattenedArray chassisLocations1_;
    [DebuggerNonUserCode]
    public global::BattleTech.DataObjects.FlattenedArray ChassisLocations1 {
      get { return chassisLocations1_; }
      set {
        chassisLocations1_ = value;
      }
    }

    public const int ChassisStructure1FieldNumber = 9;
    private global::BattleTech.DataObjects.FlattenedArray chassisStructure1_;
    [DebuggerNonUserCode]
    public global::BattleTech.DataObjects.FlattenedArray ChassisStructure1 {
      get { return chassisStructure1_; }
      set {
        chassisStructure1_ = value;
      }
    }

    public const int Weight1FieldNumber = 10;
    private int weight1_;
    [DebuggerNonUserCode]
    public int Weight1 {
      get { return weight1_; }
      set {
        weight1_ = value;
      }
    }

    public const int GUID1FieldNumber = 11;
    private string gUID1_ = "";
    [DebuggerNonUserCode]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SalvageDefDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(SalvageDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Sub-messages compare through object.Equals, so two nulls are equal, but a null and an
      // empty sub-message are not, and WriteTo also treats them differently: the empty one is
      // written as a tag plus a zero length, the null one not at all.
      if (!object.Equals(Type1, other.Type1)) return false;
      if (!object.Equals(ComponentType1, other.ComponentType1)) return false;
      if (!object.Equals(Description1, other.Description1)) return false;
      if (Count1 != other.Count1) return false;
      if (Guaranteed1 != other.Guaranteed1) return false;
      if (Damaged1 != other.Damaged1) return false;
      if (RewardID1 != other.RewardID1) return false;
      if (!object.Equals(ChassisLocations1, other.ChassisLocations1)) return false;
      if (!object.Equals(ChassisStructure1, other.ChassisStructure1)) return false;
      if (Weight1 != other.Weight1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // Each set field is XORed into the hash. Example: with only Guaranteed1 and Damaged1 true,
      // each adds true.GetHashCode(), which is 1, so the hash goes 1, then 0, then back to 1.
      // Equal objects still hash alike, which is all the XOR has to guarantee.
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (componentType1_ != null) hash ^= ComponentType1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (Count1 != 0) hash ^= Count1.GetHashCode();
      if (Guaranteed1 != false) hash ^= Guaranteed1.GetHashCode();
      if (Damaged1 != false) hash ^= Damaged1.GetHashCode();
      if (RewardID1.Length != 0) hash ^= RewardID1.GetHashCode();
      if (chassisLocations1_ != null) hash ^= ChassisLocations1.GetHashCode();
      if (chassisStructure1_ != null) hash ^= ChassisStructure1.GetHashCode();
      if (Weight1 != 0) hash ^= Weight1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (type1_ != null) {
        // A tag is the field number times 8 plus the wire type: 10, 18 and 26 are fields 1 to 3
        // with type 2 (length-delimited); 32, 40 and 48 are fields 4 to 6 with type 0 (varint);
        // 58, 66 and 74 are fields 7 to 9 with type 2; 80 is field 10 as a varint and 90 is field
        // 11 with type 2.
        output.WriteRawTag(10);
        output.WriteMessage(Type1);
      }
      if (componentType1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ComponentType1);
      }
      if (description1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Description1);
      }
      if (Count1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Count1);
      }
      if (Guaranteed1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(Guaranteed1);
      }
      if (Damaged1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(Damaged1);
      }
      if (RewardID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(RewardID1);
      }
      if (chassisLocations1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ChassisLocations1);
      }
      if (chassisStructure1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ChassisStructure1);
      }
      if (Weight1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Weight1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(GUID1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      // Every field number here is at most 11, and numbers up to 15 give one-byte tags, so each
      // field adds a leading 1.
      int size = 0;
      if (type1_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (componentType1_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(ComponentType1);
      }
      if (description1_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (Count1 != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Count1);
      }
      if (Guaranteed1 != false) {
        // A bool costs one tag byte plus one varint byte holding 0 or 1; only a true value reaches
        // this branch.
        size += 1 + 1;
      }
      if (Damaged1 != false) {
        size += 1 + 1;
      }
      if (RewardID1.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(RewardID1);
      }
      if (chassisLocations1_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(ChassisLocations1);
      }
      if (chassisStructure1_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(ChassisStructure1);
      }
      if (Weight1 != 0) {
        // ComputeInt32Size sign-extends negative values, so a negative Weight1 or Count1 costs ten
        // bytes plus the tag.
        size += 1 + CodedOutputStream.ComputeInt32Size(Weight1);
      }
      if (GUID1.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(SalvageDefDataContract other) {
      if (other == null) {
        return;
      }
      // A set sub-message is merged into the existing one rather than replacing it, and an empty
      // instance is created first if none exists; the four other sub-message fields below follow
      // the same rule.
      if (other.type1_ != null) {
        if (type1_ == null) {
          type1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Type1.MergeFrom(other.Type1);
      }
      if (other.componentType1_ != null) {
        if (componentType1_ == null) {
          componentType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ComponentType1.MergeFrom(other.ComponentType1);
      }
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      // Scalars and strings are copied only when non-default, so a merge can never set a value
      // back to zero, false or empty.
      if (other.Count1 != 0) {
        Count1 = other.Count1;
      }
      if (other.Guaranteed1 != false) {
        Guaranteed1 = other.Guaranteed1;
      }
      if (other.Damaged1 != false) {
        Damaged1 = other.Damaged1;
      }
      if (other.RewardID1.Length != 0) {
        RewardID1 = other.RewardID1;
      }
      if (other.chassisLocations1_ != null) {
        if (chassisLocations1_ == null) {
          chassisLocations1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ChassisLocations1.MergeFrom(other.ChassisLocations1);
      }
      if (other.chassisStructure1_ != null) {
        if (chassisStructure1_ == null) {
          chassisStructure1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ChassisStructure1.MergeFrom(other.ChassisStructure1);
      }
      if (other.Weight1 != 0) {
        Weight1 = other.Weight1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; any unrecognised tag is
      // skipped and its data is not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A sub-message field that appears more than once is merged into the same instance, so
            // its parts accumulate.
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 18: {
            if (componentType1_ == null) {
              componentType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(componentType1_);
            break;
          }
          case 26: {
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 32: {
            // Scalars and strings are read through the public setters; if the same tag appears
            // again, the later value overwrites the earlier one.
            Count1 = input.ReadInt32();
            break;
          }
          case 40: {
            Guaranteed1 = input.ReadBool();
            break;
          }
          case 48: {
            Damaged1 = input.ReadBool();
            break;
          }
          case 58: {
            RewardID1 = input.ReadString();
            break;
          }
          case 66: {
            if (chassisLocations1_ == null) {
              chassisLocations1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(chassisLocations1_);
            break;
          }
          case 74: {
            if (chassisStructure1_ == null) {
              chassisStructure1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(chassisStructure1_);
            break;
          }
          case 80: {
            Weight1 = input.ReadInt32();
            break;
          }
          case 90: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }
}
