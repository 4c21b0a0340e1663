#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages

  /// <summary>
  /// Message for a vehicle definition with eight fields numbered 1 to 8. Equality, hashing, size,
  /// writing and merging all visit the fields in that same order.
  /// </summary>
  public sealed class VehicleDefDataContract : pb::IMessage<VehicleDefDataContract> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<VehicleDefDataContract> _parser = new pb::MessageParser<VehicleDefDataContract>(() => new VehicleDefDataContract());
    public static pb::MessageParser<VehicleDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position, so 383 must be this message's index in the
      // message list that DataObjectsReflection builds. A wrong index would make reflection and
      // the JSON in ToString describe the wrong type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[383]; }
    }

    /// <summary>
    /// Explicit interface member, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public VehicleDefDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings and ints are assigned directly, and the two nested
    /// messages are copied through their own Clone. A null nested message stays null, so the copy
    /// has the same absent fields as the source.
    /// </summary>
    public VehicleDefDataContract(VehicleDefDataContract other) : this() {
      chassisID1_ = other.chassisID1_;
      battleValue1_ = other.battleValue1_;
      version1_ = other.version1_;
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      heraldryID1_ = other.heraldryID1_;
      gUID1_ = other.gUID1_;
      paintTextureID1_ = other.paintTextureID1_;
      Locations1 = other.locations1_ != null ? other.Locations1.Clone() : null;
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor above, leaving this one untouched.
    /// </summary>
    public VehicleDefDataContract Clone() {
      return new VehicleDefDataContract(this);
    }

    /// <summary>Field number for the "ChassisID1" field.</summary>
    public const int ChassisID1FieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks below need no null guard.
    /// The setter keeps it that way by throwing ArgumentNullException on null.
    /// </summary>
    private string chassisID1_ = string.Empty;
    public string ChassisID1 {
      get { return chassisID1_; }
      set {
        chassisID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BattleValue1" field.</summary>
    public const int BattleValue1FieldNumber = 2;
    /// <summary>
    /// Zero is the default; a zero value is treated as absent, so it is never written, hashed or
    /// merged.
    /// </summary>
    private int battleValue1_;
    public int BattleValue1 {
      get { return battleValue1_; }
      set {
        battleValue1_ = value;
      }
    }

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 3;
    private int version1_;
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. Unlike the string setters, this setter accepts null, which
    /// removes the field from output, hash and size.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass description1_;
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "HeraldryID1" field.</summary>
    public const int HeraldryID1FieldNumber = 5;
    private string heraldryID1_ = string.Empty;
    public string HeraldryID1 {
      get { return heraldryID1_; }
      set {
        heraldryID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    private string gUID1_ = string.Empty;
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PaintTextureID1" field.</summary>
    public const int PaintTextureID1FieldNumber = 7;
    private string paintTextureID1_ = string.Empty;
    public string PaintTextureID1 {
      get { return paintTextureID1_; }
      set {
        paintTextureID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Locations1" field.</summary>
    public const int Locations1FieldNumber = 8;
    /// <summary>
    /// Same null-means-absent rule as description1_. Both MergeFrom methods create this message on
    /// demand before filling it.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray locations1_;
    public global::BattleTech.DataObjects.FlattenedArray Locations1 {
      get { return locations1_; }
      set {
        locations1_ = value;
      }
    }

    /// <summary>
    /// Casts with as, so null or any object that is not a VehicleDefDataContract becomes null and
    /// compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as VehicleDefDataContract);
    }

    /// <summary>
    /// Compares field by field in declaration order and returns at the first difference. Nested
    /// messages go through object.Equals, so two nulls match but null against a set message does
    /// not.
    /// </summary>
    public bool Equals(VehicleDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChassisID1 != other.ChassisID1) return false;
      if (BattleValue1 != other.BattleValue1) return false;
      if (Version1 != other.Version1) return false;
      if (!object.Equals(Description1, other.Description1)) return false;
      if (HeraldryID1 != other.HeraldryID1) return false;
      if (GUID1 != other.GUID1) return false;
      if (PaintTextureID1 != other.PaintTextureID1) return false;
      if (!object.Equals(Locations1, other.Locations1)) return false;
      return true;
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that are not at their default, so an instance with
      // every field at its default hashes to 1. A field holding its default adds nothing, which
      // stays consistent with Equals.
      int hash = 1;
      if (ChassisID1.Length != 0) hash ^= ChassisID1.GetHashCode();
      if (BattleValue1 != 0) hash ^= BattleValue1.GetHashCode();
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (HeraldryID1.Length != 0) hash ^= HeraldryID1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (PaintTextureID1.Length != 0) hash ^= PaintTextureID1.GetHashCode();
      if (locations1_ != null) hash ^= Locations1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns a JSON rendering of the fields for logs and debugging, using the descriptor to name
    /// them.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only non-default fields, in field-number order. Each raw tag is the field number
    /// shifted left three bits plus the wire type: ChassisID1 is (1 &lt;&lt; 3) | 2 = 10 for a
    /// length-delimited string, and BattleValue1 is (2 &lt;&lt; 3) | 0 = 16 for a varint.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChassisID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ChassisID1);
      }
      if (BattleValue1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BattleValue1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Version1);
      }
      if (description1_ != null) {
        // Nested messages are length-delimited: tag 34 = (4 << 3) | 2, after which WriteMessage
        // puts the nested size before the nested bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Description1);
      }
      if (HeraldryID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(HeraldryID1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GUID1);
      }
      if (PaintTextureID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(PaintTextureID1);
      }
      if (locations1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Locations1);
      }
    }

    /// <summary>
    /// Must mirror WriteTo field for field. Each present field costs one tag byte, because every
    /// field number here is below 16, plus its encoded value. For example, a five-letter ASCII
    /// ChassisID1 adds 1 + (1 length byte + 5) = 7 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (ChassisID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChassisID1);
      }
      if (BattleValue1 != 0) {
        // ComputeInt32Size counts varint bytes: a value from 1 to 127 takes one byte, while a
        // negative value takes ten because the int32 is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue1);
      }
      if (Version1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (HeraldryID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeraldryID1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (PaintTextureID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PaintTextureID1);
      }
      if (locations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Locations1);
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. Non-default strings and numbers replace the current
    /// values, defaults in other leave this instance untouched, and nested messages are merged into
    /// rather than replaced. A null other is ignored.
    /// </summary>
    public void MergeFrom(VehicleDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.ChassisID1.Length != 0) {
        ChassisID1 = other.ChassisID1;
      }
      if (other.BattleValue1 != 0) {
        BattleValue1 = other.BattleValue1;
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.description1_ != null) {
        // A nested message that is absent here is first created empty so the merge has a target;
        // other's instance itself is never stored in this object.
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.HeraldryID1.Length != 0) {
        HeraldryID1 = other.HeraldryID1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.PaintTextureID1.Length != 0) {
        PaintTextureID1 = other.PaintTextureID1;
      }
      if (other.locations1_ != null) {
        if (locations1_ == null) {
          locations1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Locations1.MergeFrom(other.Locations1);
      }
    }

    /// <summary>
    /// Reads tag after tag until ReadTag returns 0 at the end of the input. Any tag not listed,
    /// whether an unknown field number or a known number with an unexpected wire type, goes to
    /// SkipLastField and is dropped rather than kept.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If a string or scalar tag appears more than once, each read overwrites the last, so
            // the final occurrence wins.
            ChassisID1 = input.ReadString();
            break;
          }
          case 16: {
            BattleValue1 = input.ReadInt32();
            break;
          }
          case 24: {
            Version1 = input.ReadInt32();
            break;
          }
          case 34: {
            // A repeated tag 34 merges into the message already present instead of replacing it,
            // so split occurrences of field 4 combine.
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 42: {
            HeraldryID1 = input.ReadString();
            break;
          }
          case 50: {
            GUID1 = input.ReadString();
            break;
          }
          case 58: {
            PaintTextureID1 = input.ReadString();
            break;
          }
          case 66: {
            if (locations1_ == null) {
              locations1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(locations1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message for a weapon definition with twelve fields numbered 1 to 12, every public property
  /// marked Obsolete. Every method below walks the fields in field-number order.
  /// </summary>
  public sealed class WeaponDefDataContract : pb::IMessage<WeaponDefDataContract> {
    private static readonly pb::MessageParser<WeaponDefDataContract> _parser = new pb::MessageParser<WeaponDefDataContract>(() => new WeaponDefDataContract());
    public static pb::MessageParser<WeaponDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 384 is the entry after VehicleDefDataContract's, and it must match this message's
      // place in the reflection descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[384]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WeaponDefDataContract() {
    }

    /// <summary>
    /// Five of the twelve fields are messages and are copied through their own Clone, with null
    /// kept as null. The string, int, float and bool fields are assigned directly.
    /// </summary>
    public WeaponDefDataContract(WeaponDefDataContract other) : this() {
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

    public WeaponDefDataContract Clone() {
      return new WeaponDefDataContract(this);
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 1;
    /// <summary>
    /// Field 1 uses the same NestedClass type as the vehicle's description; null means the field is
    /// not present.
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
    /// <summary>
    /// EnumMember is a message type here, not a C# enum, so it is null when absent and is written
    /// length-delimited with tag 18 = (2 &lt;&lt; 3) | 2.
    /// </summary>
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
    private string prefabIdentifier1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string PrefabIdentifier1 {
      get { return prefabIdentifier1_; }
      set {
        prefabIdentifier1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BattleValue1" field.</summary>
    public const int BattleValue1FieldNumber = 5;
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
    /// Float field with wire type 5, so it is always encoded as four fixed bytes, never as a
    /// varint.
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
    /// <summary>
    /// Allowed and disallowed locations are two separate EnumMember messages, each null when
    /// absent; nothing in this class checks one against the other.
    /// </summary>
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
    /// <summary>
    /// Bool field sent as a varint only when true, so on the wire false is the same as absent.
    /// </summary>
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
    private string bonusValueA1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string BonusValueA1 {
      get { return bonusValueA1_; }
      set {
        bonusValueA1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BonusValueB1" field.</summary>
    public const int BonusValueB1FieldNumber = 12;
    private string bonusValueB1_ = string.Empty;
    [global::System.ObsoleteAttribute()]
    public string BonusValueB1 {
      get { return bonusValueB1_; }
      set {
        bonusValueB1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Any object that is not a WeaponDefDataContract, and null, becomes null through the cast and
    /// compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as WeaponDefDataContract);
    }

    public bool Equals(WeaponDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Message fields compare through object.Equals, strings by value with !=, and Tonnage1 with
      // float !=.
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

    public override int GetHashCode() {
      // Same rule as the vehicle hash: start at 1 and XOR in only non-default fields, so an
      // all-default weapon hashes to 1.
      int hash = 1;
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (componentType1_ != null) hash ^= ComponentType1.GetHashCode();
      if (componentSubType1_ != null) hash ^= ComponentSubType1.GetHashCode();
      if (PrefabIdentifier1.Length != 0) hash ^= PrefabIdentifier1.GetHashCode();
      if (BattleValue1 != 0) hash ^= BattleValue1.GetHashCode();
      if (InventorySize1 != 0) hash ^= InventorySize1.GetHashCode();
      // Because -0F != 0F is false, a negative-zero tonnage adds nothing here and is not written
      // either, so it reads back as 0.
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
    /// Uses the same tag rule as the vehicle message. Every tag fits in one byte because the field
    /// numbers stop at 12.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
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
        // 61 = (7 << 3) | 5, meaning field 7 with the fixed 32-bit wire type that WriteFloat
        // needs.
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
        // 80 = (10 << 3) | 0, a varint tag; WriteBool then emits the value 1, since only true
        // reaches this line.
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
    /// Mirrors WriteTo, so any change to which fields are written or how must be made in both
    /// places.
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
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabIdentifier1);
      }
      if (BattleValue1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue1);
      }
      if (InventorySize1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InventorySize1);
      }
      if (Tonnage1 != 0F) {
        // One tag byte plus four fixed bytes for the float; no library call is needed because the
        // width never changes.
        size += 1 + 4;
      }
      if (allowedLocations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllowedLocations1);
      }
      if (disallowedLocations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DisallowedLocations1);
      }
      if (CriticalComponent1 != false) {
        // One tag byte plus one byte for the true value.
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
    /// Same overlay rule as the vehicle merge. A zero tonnage, false flag or empty string in other
    /// never clears a value already set here, so this method cannot reset a field to its default.
    /// </summary>
    public void MergeFrom(WeaponDefDataContract other) {
      if (other == null) {
        return;
      }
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
    /// Each case tag must equal the one WriteTo emits for the same field. For example, a Tonnage1
    /// sent with any wire type other than 5 gives a tag other than 61, falls to default and is
    /// skipped.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Message fields are read into an existing instance when one is present, so data already
          // there is merged rather than discarded.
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
            // ReadFloat takes the four little-endian bytes that follow tag 61.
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
            // ReadBool treats any nonzero varint as true.
            CriticalComponent1 = input.ReadBool();
            break;
          }
          case 90: {
            BonusValueA1 = input.ReadString();
            break;
          }
          case 98: {
            // BonusValueB1 is the last field, number 12; its tag is 98 = (12 << 3) | 2, a
            // length-delimited string.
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
