/*
 * Holds one stat-upgrade record as a protobuf message of twelve fields, and converts it to and
 * from the protobuf binary wire format. Data comes in through the property setters or through
 * MergeFrom(CodedInputStream), which the static Parser runs on a fresh instance. It goes out
 * through WriteTo, and CalculateSize must predict WriteTo's byte count exactly so that an
 * enclosing message can write a correct length prefix. Scalars and strings are left out of the
 * output when they hold 0, false or an empty string, and sub-messages when they are null, so a
 * default value and an absent field read back the same. Equals, GetHashCode, the copy constructor
 * and both MergeFrom overloads each walk the same twelve backing fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class StatUpgradeDefDataContract : pb::IMessage<StatUpgradeDefDataContract> {
  /// <summary>
  /// The factory lambda gives every parse its own empty instance, which MergeFrom(CodedInputStream)
  /// then fills, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<StatUpgradeDefDataContract> _parser = new pb::MessageParser<StatUpgradeDefDataContract>(() => new StatUpgradeDefDataContract());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<StatUpgradeDefDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is looked up by position in the shared reflection descriptor's message list,
    // so it is only correct while that list keeps this type at index 371.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[371]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StatUpgradeDefDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StatUpgradeDefDataContract(StatUpgradeDefDataContract other) : this() {
    // Sub-message fields are cloned so the copy and the source never share a nested object, while
    // null stays null. Strings and scalars are assigned directly, which is enough because strings
    // are immutable.
    Description1 = other.description1_ != null ? other.Description1.Clone() : null;
    ComponentType1 = other.componentType1_ != null ? other.ComponentType1.Clone() : null;
    ComponentSubType1 = other.componentSubType1_ != null ? other.ComponentSubType1.Clone() : null;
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public StatUpgradeDefDataContract Clone() {
    // The result is a deep copy via the copy constructor, so later changes to nested messages of
    // either instance do not show in the other.
    return new StatUpgradeDefDataContract(this);
  }

  /// <summary>Field number for the "Description1" field.</summary>
  public const int Description1FieldNumber = 1;
  /// <summary>
  /// The default is null, meaning absent. WriteTo and CalculateSize skip it then, and MergeFrom
  /// creates it on first use.
  /// </summary>
  private global::BattleTech.DataObjects.NestedClass description1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  /// An empty string is both the default and the "not set" state, and it is never written to the
  /// stream.
  /// </summary>
  private string prefabIdentifier1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.ObsoleteAttribute()]
  public string PrefabIdentifier1 {
    get { return prefabIdentifier1_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so this string field can never hold
      // null. This is what lets GetHashCode, WriteTo and CalculateSize read .Length without a null
      // check. The sub-message setters, by contrast, accept null to clear a field.
      prefabIdentifier1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "BattleValue1" field.</summary>
  public const int BattleValue1FieldNumber = 5;
  private int battleValue1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.ObsoleteAttribute()]
  public int InventorySize1 {
    get { return inventorySize1_; }
    set {
      inventorySize1_ = value;
    }
  }

  /// <summary>Field number for the "Tonnage1" field.</summary>
  public const int Tonnage1FieldNumber = 7;
  private float tonnage1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.ObsoleteAttribute()]
  public string BonusValueB1 {
    get { return bonusValueB1_; }
    set {
      bonusValueB1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // Any object that is not this type turns into null through the as-cast, and the typed overload
    // returns false for it.
    return Equals(other as StatUpgradeDefDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(StatUpgradeDefDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and otherwise calls the nested message's own Equals,
    // so sub-messages are compared by content, not by reference.
    if (!object.Equals(Description1, other.Description1)) return false;
    if (!object.Equals(ComponentType1, other.ComponentType1)) return false;
    if (!object.Equals(ComponentSubType1, other.ComponentSubType1)) return false;
    if (PrefabIdentifier1 != other.PrefabIdentifier1) return false;
    if (BattleValue1 != other.BattleValue1) return false;
    if (InventorySize1 != other.InventorySize1) return false;
    // Floats are compared with !=, so two distinct instances whose tonnage is NaN compare unequal,
    // while 0.0 and -0.0 compare equal.
    if (Tonnage1 != other.Tonnage1) return false;
    if (!object.Equals(AllowedLocations1, other.AllowedLocations1)) return false;
    if (!object.Equals(DisallowedLocations1, other.DisallowedLocations1)) return false;
    if (CriticalComponent1 != other.CriticalComponent1) return false;
    if (BonusValueA1 != other.BonusValueA1) return false;
    if (BonusValueB1 != other.BonusValueB1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in the hash of each non-default field. Default fields add
    // nothing, so instances that Equals calls equal also hash the same. For example, with only
    // BattleValue1 = 5 set, the result is 1 ^ 5 = 4.
    int hash = 1;
    if (description1_ != null) hash ^= Description1.GetHashCode();
    if (componentType1_ != null) hash ^= ComponentType1.GetHashCode();
    if (componentSubType1_ != null) hash ^= ComponentSubType1.GetHashCode();
    // The Length test mirrors WriteTo: an empty string counts as absent and does not change the
    // hash.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    // ToDiagnosticString renders the message as JSON text for logs and debugging; that text is not
    // meant for parsing back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each tag packs (field number << 3) | wire type into one varint byte. 10 = (1 << 3) | 2 marks
    // field 1 as length-delimited, and WriteMessage then writes the nested message's length
    // followed by its bytes. A non-null but empty sub-message is still written, as tag 10 plus
    // length 0.
    if (description1_ != null) {
      output.WriteRawTag(10);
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
    // Fields are written in ascending field-number order and only when non-default.
    // MergeFrom(CodedInputStream) accepts them in any order.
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
    // Tag 61 = (7 << 3) | 5 is wire type 5, fixed 32-bit, so the float always takes four bytes
    // whatever its value.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // The total must equal the bytes WriteTo emits. Every field number here is 15 or lower, so
    // each tag fits in a single byte, which is the leading 1 in each term.
    int size = 0;
    if (description1_ != null) {
      // ComputeMessageSize counts the nested message's length prefix as well as its body, matching
      // WriteMessage.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
    }
    if (componentType1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentType1);
    }
    if (componentSubType1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentSubType1);
    }
    if (PrefabIdentifier1.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabIdentifier1);
    }
    if (BattleValue1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue1);
    }
    if (InventorySize1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(InventorySize1);
    }
    if (Tonnage1 != 0F) {
      // One tag byte plus four fixed bytes, the same for any non-zero tonnage.
      size += 1 + 4;
    }
    if (allowedLocations1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllowedLocations1);
    }
    if (disallowedLocations1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisallowedLocations1);
    }
    if (CriticalComponent1 != false) {
      // One tag byte plus one varint byte, since true is encoded as the value 1.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(StatUpgradeDefDataContract other) {
    // Merging from null leaves this instance unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // A set sub-message is merged into the existing one recursively, and an empty target is
    // created first if needed. Fields set on both sides keep this side's values except where the
    // other side's nested fields are non-default.
    if (other.description1_ != null) {
      if (description1_ == null) {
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
    // Scalars and strings are copied only when the other side's value is non-default. Merging
    // therefore can never reset a field to 0, false or empty; for example, other.BattleValue1 = 0
    // leaves BattleValue1 = 7 as it is.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the stream or at the end of the current length limit, which
    // ends the loop. A repeated scalar tag overwrites the earlier value, so the last one wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unknown tags, including a known field number sent with the wrong wire type, are skipped
        // and not kept. Writing the message back out therefore drops them.
        default:
          input.SkipLastField();
          break;
        // A second occurrence of tag 10 merges into the already-read NestedClass instead of
        // replacing it, which follows protobuf rules for repeated embedded messages.
        case 10: {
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
          // Parsed strings go through the null-checking setter, the same path as caller
          // assignments.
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
        // ReadFloat takes exactly four bytes, matching the fixed32 wire type that tag 61 declares.
        case 61: {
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
          CriticalComponent1 = input.ReadBool();
          break;
        }
        case 90: {
          BonusValueA1 = input.ReadString();
          break;
        }
        case 98: {
          BonusValueB1 = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
