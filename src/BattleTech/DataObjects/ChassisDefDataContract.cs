#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// The debugger shows an instance as the string ToString returns, and nq drops the surrounding
  /// quotes, so inspecting one displays its JSON-style diagnostic text.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ChassisDefDataContract : pb::IMessage<ChassisDefDataContract> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance for each parse, which the parser
    /// then fills through MergeFrom(CodedInputStream). A parsed message therefore starts from all
    /// defaults.
    /// </summary>
    private static readonly pb::MessageParser<ChassisDefDataContract> _parser = new pb::MessageParser<ChassisDefDataContract>(() => new ChassisDefDataContract());
    /// <summary>
    /// Entry point for decoding. Calls such as Parser.ParseFrom(bytes) return a new instance filled
    /// from the input, and malformed input surfaces from the library as
    /// InvalidProtocolBufferException.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChassisDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor at position 369 in the message types of
      // DataObjectsReflection.Descriptor. That index must match where the reflection descriptor
      // lists this message, because reflection-based tools such as JsonFormatter read field names
      // and numbers from it.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[369]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: sub-messages null, strings empty, numbers zero and the
    /// flag false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChassisDefDataContract() {
    }
    /// <summary>
    /// Copy constructor behind Clone; it copies all 35 backing fields from other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChassisDefDataContract(ChassisDefDataContract other) : this() {
      // Each non-null sub-message field receives the result of calling Clone on the source's
      // sub-message, and a null one stays null. Strings, numbers and the flag are plain
      // assignments, which is enough for strings because they are immutable.
      losSourcePositions1_ = other.losSourcePositions1_ != null ? other.LOSSourcePositions1.Clone() : null;
      lOSTargetPositions1_ = other.lOSTargetPositions1_ != null ? other.LOSTargetPositions1.Clone() : null;
      locations1_ = other.locations1_ != null ? other.Locations1.Clone() : null;
      description1_ = other.description1_ != null ? other.Description1.Clone() : null;
      variantName1_ = other.variantName1_;
      prefabIdentifier1_ = other.prefabIdentifier1_;
      prefabBase1_ = other.prefabBase1_;
      tonnage1_ = other.tonnage1_;
      initialTonnage1_ = other.initialTonnage1_;
      weightClass1_ = other.weightClass1_ != null ? other.WeightClass1.Clone() : null;
      battleValue1_ = other.battleValue1_;
      heatsinks1_ = other.heatsinks1_;
      topSpeed1_ = other.topSpeed1_;
      turnRadius1_ = other.turnRadius1_;
      stability1_ = other.stability1_;
      stabilityDefenses1_ = other.stabilityDefenses1_ != null ? other.StabilityDefenses1.Clone() : null;
      spotterDistanceMultiplier1_ = other.spotterDistanceMultiplier1_;
      visibilityMultiplier1_ = other.visibilityMultiplier1_;
      sensorRangeMultiplier1_ = other.sensorRangeMultiplier1_;
      signature1_ = other.signature1_;
      radius1_ = other.radius1_;
      punchesWithLeftArm1_ = other.punchesWithLeftArm1_;
      engageRangeModifier1_ = other.engageRangeModifier1_;
      meleeDamage1_ = other.meleeDamage1_;
      meleeInstability1_ = other.meleeInstability1_;
      meleeToHitModifier1_ = other.meleeToHitModifier1_;
      dFADamage1_ = other.dFADamage1_;
      dFAToHitModifier1_ = other.dFAToHitModifier1_;
      dFASelfDamage1_ = other.dFASelfDamage1_;
      dFAInstability1_ = other.dFAInstability1_;
      mechPartMax1_ = other.mechPartMax1_;
      mechPartSalvageWeight1_ = other.mechPartSalvageWeight1_;
      maxJumpjets1_ = other.maxJumpjets1_;
      stockRole1_ = other.stockRole1_;
      yangsThoughts1_ = other.yangsThoughts1_;
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor, so the sub-message handling described
    /// there applies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChassisDefDataContract Clone() {
      return new ChassisDefDataContract(this);
    }

    /// <summary>Field number for the "LOSSourcePositions1" field.</summary>
    public const int LOSSourcePositions1FieldNumber = 1;
    /// <summary>
    /// Sub-message fields start as null, which means absent. WriteTo, CalculateSize and GetHashCode
    /// skip them, and both MergeFrom overloads create them on first use.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray losSourcePositions1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray LOSSourcePositions1 {
      get { return losSourcePositions1_; }
      set {
        // Unlike the string setters, this setter accepts null, which simply marks the field absent
        // again.
        losSourcePositions1_ = value;
      }
    }

    /// <summary>Field number for the "LOSTargetPositions1" field.</summary>
    public const int LOSTargetPositions1FieldNumber = 2;
    private global::BattleTech.DataObjects.FlattenedArray lOSTargetPositions1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray LOSTargetPositions1 {
      get { return lOSTargetPositions1_; }
      set {
        lOSTargetPositions1_ = value;
      }
    }

    /// <summary>Field number for the "Locations1" field.</summary>
    public const int Locations1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray locations1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray Locations1 {
      get { return locations1_; }
      set {
        locations1_ = value;
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass description1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "VariantName1" field.</summary>
    public const int VariantName1FieldNumber = 5;
    /// <summary>
    /// Strings start empty and their setters reject null, so WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom read Length without a null check. An empty string counts as not set.
    /// </summary>
    private string variantName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string VariantName1 {
      get { return variantName1_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null and otherwise
        // returns the value, so assigning null throws and leaves the old value in place.
        variantName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PrefabIdentifier1" field.</summary>
    public const int PrefabIdentifier1FieldNumber = 6;
    private string prefabIdentifier1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string PrefabIdentifier1 {
      get { return prefabIdentifier1_; }
      set {
        prefabIdentifier1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PrefabBase1" field.</summary>
    public const int PrefabBase1FieldNumber = 7;
    private string prefabBase1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string PrefabBase1 {
      get { return prefabBase1_; }
      set {
        prefabBase1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Tonnage1" field.</summary>
    public const int Tonnage1FieldNumber = 8;
    /// <summary>
    /// Scalars default to zero, and a stored 0 cannot be told apart from never set, because zero is
    /// neither written nor merged. Negative zero behaves the same, since -0F != 0F is false.
    /// </summary>
    private float tonnage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float Tonnage1 {
      get { return tonnage1_; }
      set {
        tonnage1_ = value;
      }
    }

    /// <summary>Field number for the "InitialTonnage1" field.</summary>
    public const int InitialTonnage1FieldNumber = 9;
    private float initialTonnage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float InitialTonnage1 {
      get { return initialTonnage1_; }
      set {
        initialTonnage1_ = value;
      }
    }

    /// <summary>Field number for the "WeightClass1" field.</summary>
    public const int WeightClass1FieldNumber = 10;
    /// <summary>
    /// WeightClass1 is held as an EnumMember sub-message, not a C# enum. It therefore follows the
    /// null-means-absent rules of the other message fields and is merged through its own MergeFrom.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember weightClass1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember WeightClass1 {
      get { return weightClass1_; }
      set {
        weightClass1_ = value;
      }
    }

    /// <summary>Field number for the "BattleValue1" field.</summary>
    public const int BattleValue1FieldNumber = 11;
    private int battleValue1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int BattleValue1 {
      get { return battleValue1_; }
      set {
        battleValue1_ = value;
      }
    }

    /// <summary>Field number for the "Heatsinks1" field.</summary>
    public const int Heatsinks1FieldNumber = 12;
    private int heatsinks1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int Heatsinks1 {
      get { return heatsinks1_; }
      set {
        heatsinks1_ = value;
      }
    }

    /// <summary>Field number for the "TopSpeed1" field.</summary>
    public const int TopSpeed1FieldNumber = 13;
    private int topSpeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int TopSpeed1 {
      get { return topSpeed1_; }
      set {
        topSpeed1_ = value;
      }
    }

    /// <summary>Field number for the "TurnRadius1" field.</summary>
    public const int TurnRadius1FieldNumber = 14;
    private int turnRadius1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int TurnRadius1 {
      get { return turnRadius1_; }
      set {
        turnRadius1_ = value;
      }
    }

    /// <summary>Field number for the "Stability1" field.</summary>
    public const int Stability1FieldNumber = 15;
    private float stability1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float Stability1 {
      get { return stability1_; }
      set {
        stability1_ = value;
      }
    }

    /// <summary>Field number for the "StabilityDefenses1" field.</summary>
    public const int StabilityDefenses1FieldNumber = 16;
    /// <summary>
    /// StabilityDefenses1 is the first field numbered above 15, so from here on every key takes two
    /// bytes on the wire, as traced in WriteTo and CalculateSize.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray stabilityDefenses1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray StabilityDefenses1 {
      get { return stabilityDefenses1_; }
      set {
        stabilityDefenses1_ = value;
      }
    }

    /// <summary>Field number for the "SpotterDistanceMultiplier1" field.</summary>
    public const int SpotterDistanceMultiplier1FieldNumber = 17;
    private float spotterDistanceMultiplier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float SpotterDistanceMultiplier1 {
      get { return spotterDistanceMultiplier1_; }
      set {
        spotterDistanceMultiplier1_ = value;
      }
    }

    /// <summary>Field number for the "VisibilityMultiplier1" field.</summary>
    public const int VisibilityMultiplier1FieldNumber = 18;
    private float visibilityMultiplier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float VisibilityMultiplier1 {
      get { return visibilityMultiplier1_; }
      set {
        visibilityMultiplier1_ = value;
      }
    }

    /// <summary>Field number for the "SensorRangeMultiplier1" field.</summary>
    public const int SensorRangeMultiplier1FieldNumber = 19;
    private float sensorRangeMultiplier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float SensorRangeMultiplier1 {
      get { return sensorRangeMultiplier1_; }
      set {
        sensorRangeMultiplier1_ = value;
      }
    }

    /// <summary>Field number for the "Signature1" field.</summary>
    public const int Signature1FieldNumber = 20;
    private float signature1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float Signature1 {
      get { return signature1_; }
      set {
        signature1_ = value;
      }
    }

    /// <summary>Field number for the "Radius1" field.</summary>
    public const int Radius1FieldNumber = 21;
    private float radius1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float Radius1 {
      get { return radius1_; }
      set {
        radius1_ = value;
      }
    }

    /// <summary>Field number for the "PunchesWithLeftArm1" field.</summary>
    public const int PunchesWithLeftArm1FieldNumber = 22;
    /// <summary>
    /// The flag counts as set only when true. False is never written or merged, so a merge cannot
    /// switch it off.
    /// </summary>
    private bool punchesWithLeftArm1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public bool PunchesWithLeftArm1 {
      get { return punchesWithLeftArm1_; }
      set {
        punchesWithLeftArm1_ = value;
      }
    }

    /// <summary>Field number for the "EngageRangeModifier1" field.</summary>
    public const int EngageRangeModifier1FieldNumber = 23;
    private float engageRangeModifier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float EngageRangeModifier1 {
      get { return engageRangeModifier1_; }
      set {
        engageRangeModifier1_ = value;
      }
    }

    /// <summary>Field number for the "MeleeDamage1" field.</summary>
    public const int MeleeDamage1FieldNumber = 24;
    private float meleeDamage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float MeleeDamage1 {
      get { return meleeDamage1_; }
      set {
        meleeDamage1_ = value;
      }
    }

    /// <summary>Field number for the "MeleeInstability1" field.</summary>
    public const int MeleeInstability1FieldNumber = 25;
    private float meleeInstability1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float MeleeInstability1 {
      get { return meleeInstability1_; }
      set {
        meleeInstability1_ = value;
      }
    }

    /// <summary>Field number for the "MeleeToHitModifier1" field.</summary>
    public const int MeleeToHitModifier1FieldNumber = 26;
    private float meleeToHitModifier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float MeleeToHitModifier1 {
      get { return meleeToHitModifier1_; }
      set {
        meleeToHitModifier1_ = value;
      }
    }

    /// <summary>Field number for the "DFADamage1" field.</summary>
    public const int DFADamage1FieldNumber = 27;
    private float dFADamage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float DFADamage1 {
      get { return dFADamage1_; }
      set {
        dFADamage1_ = value;
      }
    }

    /// <summary>Field number for the "DFAToHitModifier1" field.</summary>
    public const int DFAToHitModifier1FieldNumber = 28;
    private float dFAToHitModifier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float DFAToHitModifier1 {
      get { return dFAToHitModifier1_; }
      set {
        dFAToHitModifier1_ = value;
      }
    }

    /// <summary>Field number for the "DFASelfDamage1" field.</summary>
    public const int DFASelfDamage1FieldNumber = 29;
    private float dFASelfDamage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float DFASelfDamage1 {
      get { return dFASelfDamage1_; }
      set {
        dFASelfDamage1_ = value;
      }
    }

    /// <summary>Field number for the "DFAInstability1" field.</summary>
    public const int DFAInstability1FieldNumber = 30;
    private float dFAInstability1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public float DFAInstability1 {
      get { return dFAInstability1_; }
      set {
        dFAInstability1_ = value;
      }
    }

    /// <summary>Field number for the "MechPartMax1" field.</summary>
    public const int MechPartMax1FieldNumber = 31;
    private int mechPartMax1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int MechPartMax1 {
      get { return mechPartMax1_; }
      set {
        mechPartMax1_ = value;
      }
    }

    /// <summary>Field number for the "MechPartSalvageWeight1" field.</summary>
    public const int MechPartSalvageWeight1FieldNumber = 32;
    private int mechPartSalvageWeight1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int MechPartSalvageWeight1 {
      get { return mechPartSalvageWeight1_; }
      set {
        mechPartSalvageWeight1_ = value;
      }
    }

    /// <summary>Field number for the "MaxJumpjets1" field.</summary>
    public const int MaxJumpjets1FieldNumber = 33;
    private int maxJumpjets1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public int MaxJumpjets1 {
      get { return maxJumpjets1_; }
      set {
        maxJumpjets1_ = value;
      }
    }

    /// <summary>Field number for the "StockRole1" field.</summary>
    public const int StockRole1FieldNumber = 34;
    private string stockRole1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string StockRole1 {
      get { return stockRole1_; }
      set {
        stockRole1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "YangsThoughts1" field.</summary>
    public const int YangsThoughts1FieldNumber = 35;
    private string yangsThoughts1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public string YangsThoughts1 {
      get { return yangsThoughts1_; }
      set {
        yangsThoughts1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Any object that is not a ChassisDefDataContract becomes null through the as-cast and so
    /// compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChassisDefDataContract);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns false at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChassisDefDataContract other) {
      // Null never equals an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is equal without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null sub-messages as equal and a null against a non-null as
      // different, and otherwise defers to the sub-message's own Equals.
      if (!object.Equals(LOSSourcePositions1, other.LOSSourcePositions1)) return false;
      if (!object.Equals(LOSTargetPositions1, other.LOSTargetPositions1)) return false;
      if (!object.Equals(Locations1, other.Locations1)) return false;
      if (!object.Equals(Description1, other.Description1)) return false;
      // Strings compare by value with ==.
      if (VariantName1 != other.VariantName1) return false;
      if (PrefabIdentifier1 != other.PrefabIdentifier1) return false;
      if (PrefabBase1 != other.PrefabBase1) return false;
      // Floats compare with ==, so 0 and -0 count as equal. This matches GetHashCode, WriteTo and
      // MergeFrom, which all treat -0 as unset.
      if (Tonnage1 != other.Tonnage1) return false;
      if (InitialTonnage1 != other.InitialTonnage1) return false;
      if (!object.Equals(WeightClass1, other.WeightClass1)) return false;
      if (BattleValue1 != other.BattleValue1) return false;
      if (Heatsinks1 != other.Heatsinks1) return false;
      if (TopSpeed1 != other.TopSpeed1) return false;
      if (TurnRadius1 != other.TurnRadius1) return false;
      if (Stability1 != other.Stability1) return false;
      if (!object.Equals(StabilityDefenses1, other.StabilityDefenses1)) return false;
      if (SpotterDistanceMultiplier1 != other.SpotterDistanceMultiplier1) return false;
      if (VisibilityMultiplier1 != other.VisibilityMultiplier1) return false;
      if (SensorRangeMultiplier1 != other.SensorRangeMultiplier1) return false;
      if (Signature1 != other.Signature1) return false;
      if (Radius1 != other.Radius1) return false;
      if (PunchesWithLeftArm1 != other.PunchesWithLeftArm1) return false;
      if (EngageRangeModifier1 != other.EngageRangeModifier1) return false;
      if (MeleeDamage1 != other.MeleeDamage1) return false;
      if (MeleeInstability1 != other.MeleeInstability1) return false;
      if (MeleeToHitModifier1 != other.MeleeToHitModifier1) return false;
      if (DFADamage1 != other.DFADamage1) return false;
      if (DFAToHitModifier1 != other.DFAToHitModifier1) return false;
      if (DFASelfDamage1 != other.DFASelfDamage1) return false;
      if (DFAInstability1 != other.DFAInstability1) return false;
      if (MechPartMax1 != other.MechPartMax1) return false;
      if (MechPartSalvageWeight1 != other.MechPartSalvageWeight1) return false;
      if (MaxJumpjets1 != other.MaxJumpjets1) return false;
      if (StockRole1 != other.StockRole1) return false;
      if (YangsThoughts1 != other.YangsThoughts1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that is not at its default, so an instance
    /// with every field at its default hashes to 1. Skipping defaults keeps the hash in step with
    /// Equals: a Tonnage1 of 0 and one of -0 compare equal there, and both add nothing here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (losSourcePositions1_ != null) hash ^= LOSSourcePositions1.GetHashCode();
      if (lOSTargetPositions1_ != null) hash ^= LOSTargetPositions1.GetHashCode();
      if (locations1_ != null) hash ^= Locations1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      // Empty strings contribute nothing, just as they are not written.
      if (VariantName1.Length != 0) hash ^= VariantName1.GetHashCode();
      if (PrefabIdentifier1.Length != 0) hash ^= PrefabIdentifier1.GetHashCode();
      if (PrefabBase1.Length != 0) hash ^= PrefabBase1.GetHashCode();
      if (Tonnage1 != 0F) hash ^= Tonnage1.GetHashCode();
      if (InitialTonnage1 != 0F) hash ^= InitialTonnage1.GetHashCode();
      if (weightClass1_ != null) hash ^= WeightClass1.GetHashCode();
      if (BattleValue1 != 0) hash ^= BattleValue1.GetHashCode();
      // XOR ignores order and cancels equal values. For example, Heatsinks1 = TopSpeed1 = 4
      // contribute 4 ^ 4 = 0, the same as both being 0, yet Equals still tells the two instances
      // apart.
      if (Heatsinks1 != 0) hash ^= Heatsinks1.GetHashCode();
      if (TopSpeed1 != 0) hash ^= TopSpeed1.GetHashCode();
      if (TurnRadius1 != 0) hash ^= TurnRadius1.GetHashCode();
      if (Stability1 != 0F) hash ^= Stability1.GetHashCode();
      if (stabilityDefenses1_ != null) hash ^= StabilityDefenses1.GetHashCode();
      if (SpotterDistanceMultiplier1 != 0F) hash ^= SpotterDistanceMultiplier1.GetHashCode();
      if (VisibilityMultiplier1 != 0F) hash ^= VisibilityMultiplier1.GetHashCode();
      if (SensorRangeMultiplier1 != 0F) hash ^= SensorRangeMultiplier1.GetHashCode();
      if (Signature1 != 0F) hash ^= Signature1.GetHashCode();
      if (Radius1 != 0F) hash ^= Radius1.GetHashCode();
      if (PunchesWithLeftArm1 != false) hash ^= PunchesWithLeftArm1.GetHashCode();
      if (EngageRangeModifier1 != 0F) hash ^= EngageRangeModifier1.GetHashCode();
      if (MeleeDamage1 != 0F) hash ^= MeleeDamage1.GetHashCode();
      if (MeleeInstability1 != 0F) hash ^= MeleeInstability1.GetHashCode();
      if (MeleeToHitModifier1 != 0F) hash ^= MeleeToHitModifier1.GetHashCode();
      if (DFADamage1 != 0F) hash ^= DFADamage1.GetHashCode();
      if (DFAToHitModifier1 != 0F) hash ^= DFAToHitModifier1.GetHashCode();
      if (DFASelfDamage1 != 0F) hash ^= DFASelfDamage1.GetHashCode();
      if (DFAInstability1 != 0F) hash ^= DFAInstability1.GetHashCode();
      if (MechPartMax1 != 0) hash ^= MechPartMax1.GetHashCode();
      if (MechPartSalvageWeight1 != 0) hash ^= MechPartSalvageWeight1.GetHashCode();
      if (MaxJumpjets1 != 0) hash ^= MaxJumpjets1.GetHashCode();
      if (StockRole1.Length != 0) hash ^= StockRole1.GetHashCode();
      if (YangsThoughts1.Length != 0) hash ^= YangsThoughts1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns the JSON diagnostic form from JsonFormatter.ToDiagnosticString, which the
    /// DebuggerDisplay attribute on the class also shows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a key followed by its value, in ascending field-number
    /// order. The skip conditions must match CalculateSize exactly, because an enclosing message
    /// writes this message's length prefix from CalculateSize before these bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (losSourcePositions1_ != null) {
        // A key is (field number << 3) | wire type. Field 1 with wire type 2 (length-delimited)
        // gives 8 + 2 = 10, and WriteMessage then writes the sub-message's length followed by its
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(LOSSourcePositions1);
      }
      if (lOSTargetPositions1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(LOSTargetPositions1);
      }
      if (locations1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Locations1);
      }
      if (description1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Description1);
      }
      if (VariantName1.Length != 0) {
        // Field 5, length-delimited: 5 << 3 | 2 = 42. WriteString writes the UTF-8 byte count and
        // then the bytes.
        output.WriteRawTag(42);
        output.WriteString(VariantName1);
      }
      if (PrefabIdentifier1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(PrefabIdentifier1);
      }
      if (PrefabBase1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(PrefabBase1);
      }
      if (Tonnage1 != 0F) {
        // Field 8 as a fixed 32-bit float, wire type 5: 8 << 3 | 5 = 69, followed by four
        // little-endian bytes.
        output.WriteRawTag(69);
        output.WriteFloat(Tonnage1);
      }
      if (InitialTonnage1 != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(InitialTonnage1);
      }
      if (weightClass1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(WeightClass1);
      }
      if (BattleValue1 != 0) {
        // Field 11 as a varint, wire type 0: 11 << 3 = 88. A negative int32 is sign-extended to 64
        // bits and so takes ten bytes.
        output.WriteRawTag(88);
        output.WriteInt32(BattleValue1);
      }
      if (Heatsinks1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Heatsinks1);
      }
      if (TopSpeed1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TopSpeed1);
      }
      if (TurnRadius1 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(TurnRadius1);
      }
      if (Stability1 != 0F) {
        // Field 15 float: 15 << 3 | 5 = 125, the last key that still fits in a single varint byte
        // (below 128).
        output.WriteRawTag(125);
        output.WriteFloat(Stability1);
      }
      if (stabilityDefenses1_ != null) {
        // Field 16, length-delimited, gives key 16 << 3 | 2 = 130, which needs two varint bytes.
        // The low seven bits (2) with the continuation bit set make 130, and the remaining 130 >>
        // 7 = 1 follows.
        output.WriteRawTag(130, 1);
        output.WriteMessage(StabilityDefenses1);
      }
      if (SpotterDistanceMultiplier1 != 0F) {
        output.WriteRawTag(141, 1);
        output.WriteFloat(SpotterDistanceMultiplier1);
      }
      if (VisibilityMultiplier1 != 0F) {
        output.WriteRawTag(149, 1);
        output.WriteFloat(VisibilityMultiplier1);
      }
      if (SensorRangeMultiplier1 != 0F) {
        output.WriteRawTag(157, 1);
        output.WriteFloat(SensorRangeMultiplier1);
      }
      if (Signature1 != 0F) {
        output.WriteRawTag(165, 1);
        output.WriteFloat(Signature1);
      }
      if (Radius1 != 0F) {
        output.WriteRawTag(173, 1);
        output.WriteFloat(Radius1);
      }
      if (PunchesWithLeftArm1 != false) {
        // Field 22, varint bool: 22 << 3 = 176, written as (176 & 0x7F) | 0x80 = 176 and then 1.
        // The value itself takes a single byte.
        output.WriteRawTag(176, 1);
        output.WriteBool(PunchesWithLeftArm1);
      }
      if (EngageRangeModifier1 != 0F) {
        output.WriteRawTag(189, 1);
        output.WriteFloat(EngageRangeModifier1);
      }
      if (MeleeDamage1 != 0F) {
        output.WriteRawTag(197, 1);
        output.WriteFloat(MeleeDamage1);
      }
      if (MeleeInstability1 != 0F) {
        output.WriteRawTag(205, 1);
        output.WriteFloat(MeleeInstability1);
      }
      if (MeleeToHitModifier1 != 0F) {
        output.WriteRawTag(213, 1);
        output.WriteFloat(MeleeToHitModifier1);
      }
      if (DFADamage1 != 0F) {
        output.WriteRawTag(221, 1);
        output.WriteFloat(DFADamage1);
      }
      if (DFAToHitModifier1 != 0F) {
        output.WriteRawTag(229, 1);
        output.WriteFloat(DFAToHitModifier1);
      }
      if (DFASelfDamage1 != 0F) {
        output.WriteRawTag(237, 1);
        output.WriteFloat(DFASelfDamage1);
      }
      if (DFAInstability1 != 0F) {
        output.WriteRawTag(245, 1);
        output.WriteFloat(DFAInstability1);
      }
      if (MechPartMax1 != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(MechPartMax1);
      }
      if (MechPartSalvageWeight1 != 0) {
        // Field 32: 32 << 3 = 256, whose low seven bits are 0. That gives 0 | 0x80 = 128, then 256
        // >> 7 = 2.
        output.WriteRawTag(128, 2);
        output.WriteInt32(MechPartSalvageWeight1);
      }
      if (MaxJumpjets1 != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(MaxJumpjets1);
      }
      if (StockRole1.Length != 0) {
        output.WriteRawTag(146, 2);
        output.WriteString(StockRole1);
      }
      if (YangsThoughts1.Length != 0) {
        // Field 35, length-delimited: 35 << 3 | 2 = 282, written as 282 & 0x7F = 26 with the high
        // bit set (154), then 2.
        output.WriteRawTag(154, 2);
        output.WriteString(YangsThoughts1);
      }
    }

    /// <summary>
    /// Adds key bytes plus payload size for each field that WriteTo would write. Keys take one byte
    /// for fields 1 to 15 and two bytes for fields 16 to 35.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (losSourcePositions1_ != null) {
        // ComputeMessageSize counts the sub-message's length prefix as well as its content, so
        // only the one-byte key is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LOSSourcePositions1);
      }
      if (lOSTargetPositions1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LOSTargetPositions1);
      }
      if (locations1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Locations1);
      }
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (VariantName1.Length != 0) {
        // ComputeStringSize also includes the length prefix. For example, a five-character ASCII
        // string costs 1 + (1 + 5) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VariantName1);
      }
      if (PrefabIdentifier1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabIdentifier1);
      }
      if (PrefabBase1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrefabBase1);
      }
      if (Tonnage1 != 0F) {
        // A float is fixed32, so it takes one key byte plus exactly four value bytes, whatever the
        // value.
        size += 1 + 4;
      }
      if (InitialTonnage1 != 0F) {
        size += 1 + 4;
      }
      if (weightClass1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeightClass1);
      }
      if (BattleValue1 != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and
        // 10 for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleValue1);
      }
      if (Heatsinks1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Heatsinks1);
      }
      if (TopSpeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TopSpeed1);
      }
      if (TurnRadius1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TurnRadius1);
      }
      if (Stability1 != 0F) {
        size += 1 + 4;
      }
      if (stabilityDefenses1_ != null) {
        // From field 16 on, the key takes two bytes, hence 2 instead of 1.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(StabilityDefenses1);
      }
      if (SpotterDistanceMultiplier1 != 0F) {
        size += 2 + 4;
      }
      if (VisibilityMultiplier1 != 0F) {
        size += 2 + 4;
      }
      if (SensorRangeMultiplier1 != 0F) {
        size += 2 + 4;
      }
      if (Signature1 != 0F) {
        size += 2 + 4;
      }
      if (Radius1 != 0F) {
        size += 2 + 4;
      }
      if (PunchesWithLeftArm1 != false) {
        // A bool takes two key bytes plus one value byte.
        size += 2 + 1;
      }
      if (EngageRangeModifier1 != 0F) {
        size += 2 + 4;
      }
      if (MeleeDamage1 != 0F) {
        size += 2 + 4;
      }
      if (MeleeInstability1 != 0F) {
        size += 2 + 4;
      }
      if (MeleeToHitModifier1 != 0F) {
        size += 2 + 4;
      }
      if (DFADamage1 != 0F) {
        size += 2 + 4;
      }
      if (DFAToHitModifier1 != 0F) {
        size += 2 + 4;
      }
      if (DFASelfDamage1 != 0F) {
        size += 2 + 4;
      }
      if (DFAInstability1 != 0F) {
        size += 2 + 4;
      }
      if (MechPartMax1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MechPartMax1);
      }
      if (MechPartSalvageWeight1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MechPartSalvageWeight1);
      }
      if (MaxJumpjets1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MaxJumpjets1);
      }
      if (StockRole1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(StockRole1);
      }
      if (YangsThoughts1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(YangsThoughts1);
      }
      // With every field at its default the result is 0, and WriteTo writes nothing.
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. Each field set in other replaces or merges into the one
    /// here, while fields at their default in other leave this instance untouched, so a merge can
    /// never clear a value or set it back to zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChassisDefDataContract other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      if (other.losSourcePositions1_ != null) {
        if (losSourcePositions1_ == null) {
          // A missing sub-message is created empty first, so the merge below has a target.
          losSourcePositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        // Sub-messages are combined through their own MergeFrom instead of being replaced by
        // reference.
        LOSSourcePositions1.MergeFrom(other.LOSSourcePositions1);
      }
      if (other.lOSTargetPositions1_ != null) {
        if (lOSTargetPositions1_ == null) {
          lOSTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        LOSTargetPositions1.MergeFrom(other.LOSTargetPositions1);
      }
      if (other.locations1_ != null) {
        if (locations1_ == null) {
          locations1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Locations1.MergeFrom(other.Locations1);
      }
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.VariantName1.Length != 0) {
        // Strings go through the property, so the not-null check still runs; other's value is
        // never null because its setter forbids that.
        VariantName1 = other.VariantName1;
      }
      if (other.PrefabIdentifier1.Length != 0) {
        PrefabIdentifier1 = other.PrefabIdentifier1;
      }
      if (other.PrefabBase1.Length != 0) {
        PrefabBase1 = other.PrefabBase1;
      }
      // Only a nonzero Tonnage1 overwrites. Merging a source whose value is 0 or -0 keeps the
      // current value.
      if (other.Tonnage1 != 0F) {
        Tonnage1 = other.Tonnage1;
      }
      if (other.InitialTonnage1 != 0F) {
        InitialTonnage1 = other.InitialTonnage1;
      }
      if (other.weightClass1_ != null) {
        if (weightClass1_ == null) {
          weightClass1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        WeightClass1.MergeFrom(other.WeightClass1);
      }
      if (other.BattleValue1 != 0) {
        BattleValue1 = other.BattleValue1;
      }
      if (other.Heatsinks1 != 0) {
        Heatsinks1 = other.Heatsinks1;
      }
      if (other.TopSpeed1 != 0) {
        TopSpeed1 = other.TopSpeed1;
      }
      if (other.TurnRadius1 != 0) {
        TurnRadius1 = other.TurnRadius1;
      }
      if (other.Stability1 != 0F) {
        Stability1 = other.Stability1;
      }
      if (other.stabilityDefenses1_ != null) {
        if (stabilityDefenses1_ == null) {
          stabilityDefenses1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        StabilityDefenses1.MergeFrom(other.StabilityDefenses1);
      }
      if (other.SpotterDistanceMultiplier1 != 0F) {
        SpotterDistanceMultiplier1 = other.SpotterDistanceMultiplier1;
      }
      if (other.VisibilityMultiplier1 != 0F) {
        VisibilityMultiplier1 = other.VisibilityMultiplier1;
      }
      if (other.SensorRangeMultiplier1 != 0F) {
        SensorRangeMultiplier1 = other.SensorRangeMultiplier1;
      }
      if (other.Signature1 != 0F) {
        Signature1 = other.Signature1;
      }
      if (other.Radius1 != 0F) {
        Radius1 = other.Radius1;
      }
      if (other.PunchesWithLeftArm1 != false) {
        // Only true is copied, so merging cannot turn the flag from true back to false.
        PunchesWithLeftArm1 = other.PunchesWithLeftArm1;
      }
      if (other.EngageRangeModifier1 != 0F) {
        EngageRangeModifier1 = other.EngageRangeModifier1;
      }
      if (other.MeleeDamage1 != 0F) {
        MeleeDamage1 = other.MeleeDamage1;
      }
      if (other.MeleeInstability1 != 0F) {
        MeleeInstability1 = other.MeleeInstability1;
      }
      if (other.MeleeToHitModifier1 != 0F) {
        MeleeToHitModifier1 = other.MeleeToHitModifier1;
      }
      if (other.DFADamage1 != 0F) {
        DFADamage1 = other.DFADamage1;
      }
      if (other.DFAToHitModifier1 != 0F) {
        DFAToHitModifier1 = other.DFAToHitModifier1;
      }
      if (other.DFASelfDamage1 != 0F) {
        DFASelfDamage1 = other.DFASelfDamage1;
      }
      if (other.DFAInstability1 != 0F) {
        DFAInstability1 = other.DFAInstability1;
      }
      if (other.MechPartMax1 != 0) {
        MechPartMax1 = other.MechPartMax1;
      }
      if (other.MechPartSalvageWeight1 != 0) {
        MechPartSalvageWeight1 = other.MechPartSalvageWeight1;
      }
      if (other.MaxJumpjets1 != 0) {
        MaxJumpjets1 = other.MaxJumpjets1;
      }
      if (other.StockRole1.Length != 0) {
        StockRole1 = other.StockRole1;
      }
      if (other.YangsThoughts1.Length != 0) {
        YangsThoughts1 = other.YangsThoughts1;
      }
    }

    /// <summary>
    /// Reads keys until ReadTag returns 0, which happens at the end of the input or of the current
    /// length-limited sub-message. Fields may arrive in any order, and a field seen twice ends with
    /// the last scalar value or with both sub-message values merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown field numbers, and known numbers with a different wire type, produce keys that
          // land here and are skipped. Their data is not kept, so writing this message back leaves
          // them out.
          default:
            input.SkipLastField();
            break;
          // Key 10 is field 1, length-delimited, the same key WriteTo emits.
          case 10: {
            if (losSourcePositions1_ == null) {
              losSourcePositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // ReadMessage reads the length prefix and merges that many bytes into the existing
            // sub-message, which is created only when absent.
            input.ReadMessage(losSourcePositions1_);
            break;
          }
          case 18: {
            if (lOSTargetPositions1_ == null) {
              lOSTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(lOSTargetPositions1_);
            break;
          }
          case 26: {
            if (locations1_ == null) {
              locations1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(locations1_);
            break;
          }
          case 34: {
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 42: {
            // The assignment runs the string setter with a string decoded from the UTF-8 bytes.
            VariantName1 = input.ReadString();
            break;
          }
          case 50: {
            PrefabIdentifier1 = input.ReadString();
            break;
          }
          case 58: {
            PrefabBase1 = input.ReadString();
            break;
          }
          case 69: {
            // Key 69 is field 8 as a fixed32 float.
            Tonnage1 = input.ReadFloat();
            break;
          }
          case 77: {
            InitialTonnage1 = input.ReadFloat();
            break;
          }
          case 82: {
            if (weightClass1_ == null) {
              weightClass1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(weightClass1_);
            break;
          }
          case 88: {
            // ReadInt32 reads a varint and keeps its low 32 bits, which is how a ten-byte negative
            // value comes back intact.
            BattleValue1 = input.ReadInt32();
            break;
          }
          case 96: {
            Heatsinks1 = input.ReadInt32();
            break;
          }
          case 104: {
            TopSpeed1 = input.ReadInt32();
            break;
          }
          case 112: {
            TurnRadius1 = input.ReadInt32();
            break;
          }
          case 125: {
            Stability1 = input.ReadFloat();
            break;
          }
          // ReadTag returns a two-byte key as one decoded number. Bytes 130, 1 decode to 2 + (1 <<
          // 7) = 130, so field 16 matches case 130.
          case 130: {
            if (stabilityDefenses1_ == null) {
              stabilityDefenses1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(stabilityDefenses1_);
            break;
          }
          case 141: {
            SpotterDistanceMultiplier1 = input.ReadFloat();
            break;
          }
          case 149: {
            VisibilityMultiplier1 = input.ReadFloat();
            break;
          }
          case 157: {
            SensorRangeMultiplier1 = input.ReadFloat();
            break;
          }
          case 165: {
            Signature1 = input.ReadFloat();
            break;
          }
          case 173: {
            Radius1 = input.ReadFloat();
            break;
          }
          case 176: {
            // Key 176 is field 22 as a varint bool.
            PunchesWithLeftArm1 = input.ReadBool();
            break;
          }
          case 189: {
            EngageRangeModifier1 = input.ReadFloat();
            break;
          }
          case 197: {
            MeleeDamage1 = input.ReadFloat();
            break;
          }
          case 205: {
            MeleeInstability1 = input.ReadFloat();
            break;
          }
          case 213: {
            MeleeToHitModifier1 = input.ReadFloat();
            break;
          }
          case 221: {
            DFADamage1 = input.ReadFloat();
            break;
          }
          case 229: {
            DFAToHitModifier1 = input.ReadFloat();
            break;
          }
          case 237: {
            DFASelfDamage1 = input.ReadFloat();
            break;
          }
          case 245: {
            DFAInstability1 = input.ReadFloat();
            break;
          }
          case 248: {
            MechPartMax1 = input.ReadInt32();
            break;
          }
          // Bytes 128, 2 decode to 0 + 2 × 128 = 256, which is field 32 as a varint.
          case 256: {
            MechPartSalvageWeight1 = input.ReadInt32();
            break;
          }
          case 264: {
            MaxJumpjets1 = input.ReadInt32();
            break;
          }
          // Key 274 = 34 << 3 | 2. Fields 34 and 35 are strings, and theirs are the highest keys
          // this message recognizes.
          case 274: {
            StockRole1 = input.ReadString();
            break;
          }
          case 282: {
            YangsThoughts1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
