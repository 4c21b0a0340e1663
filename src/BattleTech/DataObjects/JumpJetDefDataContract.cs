/*
 * Holds a protobuf message with twelve fields describing a jump jet component definition, and
 * converts it to and from the protobuf binary wire format. An instance comes from the default
 * constructor, the Parser factory, copying or setters. WriteTo and CalculateSize walk the fields
 * in field-number order, and the two MergeFrom overloads fold in values from another instance or
 * from a coded input stream. Fields at their default (null nested message, empty string, zero,
 * false) are not written, hashed or merged, so a default value and an absent field look the same
 * on the wire. Five fields hold nested messages, whose contents their own types handle.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace BattleTech.DataObjects {

  /// <summary>
  /// Every public property carries ObsoleteAttribute, so any code that reads or sets them gets a
  /// compiler warning unless it suppresses it.
  /// </summary>
  public sealed class JumpJetDefDataContract : pb::IMessage<JumpJetDefDataContract> {
    /// <summary>
    /// The factory creates an empty instance, and parsing then fills it through
    /// MergeFrom(CodedInputStream); one static parser is shared by all callers.
    /// </summary>
    private static readonly pb::MessageParser<JumpJetDefDataContract> _parser = new pb::MessageParser<JumpJetDefDataContract>(() => new JumpJetDefDataContract());
    public static pb::MessageParser<JumpJetDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its fixed position in the DataObjectsReflection
      // descriptor's message list, so the index must stay in step with that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[373]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public JumpJetDefDataContract() {
    }

    /// <summary>
    /// Deep copy: each nested message is cloned, so the copy can change without touching the
    /// source, while value fields and immutable strings are copied directly. A null nested message
    /// stays null rather than becoming an empty instance, which keeps it absent on the wire.
    /// </summary>
    public JumpJetDefDataContract(JumpJetDefDataContract other) : this() {
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      ComponentType1 = other.componentType1_ != null ? other.ComponentType1.Clone() : null;
      ComponentSubType1 = other.componentSubType1_ != null ? other.ComponentSubType1.Clone() : null;
      // Strings are assigned straight to the backing fields, skipping the setters' null check; the
      // source's string fields can't be null because their initializers and setters reject null.
      prefabIdentifier1_ = other.prefabIdentifier1_;
      battleValue1_ = other.battleValue1_;
      inventorySize1_ = other.inventorySize1_;
      tonnage1_ = other.tonnage1_;
      AllowedLocations1 = other.allowedLocations1_ != null ? other.AllowedLocations1.Clone() : null;
      DisallowedLocations1 = other.disallowedLocations1_ != null ? other.DisallowedLocations1.Clone() : null;
      criticalComponent1_ = other.criticalComponent1_;
      bonusValueA1_ = other.bonusValueA1_;
      bonusValueB1_ = other.bonusValueB1_;
    }

    public JumpJetDefDataContract Clone() {
      return new JumpJetDefDataContract(this);
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; the getter returns null rather than a default instance, so
    /// callers must check before reading into it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass description1_;
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "ComponentType1" field.</summary>
    public const int ComponentType1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember componentType1_;
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember ComponentType1 {
      get { return componentType1_; }
      set {
        componentType1_ = value;
      }
    }

    /// <summary>Field number for the "ComponentSubType1" field.</summary>
    public const int ComponentSubType1FieldNumber = 3;
    private global::BattleTech.DataObjects.EnumMember componentSubType1_;
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember ComponentSubType1 {
      get { return componentSubType1_; }
      set {
        componentSubType1_ = value;
      }
    }

    /// <summary>Field number for the "PrefabIdentifier1" field.</summary>
    public const int PrefabIdentifier1FieldNumber = 4;
    /// <summary>
    /// The empty string is the unset state, which WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// all skip. The setter throws on null through CheckNotNull, so this field is never null and
    /// Length can be read without a check.
    /// </summary>
    private string prefabIdentifier1_ = "";
    [global::System.ObsoleteAttribute()]
    public string PrefabIdentifier1 {
      get { return prefabIdentifier1_; }
      set {
        prefabIdentifier1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BattleValue1" field.</summary>
    public const int BattleValue1FieldNumber = 5;
    /// <summary>
    /// Zero is the unset state for both int fields, so an explicit 0 is never written and reads
    /// back the same as a missing field.
    /// </summary>
    private int battleValue1_;
    [global::System.ObsoleteAttribute()]
    public int BattleValue1 {
      get { return battleValue1_; }
      set {
        battleValue1_ = value;
      }
    }

    /// <summary>Field number for the "InventorySize1" field.</summary>
    public const int InventorySize1FieldNumber = 6;
    private int inventorySize1_;
    [global::System.ObsoleteAttribute()]
    public int InventorySize1 {
      get { return inventorySize1_; }
      set {
        inventorySize1_ = value;
      }
    }

    /// <summary>Field number for the "Tonnage1" field.</summary>
    public const int Tonnage1FieldNumber = 7;
    /// <summary>
    /// Because the default check is != 0F, both 0 and -0 count as unset and are not written, so a
    /// -0 tonnage reads back as 0.
    /// </summary>
    private float tonnage1_;
    [global::System.ObsoleteAttribute()]
    public float Tonnage1 {
      get { return tonnage1_; }
      set {
        tonnage1_ = value;
      }
    }

    /// <summary>Field number for the "AllowedLocations1" field.</summary>
    public const int AllowedLocations1FieldNumber = 8;
    private global::BattleTech.DataObjects.EnumMember allowedLocations1_;
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember AllowedLocations1 {
      get { return allowedLocations1_; }
      set {
        allowedLocations1_ = value;
      }
    }

    /// <summary>Field number for the "DisallowedLocations1" field.</summary>
    public const int DisallowedLocations1FieldNumber = 9;
    private global::BattleTech.DataObjects.EnumMember disallowedLocations1_;
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember DisallowedLocations1 {
      get { return disallowedLocations1_; }
      set {
        disallowedLocations1_ = value;
      }
    }

    /// <summary>Field number for the "CriticalComponent1" field.</summary>
    public const int CriticalComponent1FieldNumber = 10;
    private bool criticalComponent1_;
    [global::System.ObsoleteAttribute()]
    public bool CriticalComponent1 {
      get { return criticalComponent1_; }
      set {
        criticalComponent1_ = value;
      }
    }

    /// <summary>Field number for the "BonusValueA1" field.</summary>
    public const int BonusValueA1FieldNumber = 11;
    private string bonusValueA1_ = "";
    [global::System.ObsoleteAttribute()]
    public string BonusValueA1 {
      get { return bonusValueA1_; }
      set {
        bonusValueA1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BonusValueB1" field.</summary>
    public const int BonusValueB1FieldNumber = 12;
    private string bonusValueB1_ = "";
    [global::System.ObsoleteAttribute()]
    public string BonusValueB1 {
      get { return bonusValueB1_; }
      set {
        bonusValueB1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as cast gives null for a null argument or any other type, which the typed overload turns
    /// into false.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as JumpJetDefDataContract);
    }

    public bool Equals(JumpJetDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages go through object.Equals, which treats two nulls as equal and a null
      // against a non-null as unequal, and otherwise defers to the nested type's Equals.
      if (!object.Equals(Description1, other.Description1)) return false;
      if (!object.Equals(ComponentType1, other.ComponentType1)) return false;
      if (!object.Equals(ComponentSubType1, other.ComponentSubType1)) return false;
      if (PrefabIdentifier1 != other.PrefabIdentifier1) return false;
      if (BattleValue1 != other.BattleValue1) return false;
      if (InventorySize1 != other.InventorySize1) return false;
      if (Tonnage1 != other.Tonnage1) return false;
      if (!object.Equals(AllowedLocations1, other.AllowedLocations1)) return false;
      if (!object.Equals(DisallowedLocations1, other.DisallowedLocations1)) return false;
      if (CriticalComponent1 != other.CriticalComponent1) return false;
      if (BonusValueA1 != other.BonusValueA1) return false;
      if (BonusValueB1 != other.BonusValueB1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field. A default field adds nothing, so
    /// two instances that Equals accepts, for example both with an empty BonusValueA1, get the same
    /// hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (componentType1_ != null) hash ^= ComponentType1.GetHashCode();
      if (componentSubType1_ != null) hash ^= ComponentSubType1.GetHashCode();
      if (PrefabIdentifier1.Length != 0) hash ^= PrefabIdentifier1.GetHashCode();
      if (BattleValue1 != 0) hash ^= BattleValue1.GetHashCode();
      if (InventorySize1 != 0) hash ^= InventorySize1.GetHashCode();
      if (Tonnage1 != 0F) hash ^= Tonnage1.GetHashCode();
      if (allowedLocations1_ != null) hash ^= AllowedLocations1.GetHashCode();
      if (disallowedLocations1_ != null) hash ^= DisallowedLocations1.GetHashCode();
      if (CriticalComponent1 != false) hash ^= CriticalComponent1.GetHashCode();
      if (BonusValueA1.Length != 0) hash ^= BonusValueA1.GetHashCode();
      if (BonusValueB1.Length != 0) hash ^= BonusValueB1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a one-byte tag followed by its value, in field-number
    /// order. Each tag is (field number &lt;&lt; 3) | wire type: 10 is field 1 with type 2
    /// (length-delimited), 40 is field 5 with type 0 (varint) and 61 is field 7 with type 5 (fixed
    /// 32-bit).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (description1_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's byte length as a prefix, then its bytes.
        output.WriteMessage(Description1);
      }
      if (componentType1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ComponentType1);
      }
      if (componentSubType1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ComponentSubType1);
      }
      if (PrefabIdentifier1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PrefabIdentifier1);
      }
      if (BattleValue1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BattleValue1);
      }
      if (InventorySize1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(InventorySize1);
      }
      if (Tonnage1 != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Tonnage1);
      }
      if (allowedLocations1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(AllowedLocations1);
      }
      if (disallowedLocations1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(DisallowedLocations1);
      }
      // Only true is written, so false and a missing field read back the same.
      if (CriticalComponent1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(CriticalComponent1);
      }
      if (BonusValueA1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(BonusValueA1);
      }
      if (BonusValueB1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(BonusValueB1);
      }
    }

    /// <summary>
    /// Must match WriteTo byte for byte, since protobuf uses this size to build length prefixes
    /// when this message is nested inside another. Every field number here is at most 15, so each
    /// tag fits in one byte, which is the leading 1 in every term.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (componentType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentType1);
      }
      if (componentSubType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentSubType1);
      }
      if (PrefabIdentifier1.Length != 0) {
        // For example, PrefabIdentifier1 "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes =
        // 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabIdentifier1);
      }
      if (BattleValue1 != 0) {
        // An Int32 is a varint: 1 byte for 1 to 127, but a negative value is sign-extended and
        // takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue1);
      }
      if (InventorySize1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InventorySize1);
      }
      if (Tonnage1 != 0F) {
        // A float is fixed32: the tag plus exactly 4 bytes, whatever its value.
        size += 1 + 4;
      }
      if (allowedLocations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllowedLocations1);
      }
      if (disallowedLocations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisallowedLocations1);
      }
      if (CriticalComponent1 != false) {
        // A bool is a one-byte varint, and only true reaches this branch.
        size += 1 + 1;
      }
      if (BonusValueA1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BonusValueA1);
      }
      if (BonusValueB1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BonusValueB1);
      }
      return size;
    }

    /// <summary>
    /// Folds other into this instance. Non-default scalars and strings in other overwrite the
    /// values here, defaults in other leave them unchanged, and nested messages are merged field by
    /// field rather than replaced. A null other does nothing.
    /// </summary>
    public void MergeFrom(JumpJetDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.description1_ != null) {
        if (description1_ == null) {
          // A fresh empty instance is created and other's content merged into it, so this message
          // owns its own nested object rather than sharing other's reference.
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.componentType1_ != null) {
        if (componentType1_ == null) {
          componentType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ComponentType1.MergeFrom(other.ComponentType1);
      }
      if (other.componentSubType1_ != null) {
        if (componentSubType1_ == null) {
          componentSubType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ComponentSubType1.MergeFrom(other.ComponentSubType1);
      }
      // An empty string in other can't clear a value set here; MergeFrom can set fields but never
      // reset them to their defaults.
      if (other.PrefabIdentifier1.Length != 0) {
        PrefabIdentifier1 = other.PrefabIdentifier1;
      }
      if (other.BattleValue1 != 0) {
        BattleValue1 = other.BattleValue1;
      }
      if (other.InventorySize1 != 0) {
        InventorySize1 = other.InventorySize1;
      }
      if (other.Tonnage1 != 0F) {
        Tonnage1 = other.Tonnage1;
      }
      if (other.allowedLocations1_ != null) {
        if (allowedLocations1_ == null) {
          allowedLocations1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        AllowedLocations1.MergeFrom(other.AllowedLocations1);
      }
      if (other.disallowedLocations1_ != null) {
        if (disallowedLocations1_ == null) {
          disallowedLocations1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DisallowedLocations1.MergeFrom(other.DisallowedLocations1);
      }
      if (other.CriticalComponent1 != false) {
        CriticalComponent1 = other.CriticalComponent1;
      }
      if (other.BonusValueA1.Length != 0) {
        BonusValueA1 = other.BonusValueA1;
      }
      if (other.BonusValueB1.Length != 0) {
        BonusValueB1 = other.BonusValueB1;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// nested message. Tags not listed, including fields unknown to this type, are skipped through
    /// SkipLastField and not kept, so WriteTo won't write them back.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If the same nested field appears more than once, each later occurrence is merged
            // into the existing instance rather than replacing it, following protobuf merge rules.
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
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
            if (componentSubType1_ == null) {
              componentSubType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(componentSubType1_);
            break;
          }
          case 34: {
            // For scalar fields a repeated tag simply overwrites, so the last value in the stream
            // wins; assigning through the property keeps the non-null rule.
            PrefabIdentifier1 = input.ReadString();
            break;
          }
          case 40: {
            BattleValue1 = input.ReadInt32();
            break;
          }
          case 48: {
            InventorySize1 = input.ReadInt32();
            break;
          }
          case 61: {
            // Tag 61 = (7 << 3) | 5: a fixed 4-byte little-endian float.
            Tonnage1 = input.ReadFloat();
            break;
          }
          case 66: {
            if (allowedLocations1_ == null) {
              allowedLocations1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(allowedLocations1_);
            break;
          }
          case 74: {
            if (disallowedLocations1_ == null) {
              disallowedLocations1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(disallowedLocations1_);
            break;
          }
          case 80: {
            // Tag 80 = (10 << 3) | 0: a varint read as a bool.
            CriticalComponent1 = input.ReadBool();
            break;
          }
          case 90: {
            BonusValueA1 = input.ReadString();
            break;
          }
          case 98: {
            // Tag 98 = (12 << 3) | 2: a length-delimited UTF-8 string.
            BonusValueB1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
