/*
 * Holds one star-system definition as a protobuf message and converts it to and from the protobuf
 * binary format with Google.Protobuf. Twenty numbered fields live in private backing fields behind
 * plain properties: fourteen are nested messages (NestedClass, FlattenedArray or EnumMember) and
 * six are int or bool scalars. Reading goes through Parser, whose factory makes an empty instance
 * that MergeFrom(CodedInputStream) fills tag by tag. Writing pairs CalculateSize with WriteTo, and
 * both leave out any field holding null, false or 0. Equals, GetHashCode, the copy constructor and
 * MergeFrom(other) walk the same field list, so a new field has to be added to each of them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Instances are mutable: every property has a public setter and both MergeFrom overloads change
  /// fields in place, and the class adds no locking around any of this.
  /// </summary>
  public sealed class StarSystemDefDataContract : pb::IMessage<StarSystemDefDataContract> {

    /// <summary>
    /// Shared parser for this type; it builds each instance through the factory given to _parser at
    /// the end of the class, so parsing always starts from an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarSystemDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position in the reflection data of
      // DataObjectsReflection. The index must match where this message sits in that list, or
      // reflection and JSON formatting would describe a different type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[405]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage member that forwards to the static Descriptor, so code going through the
      // interface and code going through the type get the same descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every message field null and every scalar at 0 or false, the state for which
    /// CalculateSize returns 0 and WriteTo writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarSystemDefDataContract() {
    }

    /// <summary>
    /// Copy constructor used by Clone. Each message field is copied by calling Clone on the other
    /// instance's value when that value is non-null, and is left null otherwise; scalars are plain
    /// value copies.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarSystemDefDataContract(StarSystemDefDataContract other) : this() {
      Description1 = other.Description1 != null ? other.Description1.Clone() : null;
      Position1 = other.Position1 != null ? other.Position1.Clone() : null;
      Tags1 = other.Tags1 != null ? other.Tags1.Clone() : null;
      // Scalar backing fields are assigned directly rather than through the properties; the
      // setters do nothing extra, so the result is the same.
      fuelingStation1_ = other.fuelingStation1_;
      jumpDistance1_ = other.jumpDistance1_;
      Owner1 = other.Owner1 != null ? other.Owner1.Clone() : null;
      ContractEmployers1 = other.ContractEmployers1 != null ? other.ContractEmployers1.Clone() : null;
      ContractTargets1 = other.ContractTargets1 != null ? other.ContractTargets1.Clone() : null;
      shopRefreshRate1_ = other.shopRefreshRate1_;
      shopMaxInventory1_ = other.shopMaxInventory1_;
      shopMaxSpecials1_ = other.shopMaxSpecials1_;
      SystemInfluence1 = other.SystemInfluence1 != null ? other.SystemInfluence1.Clone() : null;
      difficulty1_ = other.difficulty1_;
      TravelRequirements1 = other.TravelRequirements1 != null ? other.TravelRequirements1.Clone() : null;
      ExclusionTags1 = other.ExclusionTags1 != null ? other.ExclusionTags1.Clone() : null;
      SupportedBiomes1 = other.SupportedBiomes1 != null ? other.SupportedBiomes1.Clone() : null;
      MapInclusionTags1 = other.MapInclusionTags1 != null ? other.MapInclusionTags1.Clone() : null;
      MapExclusionTags1 = other.MapExclusionTags1 != null ? other.MapExclusionTags1.Clone() : null;
      MapRequiredTags1 = other.MapRequiredTags1 != null ? other.MapRequiredTags1.Clone() : null;
      MapExcludedTags1 = other.MapExcludedTags1 != null ? other.MapExcludedTags1.Clone() : null;
    }

    /// <summary>
    /// Returns a new instance built by the copy constructor; afterwards, replacing a property on
    /// either instance does not change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarSystemDefDataContract Clone() {
      return new StarSystemDefDataContract(this);
    }

    /// <summary>
    /// Field numbers fix the wire tag: tag = field number shifted left three bits, or-ed with the
    /// wire type. Field 1 as a length-delimited message (type 2) therefore gives 1*8+2 = 10, the
    /// tag WriteTo emits and MergeFrom(CodedInputStream) matches.
    /// </summary>
    public const int Description1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass description1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Description1 {
      get { return description1_; }
      // Setters store the value as given, null included. A null message field counts as absent in
      // WriteTo, CalculateSize, GetHashCode and MergeFrom, and equals another null in Equals.
      set {
        description1_ = value;
      }
    }

    public const int Position1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    public const int Tags1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass tags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Tags1 {
      get { return tags1_; }
      set {
        tags1_ = value;
      }
    }

    /// <summary>
    /// Field 4 is a varint (wire type 0), so its tag is 4*8+0 = 32; false is the default and is
    /// never written.
    /// </summary>
    public const int FuelingStation1FieldNumber = 4;
    private bool fuelingStation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FuelingStation1 {
      get { return fuelingStation1_; }
      set {
        fuelingStation1_ = value;
      }
    }

    public const int JumpDistance1FieldNumber = 5;
    /// <summary>
    /// JumpDistance1 goes out as an int32 varint and 0 is not written. A negative value is
    /// sign-extended to 64 bits and takes 10 bytes on the wire.
    /// </summary>
    private int jumpDistance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JumpDistance1 {
      get { return jumpDistance1_; }
      set {
        jumpDistance1_ = value;
      }
    }

    public const int Owner1FieldNumber = 6;
    /// <summary>
    /// Owner1 is handled here exactly like the other message fields: cloned, merged recursively and
    /// written length-delimited under tag 50 (6*8+2).
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember owner1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnumMember Owner1 {
      get { return owner1_; }
      set {
        owner1_ = value;
      }
    }

    public const int ContractEmployers1FieldNumber = 7;
    /// <summary>
    /// FlattenedArray fields are nested messages as well. Their contents are serialized by that
    /// type; this class only decides whether the field is present and writes its tag.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray contractEmployers1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray ContractEmployers1 {
      get { return contractEmployers1_; }
      set {
        contractEmployers1_ = value;
      }
    }

    public const int ContractTargets1FieldNumber = 8;
    private global::BattleTech.DataObjects.FlattenedArray contractTargets1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray ContractTargets1 {
      get { return contractTargets1_; }
      set {
        contractTargets1_ = value;
      }
    }

    public const int ShopRefreshRate1FieldNumber = 9;
    private int shopRefreshRate1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopRefreshRate1 {
      get { return shopRefreshRate1_; }
      set {
        shopRefreshRate1_ = value;
      }
    }

    public const int ShopMaxInventory1FieldNumber = 10;
    private int shopMaxInventory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopMaxInventory1 {
      get { return shopMaxInventory1_; }
      set {
        shopMaxInventory1_ = value;
      }
    }

    public const int ShopMaxSpecials1FieldNumber = 11;
    private int shopMaxSpecials1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopMaxSpecials1 {
      get { return shopMaxSpecials1_; }
      set {
        shopMaxSpecials1_ = value;
      }
    }

    public const int SystemInfluence1FieldNumber = 12;
    private global::BattleTech.DataObjects.FlattenedArray systemInfluence1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray SystemInfluence1 {
      get { return systemInfluence1_; }
      set {
        systemInfluence1_ = value;
      }
    }

    public const int Difficulty1FieldNumber = 13;
    /// <summary>
    /// Difficulty1 has field number 13, giving tag 13*8+0 = 104. Like the other int fields, a value
    /// of 0 cannot be told apart from an unset field once serialized.
    /// </summary>
    private int difficulty1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Difficulty1 {
      get { return difficulty1_; }
      set {
        difficulty1_ = value;
      }
    }

    public const int TravelRequirements1FieldNumber = 14;
    private global::BattleTech.DataObjects.FlattenedArray travelRequirements1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray TravelRequirements1 {
      get { return travelRequirements1_; }
      set {
        travelRequirements1_ = value;
      }
    }

    public const int ExclusionTags1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass exclusionTags1_;
    /// <summary>
    /// ObsoleteAttribute makes the compiler warn where code uses this property. Equals,
    /// GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads here still handle field 15
    /// like any other.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass ExclusionTags1 {
      get { return exclusionTags1_; }
      set {
        exclusionTags1_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first whose tag, 16*8+2 = 130, no longer fits in one varint byte, so this
    /// field and every later one costs two tag bytes.
    /// </summary>
    public const int SupportedBiomes1FieldNumber = 16;
    private global::BattleTech.DataObjects.FlattenedArray supportedBiomes1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray SupportedBiomes1 {
      get { return supportedBiomes1_; }
      set {
        supportedBiomes1_ = value;
      }
    }

    public const int MapInclusionTags1FieldNumber = 17;
    private global::BattleTech.DataObjects.NestedClass mapInclusionTags1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MapInclusionTags1 {
      get { return mapInclusionTags1_; }
      set {
        mapInclusionTags1_ = value;
      }
    }

    public const int MapExclusionTags1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass mapExclusionTags1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MapExclusionTags1 {
      get { return mapExclusionTags1_; }
      set {
        mapExclusionTags1_ = value;
      }
    }

    /// <summary>
    /// MapRequiredTags1 and MapExcludedTags1 carry no ObsoleteAttribute, unlike fields 15, 17 and
    /// 18.
    /// </summary>
    public const int MapRequiredTags1FieldNumber = 19;
    private global::BattleTech.DataObjects.NestedClass mapRequiredTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MapRequiredTags1 {
      get { return mapRequiredTags1_; }
      set {
        mapRequiredTags1_ = value;
      }
    }

    public const int MapExcludedTags1FieldNumber = 20;
    private global::BattleTech.DataObjects.NestedClass mapExcludedTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MapExcludedTags1 {
      get { return mapExcludedTags1_; }
      set {
        mapExcludedTags1_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for an object of any other type, and the typed overload then returns
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StarSystemDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarSystemDefDataContract other) {
      // A null argument is never equal; this check also keeps the field comparisons below from
      // dereferencing it.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference short-circuits to true without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is; otherwise
      // it defers to the nested type's Equals, so how deep the comparison goes depends on those
      // types.
      if (!object.Equals(Description1, other.Description1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(Tags1, other.Tags1)) return false;
      // Scalars compare by value, and the first difference found ends the method.
      if (FuelingStation1 != other.FuelingStation1) return false;
      if (JumpDistance1 != other.JumpDistance1) return false;
      if (!object.Equals(Owner1, other.Owner1)) return false;
      if (!object.Equals(ContractEmployers1, other.ContractEmployers1)) return false;
      if (!object.Equals(ContractTargets1, other.ContractTargets1)) return false;
      if (ShopRefreshRate1 != other.ShopRefreshRate1) return false;
      if (ShopMaxInventory1 != other.ShopMaxInventory1) return false;
      if (ShopMaxSpecials1 != other.ShopMaxSpecials1) return false;
      if (!object.Equals(SystemInfluence1, other.SystemInfluence1)) return false;
      if (Difficulty1 != other.Difficulty1) return false;
      if (!object.Equals(TravelRequirements1, other.TravelRequirements1)) return false;
      if (!object.Equals(ExclusionTags1, other.ExclusionTags1)) return false;
      if (!object.Equals(SupportedBiomes1, other.SupportedBiomes1)) return false;
      if (!object.Equals(MapInclusionTags1, other.MapInclusionTags1)) return false;
      if (!object.Equals(MapExclusionTags1, other.MapExclusionTags1)) return false;
      if (!object.Equals(MapRequiredTags1, other.MapRequiredTags1)) return false;
      if (!object.Equals(MapExcludedTags1, other.MapExcludedTags1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so an
      // all-default message hashes to 1. Equal messages have the same fields set to the same
      // values, so they get equal hashes provided the nested types' GetHashCode agrees with their
      // Equals.
      int hash = 1;
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (tags1_ != null) hash ^= Tags1.GetHashCode();
      // The null checks on backing fields and the default checks on scalars use the same presence
      // rules as WriteTo.
      if (FuelingStation1 != false) hash ^= FuelingStation1.GetHashCode();
      if (JumpDistance1 != 0) hash ^= JumpDistance1.GetHashCode();
      if (owner1_ != null) hash ^= Owner1.GetHashCode();
      if (contractEmployers1_ != null) hash ^= ContractEmployers1.GetHashCode();
      if (contractTargets1_ != null) hash ^= ContractTargets1.GetHashCode();
      if (ShopRefreshRate1 != 0) hash ^= ShopRefreshRate1.GetHashCode();
      if (ShopMaxInventory1 != 0) hash ^= ShopMaxInventory1.GetHashCode();
      if (ShopMaxSpecials1 != 0) hash ^= ShopMaxSpecials1.GetHashCode();
      if (systemInfluence1_ != null) hash ^= SystemInfluence1.GetHashCode();
      if (Difficulty1 != 0) hash ^= Difficulty1.GetHashCode();
      if (travelRequirements1_ != null) hash ^= TravelRequirements1.GetHashCode();
      if (exclusionTags1_ != null) hash ^= ExclusionTags1.GetHashCode();
      if (supportedBiomes1_ != null) hash ^= SupportedBiomes1.GetHashCode();
      if (mapInclusionTags1_ != null) hash ^= MapInclusionTags1.GetHashCode();
      if (mapExclusionTags1_ != null) hash ^= MapExclusionTags1.GetHashCode();
      if (mapRequiredTags1_ != null) hash ^= MapRequiredTags1.GetHashCode();
      if (mapExcludedTags1_ != null) hash ^= MapExcludedTags1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics, driven by the descriptor returned from
      // Descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the present fields in ascending field-number order, each as its tag followed by its
    /// value. The bytes written must total what CalculateSize returns, so the two methods have to
    /// change together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (description1_ != null) {
        // Tag 10 marks field 1 as length-delimited; WriteMessage then writes the nested message's
        // length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Description1);
      }
      if (position1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Position1);
      }
      if (tags1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Tags1);
      }
      if (FuelingStation1 != false) {
        // Tag 32 is field 4 as a varint. The bool takes one byte, matching the 1 + 1 counted in
        // CalculateSize.
        output.WriteRawTag(32);
        output.WriteBool(FuelingStation1);
      }
      if (JumpDistance1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(JumpDistance1);
      }
      if (owner1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Owner1);
      }
      if (contractEmployers1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ContractEmployers1);
      }
      if (contractTargets1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ContractTargets1);
      }
      if (ShopRefreshRate1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ShopRefreshRate1);
      }
      if (ShopMaxInventory1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ShopMaxInventory1);
      }
      if (ShopMaxSpecials1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ShopMaxSpecials1);
      }
      if (systemInfluence1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(SystemInfluence1);
      }
      if (Difficulty1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Difficulty1);
      }
      if (travelRequirements1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(TravelRequirements1);
      }
      if (exclusionTags1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(ExclusionTags1);
      }
      if (supportedBiomes1_ != null) {
        // Tag 130 is written as the varint bytes 130 and 1. The low seven bits (2) with the
        // continuation bit set give 0x82 = 130, and the remaining 130 >> 7 = 1 follows.
        output.WriteRawTag(130, 1);
        output.WriteMessage(SupportedBiomes1);
      }
      if (mapInclusionTags1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(MapInclusionTags1);
      }
      if (mapExclusionTags1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(MapExclusionTags1);
      }
      if (mapRequiredTags1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(MapRequiredTags1);
      }
      if (mapExcludedTags1_ != null) {
        // Field 20 gives 20*8+2 = 162, again two bytes: the low seven bits 34 plus the
        // continuation bit give 162, then 162 >> 7 = 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(MapExcludedTags1);
      }
    }

    /// <summary>
    /// Returns the serialized length WriteTo will produce. For each present field this is the tag
    /// length (1 byte for fields 1 to 15, 2 for 16 to 20) plus the encoded value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (description1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body, so
        // only the tag byte is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (position1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (tags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tags1);
      }
      if (FuelingStation1 != false) {
        // A present bool is always one byte, so no helper is needed: 1 tag byte plus 1 value byte.
        size += 1 + 1;
      }
      if (JumpDistance1 != 0) {
        // ComputeInt32Size gives 1 byte for 0 to 127, 2 for 128 to 16383, and 10 for any negative
        // value. JumpDistance1 = 300 therefore adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JumpDistance1);
      }
      if (owner1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Owner1);
      }
      if (contractEmployers1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContractEmployers1);
      }
      if (contractTargets1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContractTargets1);
      }
      if (ShopRefreshRate1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopRefreshRate1);
      }
      if (ShopMaxInventory1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopMaxInventory1);
      }
      if (ShopMaxSpecials1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopMaxSpecials1);
      }
      if (systemInfluence1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SystemInfluence1);
      }
      if (Difficulty1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Difficulty1);
      }
      if (travelRequirements1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TravelRequirements1);
      }
      if (exclusionTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExclusionTags1);
      }
      if (supportedBiomes1_ != null) {
        // From field 16 on, two tag bytes are counted, matching the two-byte tags written in
        // WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SupportedBiomes1);
      }
      if (mapInclusionTags1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MapInclusionTags1);
      }
      if (mapExclusionTags1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MapExclusionTags1);
      }
      if (mapRequiredTags1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MapRequiredTags1);
      }
      if (mapExcludedTags1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MapExcludedTags1);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one. Message fields merge recursively, scalars are
    /// overwritten only by non-default values, and fields absent in other are left as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarSystemDefDataContract other) {
      // A null source is ignored rather than treated as an error.
      if (other == null) {
        return;
      }
      if (other.description1_ != null) {
        // An empty target is created first so the nested MergeFrom has something to merge into;
        // the source's object itself is never stored in this instance.
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.position1_ != null) {
        if (position1_ == null) {
          position1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Position1.MergeFrom(other.Position1);
      }
      if (other.tags1_ != null) {
        if (tags1_ == null) {
          tags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Tags1.MergeFrom(other.Tags1);
      }
      // Only non-default values are copied, so a source can never reset a field to false or 0.
      // With JumpDistance1 = 5 here and 0 in other, the result keeps 5.
      if (other.FuelingStation1 != false) {
        FuelingStation1 = other.FuelingStation1;
      }
      if (other.JumpDistance1 != 0) {
        JumpDistance1 = other.JumpDistance1;
      }
      if (other.owner1_ != null) {
        if (owner1_ == null) {
          owner1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Owner1.MergeFrom(other.Owner1);
      }
      if (other.contractEmployers1_ != null) {
        if (contractEmployers1_ == null) {
          contractEmployers1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ContractEmployers1.MergeFrom(other.ContractEmployers1);
      }
      if (other.contractTargets1_ != null) {
        if (contractTargets1_ == null) {
          contractTargets1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ContractTargets1.MergeFrom(other.ContractTargets1);
      }
      if (other.ShopRefreshRate1 != 0) {
        ShopRefreshRate1 = other.ShopRefreshRate1;
      }
      if (other.ShopMaxInventory1 != 0) {
        ShopMaxInventory1 = other.ShopMaxInventory1;
      }
      if (other.ShopMaxSpecials1 != 0) {
        ShopMaxSpecials1 = other.ShopMaxSpecials1;
      }
      if (other.systemInfluence1_ != null) {
        if (systemInfluence1_ == null) {
          systemInfluence1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SystemInfluence1.MergeFrom(other.SystemInfluence1);
      }
      if (other.Difficulty1 != 0) {
        Difficulty1 = other.Difficulty1;
      }
      if (other.travelRequirements1_ != null) {
        if (travelRequirements1_ == null) {
          travelRequirements1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TravelRequirements1.MergeFrom(other.TravelRequirements1);
      }
      if (other.exclusionTags1_ != null) {
        if (exclusionTags1_ == null) {
          exclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ExclusionTags1.MergeFrom(other.ExclusionTags1);
      }
      if (other.supportedBiomes1_ != null) {
        if (supportedBiomes1_ == null) {
          supportedBiomes1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SupportedBiomes1.MergeFrom(other.SupportedBiomes1);
      }
      if (other.mapInclusionTags1_ != null) {
        if (mapInclusionTags1_ == null) {
          mapInclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MapInclusionTags1.MergeFrom(other.MapInclusionTags1);
      }
      if (other.mapExclusionTags1_ != null) {
        if (mapExclusionTags1_ == null) {
          mapExclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MapExclusionTags1.MergeFrom(other.MapExclusionTags1);
      }
      if (other.mapRequiredTags1_ != null) {
        if (mapRequiredTags1_ == null) {
          mapRequiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MapRequiredTags1.MergeFrom(other.MapRequiredTags1);
      }
      if (other.mapExcludedTags1_ != null) {
        if (mapExcludedTags1_ == null) {
          mapExcludedTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MapExcludedTags1.MergeFrom(other.MapExcludedTags1);
      }
    }

    /// <summary>
    /// Reads fields from the stream until ReadTag returns 0, which happens at the end of the input
    /// or of the current length-limited nested message. It adds to the current state rather than
    /// clearing it first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not matched below are skipped by SkipLastField according to their wire type, so
          // an unrecognized field neither stops parsing nor is kept.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, each later occurrence merges into the same
            // instance instead of replacing it, matching MergeFrom(other).
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 18: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 26: {
            if (tags1_ == null) {
              tags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(tags1_);
            break;
          }
          // Scalars simply take the value read, so when a scalar field repeats, the last value in
          // the stream wins. A 0 read from the wire does overwrite, unlike in MergeFrom(other).
          case 32: {
            FuelingStation1 = input.ReadBool();
            break;
          }
          case 40: {
            JumpDistance1 = input.ReadInt32();
            break;
          }
          case 50: {
            if (owner1_ == null) {
              owner1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(owner1_);
            break;
          }
          case 58: {
            if (contractEmployers1_ == null) {
              contractEmployers1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(contractEmployers1_);
            break;
          }
          case 66: {
            if (contractTargets1_ == null) {
              contractTargets1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(contractTargets1_);
            break;
          }
          case 72: {
            ShopRefreshRate1 = input.ReadInt32();
            break;
          }
          case 80: {
            ShopMaxInventory1 = input.ReadInt32();
            break;
          }
          case 88: {
            ShopMaxSpecials1 = input.ReadInt32();
            break;
          }
          case 98: {
            if (systemInfluence1_ == null) {
              systemInfluence1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(systemInfluence1_);
            break;
          }
          case 104: {
            Difficulty1 = input.ReadInt32();
            break;
          }
          case 114: {
            if (travelRequirements1_ == null) {
              travelRequirements1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(travelRequirements1_);
            break;
          }
          case 122: {
            if (exclusionTags1_ == null) {
              exclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(exclusionTags1_);
            break;
          }
          // The two-byte tag is read back as the single number 130 (field 16). ReadTag decodes the
          // varint, so the case labels use whole tag values.
          case 130: {
            if (supportedBiomes1_ == null) {
              supportedBiomes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(supportedBiomes1_);
            break;
          }
          case 138: {
            if (mapInclusionTags1_ == null) {
              mapInclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mapInclusionTags1_);
            break;
          }
          case 146: {
            if (mapExclusionTags1_ == null) {
              mapExclusionTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mapExclusionTags1_);
            break;
          }
          case 154: {
            if (mapRequiredTags1_ == null) {
              mapRequiredTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mapRequiredTags1_);
            break;
          }
          case 162: {
            if (mapExcludedTags1_ == null) {
              mapExcludedTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mapExcludedTags1_);
            break;
          }
        }
      }
    }
    /// <summary>
    /// Factory used by Parser. Every parse starts from a fresh empty instance created by this
    /// lambda, so no state carries over between parses.
    /// </summary>
    private static readonly pb::MessageParser<StarSystemDefDataContract> _parser = new pb::MessageParser<StarSystemDefDataContract>(() => new StarSystemDefDataContract());
  }

  #endregion

}
