/*
 * Holds one star system's saved state as a Protocol Buffers message and converts it to and from
 * the protobuf wire format. Each field has a constant field number, a private backing field and a
 * property. Strings default to empty and refuse null, numbers default to zero, and the nested
 * FlattenedArray and NestedClass values stay null until they are set or read. WriteTo and
 * CalculateSize test the fields in the same order and skip each field left at its default, so the
 * byte count CalculateSize returns matches what WriteTo emits. MergeFrom(CodedInputStream)
 * reverses WriteTo by switching on each tag, and Parser, Clone and MergeFrom(other) build new
 * instances or fold one instance into another.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Equality, hashing, sizing, writing, reading, merging and the copy constructor each list the
  /// same fields by hand, so a field added or renumbered here has to be changed in every one of
  /// them to keep them consistent.
  /// </summary>
  public sealed class StarSystemDataContract : pb::IMessage<StarSystemDataContract> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance; parsing then fills that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StarSystemDataContract> _parser = new pb::MessageParser<StarSystemDataContract>(() => new StarSystemDataContract());

    /// <summary>Field number for the "SystemID1" field.</summary>
    public const int SystemID1FieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Length checks in WriteTo, CalculateSize
    /// and GetHashCode need no null test; the property setter keeps it non-null.
    /// </summary>
    private string systemID1_ = "";

    /// <summary>Field number for the "AvailablePilots1" field.</summary>
    public const int AvailablePilots1FieldNumber = 2;
    /// <summary>
    /// Nested message field where null means absent and nothing is written; reading tag 18 creates
    /// an empty instance the first time the field appears.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray availablePilots1_;

    /// <summary>Field number for the "AvailableMedTechs1" field.</summary>
    public const int AvailableMedTechs1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray availableMedTechs1_;

    /// <summary>Field number for the "AvailableMechTechs1" field.</summary>
    public const int AvailableMechTechs1FieldNumber = 4;
    private global::BattleTech.DataObjects.FlattenedArray availableMechTechs1_;

    /// <summary>Field number for the "Shop1" field.</summary>
    public const int Shop1FieldNumber = 5;
    /// <summary>
    /// Shop1, Stats1 and Tags1 hold NestedClass instead of FlattenedArray but follow the same rule
    /// that null means absent.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass shop1_;

    /// <summary>Field number for the "Stats1" field.</summary>
    public const int Stats1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass stats1_;

    /// <summary>Field number for the "Tags1" field.</summary>
    public const int Tags1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass tags1_;

    /// <summary>Field number for the "DaysElapsed1" field.</summary>
    public const int DaysElapsed1FieldNumber = 8;
    /// <summary>
    /// Sent as a varint under tag 64; negative values still serialize, and standard int32 encoding
    /// spends ten bytes on them.
    /// </summary>
    private int daysElapsed1_;

    /// <summary>Field number for the "CurMaxContracts1" field.</summary>
    public const int CurMaxContracts1FieldNumber = 9;
    /// <summary>
    /// The only float field, carried as a fixed 32-bit value under tag 77 (9 &lt;&lt; 3 | 5).
    /// </summary>
    private float curMaxContracts1_;

    /// <summary>Field number for the "MissionsCompleted1" field.</summary>
    public const int MissionsCompleted1FieldNumber = 10;
    private int missionsCompleted1_;

    /// <summary>Field number for the "CurMaxBreadcrumbs1" field.</summary>
    public const int CurMaxBreadcrumbs1FieldNumber = 11;
    private int curMaxBreadcrumbs1_;

    /// <summary>Field number for the "SimGameUID1" field.</summary>
    public const int SimGameUID1FieldNumber = 12;
    private string simGameUID1_ = "";

    /// <summary>Field number for the "LastRefreshDay1" field.</summary>
    public const int LastRefreshDay1FieldNumber = 13;
    private int lastRefreshDay1_;

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 14;
    private string gUID1_ = "";

    /// <summary>Field number for the "ActiveSystemContracts1" field.</summary>
    public const int ActiveSystemContracts1FieldNumber = 15;
    private global::BattleTech.DataObjects.FlattenedArray activeSystemContracts1_;

    /// <summary>Field number for the "ActiveSystemBreadcrumbs1" field.</summary>
    public const int ActiveSystemBreadcrumbs1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first number above 15, so this field and the ones after it need two tag
    /// bytes instead of one.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray activeSystemBreadcrumbs1_;

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 17;
    private string name1_ = "";

    /// <summary>Field number for the "PermanentRonin1" field.</summary>
    public const int PermanentRonin1FieldNumber = 19;
    /// <summary>
    /// Number 19 follows Name1's 17; number 18 belongs to ID1, whose constant and backing field are
    /// declared further down beside Clone.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray permanentRonin1_;

    /// <summary>Field number for the "CurBreadcrumbOverride1" field.</summary>
    public const int CurBreadcrumbOverride1FieldNumber = 20;
    private int curBreadcrumbOverride1_;

    /// <summary>Field number for the "InitialContractsFetched1" field.</summary>
    public const int InitialContractsFetched1FieldNumber = 21;
    /// <summary>
    /// False is the default and is never written; only true goes out, under the two tag bytes 168,
    /// 1.
    /// </summary>
    private bool initialContractsFetched1_;
    /// <summary>
    /// Leaves every field at its declared default: empty strings, zero numbers, false, and null
    /// nested messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarSystemDataContract() {
    }

    /// <summary>
    /// Makes a deep copy: each nested message is cloned so later edits to the copy do not reach the
    /// source, while strings and value fields are assigned directly. A null nested field stays null
    /// instead of becoming an empty instance, so Equals and WriteTo still treat it as absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarSystemDataContract(StarSystemDataContract other) : this() {
      systemID1_ = other.systemID1_;
      AvailablePilots1 = other.availablePilots1_ != null ? other.AvailablePilots1.Clone() : null;
      AvailableMedTechs1 = other.availableMedTechs1_ != null ? other.AvailableMedTechs1.Clone() : null;
      AvailableMechTechs1 = other.availableMechTechs1_ != null ? other.AvailableMechTechs1.Clone() : null;
      Shop1 = other.shop1_ != null ? other.Shop1.Clone() : null;
      Stats1 = other.stats1_ != null ? other.Stats1.Clone() : null;
      Tags1 = other.tags1_ != null ? other.Tags1.Clone() : null;
      daysElapsed1_ = other.daysElapsed1_;
      curMaxContracts1_ = other.curMaxContracts1_;
      missionsCompleted1_ = other.missionsCompleted1_;
      curMaxBreadcrumbs1_ = other.curMaxBreadcrumbs1_;
      simGameUID1_ = other.simGameUID1_;
      lastRefreshDay1_ = other.lastRefreshDay1_;
      gUID1_ = other.gUID1_;
      ActiveSystemContracts1 = other.activeSystemContracts1_ != null ? other.ActiveSystemContracts1.Clone() : null;
      ActiveSystemBreadcrumbs1 = other.activeSystemBreadcrumbs1_ != null ? other.ActiveSystemBreadcrumbs1.Clone() : null;
      name1_ = other.name1_;
      // ID1 is copied with the rest even though it is declared later in the class; C# member
      // access does not depend on declaration order.
      iD1_ = other.iD1_;
      PermanentRonin1 = other.permanentRonin1_ != null ? other.PermanentRonin1.Clone() : null;
      curBreadcrumbOverride1_ = other.curBreadcrumbOverride1_;
      initialContractsFetched1_ = other.initialContractsFetched1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StarSystemDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's schema at position 424 in the reflection class's message-type list;
      // reflection and JsonFormatter read field names from it, so it has to be the entry that
      // describes this message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[424]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code that holds only an IMessage reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StarSystemDataContract Clone() {
      // Delegates to the copy constructor, so the clone is exactly as deep as that constructor
      // makes it.
      return new StarSystemDataContract(this);
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 18;
    /// <summary>
    /// Empty by default like the other strings; WriteTo and CalculateSize handle it between Name1
    /// (17) and PermanentRonin1 (19) because they go by field number, not declaration order.
    /// </summary>
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SystemID1 {
      get { return systemID1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the field never holds null;
        // assigning the empty string is how a caller clears it.
        systemID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AvailablePilots1 {
      get { return availablePilots1_; }
      set {
        // Accepts null without a check; assigning null drops the field from the output and from
        // the hash, the same as never setting it.
        availablePilots1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AvailableMedTechs1 {
      get { return availableMedTechs1_; }
      set {
        availableMedTechs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray AvailableMechTechs1 {
      get { return availableMechTechs1_; }
      set {
        availableMechTechs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Shop1 {
      get { return shop1_; }
      set {
        shop1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Stats1 {
      get { return stats1_; }
      set {
        stats1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Tags1 {
      get { return tags1_; }
      set {
        tags1_ = value;
      }
    }

    /// <summary>
    /// Marked obsolete, yet it is still copied, compared, hashed, merged and serialized like every
    /// other field, so data that carries it keeps its value.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DaysElapsed1 {
      get { return daysElapsed1_; }
      set {
        daysElapsed1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurMaxContracts1 {
      get { return curMaxContracts1_; }
      set {
        curMaxContracts1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MissionsCompleted1 {
      get { return missionsCompleted1_; }
      set {
        missionsCompleted1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurMaxBreadcrumbs1 {
      get { return curMaxBreadcrumbs1_; }
      set {
        curMaxBreadcrumbs1_ = value;
      }
    }

    /// <summary>
    /// Also marked obsolete; its setter still rejects null like the other string properties.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SimGameUID1 {
      get { return simGameUID1_; }
      set {
        simGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastRefreshDay1 {
      get { return lastRefreshDay1_; }
      set {
        lastRefreshDay1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Same null rejection as the other strings, so the Length tests elsewhere stay safe to
        // call.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ActiveSystemContracts1 {
      get { return activeSystemContracts1_; }
      set {
        activeSystemContracts1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ActiveSystemBreadcrumbs1 {
      get { return activeSystemBreadcrumbs1_; }
      set {
        activeSystemBreadcrumbs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray PermanentRonin1 {
      get { return permanentRonin1_; }
      set {
        permanentRonin1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurBreadcrumbOverride1 {
      get { return curBreadcrumbOverride1_; }
      set {
        curBreadcrumbOverride1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InitialContractsFetched1 {
      get { return initialContractsFetched1_; }
      set {
        initialContractsFetched1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StarSystemDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StarSystemDataContract other) {
      // Null is never equal, and the same reference is always equal without walking the fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and returns false at the first difference; nested messages go
      // through object.Equals, so two nulls match but null never matches a set instance.
      if (SystemID1 != other.SystemID1) return false;
      if (!object.Equals(AvailablePilots1, other.AvailablePilots1)) return false;
      if (!object.Equals(AvailableMedTechs1, other.AvailableMedTechs1)) return false;
      if (!object.Equals(AvailableMechTechs1, other.AvailableMechTechs1)) return false;
      if (!object.Equals(Shop1, other.Shop1)) return false;
      if (!object.Equals(Stats1, other.Stats1)) return false;
      if (!object.Equals(Tags1, other.Tags1)) return false;
      if (DaysElapsed1 != other.DaysElapsed1) return false;
      // Plain float comparison: NaN never equals NaN, so two separate instances that both hold NaN
      // here compare unequal, while 0 and -0 compare equal.
      if (CurMaxContracts1 != other.CurMaxContracts1) return false;
      if (MissionsCompleted1 != other.MissionsCompleted1) return false;
      if (CurMaxBreadcrumbs1 != other.CurMaxBreadcrumbs1) return false;
      if (SimGameUID1 != other.SimGameUID1) return false;
      if (LastRefreshDay1 != other.LastRefreshDay1) return false;
      if (GUID1 != other.GUID1) return false;
      if (!object.Equals(ActiveSystemContracts1, other.ActiveSystemContracts1)) return false;
      if (!object.Equals(ActiveSystemBreadcrumbs1, other.ActiveSystemBreadcrumbs1)) return false;
      if (Name1 != other.Name1) return false;
      if (ID1 != other.ID1) return false;
      if (!object.Equals(PermanentRonin1, other.PermanentRonin1)) return false;
      if (CurBreadcrumbOverride1 != other.CurBreadcrumbOverride1) return false;
      if (InitialContractsFetched1 != other.InitialContractsFetched1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so unset
      // fields add nothing and equal messages hash equally. XOR ignores order: with
      // MissionsCompleted1 = 3 and LastRefreshDay1 = 5 the result is 1 ^ 3 ^ 5 = 7, and swapping
      // the two values still gives 7.
      int hash = 1;
      if (SystemID1.Length != 0) hash ^= SystemID1.GetHashCode();
      if (availablePilots1_ != null) hash ^= AvailablePilots1.GetHashCode();
      if (availableMedTechs1_ != null) hash ^= AvailableMedTechs1.GetHashCode();
      if (availableMechTechs1_ != null) hash ^= AvailableMechTechs1.GetHashCode();
      if (shop1_ != null) hash ^= Shop1.GetHashCode();
      if (stats1_ != null) hash ^= Stats1.GetHashCode();
      if (tags1_ != null) hash ^= Tags1.GetHashCode();
      if (DaysElapsed1 != 0) hash ^= DaysElapsed1.GetHashCode();
      if (CurMaxContracts1 != 0F) hash ^= CurMaxContracts1.GetHashCode();
      if (MissionsCompleted1 != 0) hash ^= MissionsCompleted1.GetHashCode();
      if (CurMaxBreadcrumbs1 != 0) hash ^= CurMaxBreadcrumbs1.GetHashCode();
      if (SimGameUID1.Length != 0) hash ^= SimGameUID1.GetHashCode();
      if (LastRefreshDay1 != 0) hash ^= LastRefreshDay1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (activeSystemContracts1_ != null) hash ^= ActiveSystemContracts1.GetHashCode();
      if (activeSystemBreadcrumbs1_ != null) hash ^= ActiveSystemBreadcrumbs1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (permanentRonin1_ != null) hash ^= PermanentRonin1.GetHashCode();
      if (CurBreadcrumbOverride1 != 0) hash ^= CurBreadcrumbOverride1.GetHashCode();
      if (InitialContractsFetched1 != false) hash ^= InitialContractsFetched1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as diagnostic JSON built from the descriptor, so its field names come
      // from the schema and not from these property names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SystemID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SystemID1);
      }
      if (availablePilots1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AvailablePilots1);
      }
      if (availableMedTechs1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(AvailableMedTechs1);
      }
      if (availableMechTechs1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AvailableMechTechs1);
      }
      if (shop1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Shop1);
      }
      if (stats1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Stats1);
      }
      if (tags1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Tags1);
      }
      if (DaysElapsed1 != 0) {
        // Tag 64 is 8 << 3 | 0, so field 8 is written as a varint.
        output.WriteRawTag(64);
        output.WriteInt32(DaysElapsed1);
      }
      if (CurMaxContracts1 != 0F) {
        // Tag 77 uses wire type 5, so the float is written as four raw bytes.
        output.WriteRawTag(77);
        output.WriteFloat(CurMaxContracts1);
      }
      if (MissionsCompleted1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MissionsCompleted1);
      }
      if (CurMaxBreadcrumbs1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(CurMaxBreadcrumbs1);
      }
      if (SimGameUID1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(SimGameUID1);
      }
      if (LastRefreshDay1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(LastRefreshDay1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(GUID1);
      }
      if (activeSystemContracts1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(ActiveSystemContracts1);
      }
      if (activeSystemBreadcrumbs1_ != null) {
        // 16 << 3 | 2 = 130 does not fit in one varint byte and is encoded as 130, 1; this is why
        // CalculateSize adds 2 for this field and the ones after it.
        output.WriteRawTag(130, 1);
        output.WriteMessage(ActiveSystemBreadcrumbs1);
      }
      if (Name1.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(Name1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(ID1);
      }
      if (permanentRonin1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(PermanentRonin1);
      }
      if (CurBreadcrumbOverride1 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(CurBreadcrumbOverride1);
      }
      if (InitialContractsFetched1 != false) {
        // 21 << 3 | 0 = 168, again split into two varint bytes; WriteBool then writes a single
        // byte.
        output.WriteRawTag(168, 1);
        output.WriteBool(InitialContractsFetched1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SystemID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SystemID1);
      }
      if (availablePilots1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AvailablePilots1);
      }
      if (availableMedTechs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AvailableMedTechs1);
      }
      if (availableMechTechs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AvailableMechTechs1);
      }
      if (shop1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Shop1);
      }
      if (stats1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stats1);
      }
      if (tags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tags1);
      }
      if (DaysElapsed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DaysElapsed1);
      }
      if (CurMaxContracts1 != 0F) {
        // A float always takes four bytes on the wire, so the size is just 1 tag byte + 4.
        size += 1 + 4;
      }
      if (MissionsCompleted1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MissionsCompleted1);
      }
      if (CurMaxBreadcrumbs1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurMaxBreadcrumbs1);
      }
      if (SimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SimGameUID1);
      }
      if (LastRefreshDay1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastRefreshDay1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (activeSystemContracts1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActiveSystemContracts1);
      }
      if (activeSystemBreadcrumbs1_ != null) {
        // Two tag bytes, because the field number is 16 or above.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ActiveSystemBreadcrumbs1);
      }
      if (Name1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (ID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ID1);
      }
      if (permanentRonin1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PermanentRonin1);
      }
      if (CurBreadcrumbOverride1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurBreadcrumbOverride1);
      }
      if (InitialContractsFetched1 != false) {
        // Two tag bytes plus one byte for the bool.
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StarSystemDataContract other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      if (other.SystemID1.Length != 0) {
        SystemID1 = other.SystemID1;
      }
      if (other.availablePilots1_ != null) {
        // Creates an empty target when this side has none, so the recursive MergeFrom has an
        // instance to fold the source's contents into.
        if (availablePilots1_ == null) {
          availablePilots1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AvailablePilots1.MergeFrom(other.AvailablePilots1);
      }
      if (other.availableMedTechs1_ != null) {
        if (availableMedTechs1_ == null) {
          availableMedTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AvailableMedTechs1.MergeFrom(other.AvailableMedTechs1);
      }
      if (other.availableMechTechs1_ != null) {
        if (availableMechTechs1_ == null) {
          availableMechTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AvailableMechTechs1.MergeFrom(other.AvailableMechTechs1);
      }
      if (other.shop1_ != null) {
        if (shop1_ == null) {
          shop1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Shop1.MergeFrom(other.Shop1);
      }
      if (other.stats1_ != null) {
        if (stats1_ == null) {
          stats1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Stats1.MergeFrom(other.Stats1);
      }
      if (other.tags1_ != null) {
        if (tags1_ == null) {
          tags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Tags1.MergeFrom(other.Tags1);
      }
      if (other.DaysElapsed1 != 0) {
        DaysElapsed1 = other.DaysElapsed1;
      }
      if (other.CurMaxContracts1 != 0F) {
        CurMaxContracts1 = other.CurMaxContracts1;
      }
      if (other.MissionsCompleted1 != 0) {
        MissionsCompleted1 = other.MissionsCompleted1;
      }
      if (other.CurMaxBreadcrumbs1 != 0) {
        CurMaxBreadcrumbs1 = other.CurMaxBreadcrumbs1;
      }
      if (other.SimGameUID1.Length != 0) {
        SimGameUID1 = other.SimGameUID1;
      }
      if (other.LastRefreshDay1 != 0) {
        LastRefreshDay1 = other.LastRefreshDay1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.activeSystemContracts1_ != null) {
        if (activeSystemContracts1_ == null) {
          activeSystemContracts1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ActiveSystemContracts1.MergeFrom(other.ActiveSystemContracts1);
      }
      if (other.activeSystemBreadcrumbs1_ != null) {
        if (activeSystemBreadcrumbs1_ == null) {
          activeSystemBreadcrumbs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ActiveSystemBreadcrumbs1.MergeFrom(other.ActiveSystemBreadcrumbs1);
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.ID1.Length != 0) {
        ID1 = other.ID1;
      }
      if (other.permanentRonin1_ != null) {
        if (permanentRonin1_ == null) {
          permanentRonin1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        PermanentRonin1.MergeFrom(other.PermanentRonin1);
      }
      if (other.CurBreadcrumbOverride1 != 0) {
        CurBreadcrumbOverride1 = other.CurBreadcrumbOverride1;
      }
      if (other.InitialContractsFetched1 != false) {
        InitialContractsFetched1 = other.InitialContractsFetched1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input and sends each one to its
      // field. A later copy of a scalar or string field overwrites the earlier one, while repeated
      // copies of a nested message merge into the same instance.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, and known field numbers sent with an unexpected wire type, are skipped
            // and not stored, so a round trip through this class drops fields it does not list.
            input.SkipLastField();
            break;
          case 10: {
            // Goes through the property, so the string passes the same null check as any caller's
            // assignment.
            SystemID1 = input.ReadString();
            break;
          }
          case 18: {
            // Creates the nested instance on first sight; ReadMessage then reads the length prefix
            // and merges that many bytes into it.
            if (availablePilots1_ == null) {
              availablePilots1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(availablePilots1_);
            break;
          }
          case 26: {
            if (availableMedTechs1_ == null) {
              availableMedTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(availableMedTechs1_);
            break;
          }
          case 34: {
            if (availableMechTechs1_ == null) {
              availableMechTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(availableMechTechs1_);
            break;
          }
          case 42: {
            if (shop1_ == null) {
              shop1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(shop1_);
            break;
          }
          case 50: {
            if (stats1_ == null) {
              stats1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(stats1_);
            break;
          }
          case 58: {
            if (tags1_ == null) {
              tags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(tags1_);
            break;
          }
          case 64: {
            DaysElapsed1 = input.ReadInt32();
            break;
          }
          case 77: {
            // Reads four fixed bytes, matching the wire type encoded in tag 77.
            CurMaxContracts1 = input.ReadFloat();
            break;
          }
          case 80: {
            MissionsCompleted1 = input.ReadInt32();
            break;
          }
          case 88: {
            CurMaxBreadcrumbs1 = input.ReadInt32();
            break;
          }
          case 98: {
            SimGameUID1 = input.ReadString();
            break;
          }
          case 104: {
            LastRefreshDay1 = input.ReadInt32();
            break;
          }
          case 114: {
            GUID1 = input.ReadString();
            break;
          }
          case 122: {
            if (activeSystemContracts1_ == null) {
              activeSystemContracts1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(activeSystemContracts1_);
            break;
          }
          // Case 130 matches the two-byte tag 130, 1, because ReadTag returns the decoded varint
          // value and not the raw first byte.
          case 130: {
            if (activeSystemBreadcrumbs1_ == null) {
              activeSystemBreadcrumbs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(activeSystemBreadcrumbs1_);
            break;
          }
          case 138: {
            Name1 = input.ReadString();
            break;
          }
          case 146: {
            ID1 = input.ReadString();
            break;
          }
          case 154: {
            if (permanentRonin1_ == null) {
              permanentRonin1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(permanentRonin1_);
            break;
          }
          // Tag 160, 1 on the wire decodes to 160 = 20 << 3 | 0, a varint.
          case 160: {
            CurBreadcrumbOverride1 = input.ReadInt32();
            break;
          }
          case 168: {
            // Any non-zero varint is read as true.
            InitialContractsFetched1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }
  #endregion
}
