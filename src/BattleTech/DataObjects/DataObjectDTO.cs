/*
 * Defines four protocol buffer message classes that hold game data records and convert them to and
 * from the protobuf binary wire format through the Google.Protobuf runtime. Each class pairs a
 * static parser and a descriptor, looked up by position in the shared DataObjectsReflection
 * descriptor, with private backing fields exposed as properties. Decoding runs through the parser
 * or MergeFrom(CodedInputStream), which fills fields tag by tag. Encoding runs through
 * CalculateSize and WriteTo, which must agree byte for byte, and both skip any field still holding
 * its default of zero, false, empty string or null. Clone, Equals and GetHashCode all work on the
 * same field values, and copies of nested messages are deep.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  /// <summary>
  /// Message with a nested EnumMember message as field 1 and a float as field 2; the rest of the
  /// class is the serialization and comparison plumbing for those two values.
  /// </summary>
  public sealed class SerializableSystemInfluenceDefDataContract : pb::IMessage<SerializableSystemInfluenceDefDataContract> {
    /// <summary>
    /// Shared by all callers; the factory gives the parser a fresh empty instance, which the parser
    /// then fills by calling MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SerializableSystemInfluenceDefDataContract> _parser = new pb::MessageParser<SerializableSystemInfluenceDefDataContract>(() => new SerializableSystemInfluenceDefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SerializableSystemInfluenceDefDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Index 406 is this type's position in the message list of the DataObjectsReflection file
    /// descriptor, so it stays correct only while that list keeps its order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[406]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding the object as an IMessage reaches the
    /// same static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SerializableSystemInfluenceDefDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone: the nested EnumMember is cloned rather than shared, so
    /// changing the copy's Faction1 contents leaves the original alone; a null Faction1 stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SerializableSystemInfluenceDefDataContract(SerializableSystemInfluenceDefDataContract other) : this() {
      faction1_ = other.faction1_ != null ? other.faction1_.Clone() : null;
      influence1_ = other.influence1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SerializableSystemInfluenceDefDataContract Clone() {
      return new SerializableSystemInfluenceDefDataContract(this);
    }

    /// <summary>Field number for the "Faction1" field.</summary>
    public const int Faction1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize skip it, and it adds nothing to
    /// the hash.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember faction1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember Faction1 {
      get { return faction1_; }
      set {
        faction1_ = value;
      }
    }

    /// <summary>Field number for the "Influence1" field.</summary>
    public const int Influence1FieldNumber = 2;
    /// <summary>
    /// A value of 0 counts as unset, so it is never written, and a decoded message without field 2
    /// reads back as 0.
    /// </summary>
    private float influence1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float Influence1 {
      get { return influence1_; }
      set {
        influence1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // An argument of another type casts to null, so this overload returns false for it.
      return Equals(other as SerializableSystemInfluenceDefDataContract);
    }

    /// <summary>
    /// Null returns false and the same instance returns true before any field is compared; Faction1
    /// goes through object.Equals, so two nulls match while a null and a non-null do not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SerializableSystemInfluenceDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Faction1, other.Faction1)) return false;
      if (Influence1 != other.Influence1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default instance hashes to 1,
      // and two instances that Equals calls equal get the same hash.
      int hash = 1;
      if (faction1_ != null) hash ^= Faction1.GetHashCode();
      if (Influence1 != 0F) hash ^= Influence1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text through the library's diagnostic formatter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (faction1_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited form used for nested
        // messages; WriteMessage then writes the length followed by the body.
        output.WriteRawTag(10);
        output.WriteMessage(Faction1);
      }
      if (Influence1 != 0F) {
        // Tag 21 is (field 2 << 3) | wire type 5, a fixed 32-bit value, so the float always takes
        // exactly four bytes.
        output.WriteRawTag(21);
        output.WriteFloat(Influence1);
      }
    }

    /// <summary>
    /// Has to mirror WriteTo condition for condition, since the runtime sizes buffers and length
    /// prefixes from this result; a field counted here but not written, or the reverse, would make
    /// the output inconsistent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (faction1_ != null) {
        // One byte for the tag, plus the nested message's length prefix and body as computed by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Faction1);
      }
      if (Influence1 != 0F) {
        // One tag byte plus four fixed bytes: Influence1 = 2.5 adds 5, while Influence1 = 0 adds
        // nothing.
        size += 1 + 4;
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one: a null argument is ignored, a present Faction1 is
    /// merged field by field into this Faction1, and Influence1 is copied only when non-zero. So
    /// with this.Influence1 = 3 and other.Influence1 = 0 the result keeps 3; a zero in other never
    /// clears a value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SerializableSystemInfluenceDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.faction1_ != null) {
        if (faction1_ == null) {
          // Creates an empty target first so merging works when this side had no Faction1 yet.
          faction1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Faction1.MergeFrom(other.Faction1);
      }
      if (other.Influence1 != 0F) {
        Influence1 = other.Influence1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is exhausted, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and not stored, so WriteTo will not
            // reproduce them.
            input.SkipLastField();
            break;
          case 10: {
            if (faction1_ == null) {
              faction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // ReadMessage merges into the existing instance, so when field 1 appears twice the
            // second occurrence is combined with the first instead of replacing it.
            input.ReadMessage(faction1_);
            break;
          }
          case 21: {
            // Scalars simply overwrite, so the last occurrence of field 2 in the input wins.
            Influence1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same two fields, numbers, wire types and merge rules as
  /// SerializableSystemInfluenceDefDataContract; the shown code writes and reads identical bytes
  /// for both, and only the descriptor index differs.
  /// </summary>
  public sealed class SystemInfluenceDefDataContract : pb::IMessage<SystemInfluenceDefDataContract> {
    private static readonly pb::MessageParser<SystemInfluenceDefDataContract> _parser = new pb::MessageParser<SystemInfluenceDefDataContract>(() => new SystemInfluenceDefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SystemInfluenceDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 407 in the shared descriptor's message list, directly after the previous class's
      // 406.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[407]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SystemInfluenceDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SystemInfluenceDefDataContract(SystemInfluenceDefDataContract other) : this() {
      // Faction1 is deep-copied as in the class above; Influence1 is a value type and is copied
      // directly.
      faction1_ = other.faction1_ != null ? other.faction1_.Clone() : null;
      influence1_ = other.influence1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SystemInfluenceDefDataContract Clone() {
      return new SystemInfluenceDefDataContract(this);
    }

    /// <summary>Field number for the "Faction1" field.</summary>
    public const int Faction1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember faction1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember Faction1 {
      get { return faction1_; }
      set {
        faction1_ = value;
      }
    }

    /// <summary>Field number for the "Influence1" field.</summary>
    public const int Influence1FieldNumber = 2;
    private float influence1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float Influence1 {
      get { return influence1_; }
      set {
        influence1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SystemInfluenceDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SystemInfluenceDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Faction1, other.Faction1)) return false;
      if (Influence1 != other.Influence1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR scheme as above: with both fields at their defaults the hash is 1.
      if (faction1_ != null) hash ^= Faction1.GetHashCode();
      if (Influence1 != 0F) hash ^= Influence1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (faction1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Faction1);
      }
      if (Influence1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Influence1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (faction1_ != null) {
        // One tag byte plus the nested Faction1's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Faction1);
      }
      if (Influence1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SystemInfluenceDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.faction1_ != null) {
        if (faction1_ == null) {
          faction1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Faction1.MergeFrom(other.Faction1);
      }
      // A zero Influence1 in other leaves this one as it was.
      if (other.Influence1 != 0F) {
        Influence1 = other.Influence1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Repeated field-1 entries merge into one EnumMember, matching the behaviour of
          // MergeFrom(other).
          case 10: {
            if (faction1_ == null) {
              faction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(faction1_);
            break;
          }
          case 21: {
            Influence1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a nested NestedClass message as field 1 and a 32-bit integer as field 2, encoded
  /// as a varint rather than a fixed-width value.
  /// </summary>
  public sealed class TechDefDataContract : pb::IMessage<TechDefDataContract> {
    private static readonly pb::MessageParser<TechDefDataContract> _parser = new pb::MessageParser<TechDefDataContract>(() => new TechDefDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TechDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 408 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[408]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TechDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TechDefDataContract(TechDefDataContract other) : this() {
      // Description1 is cloned so the copy owns its own nested message; Skill1 is copied by value.
      description1_ = other.description1_ != null ? other.description1_.Clone() : null;
      skill1_ = other.skill1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TechDefDataContract Clone() {
      return new TechDefDataContract(this);
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass description1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "Skill1" field.</summary>
    public const int Skill1FieldNumber = 2;
    /// <summary>
    /// 0 is the unset value: it is neither written nor merged over an existing value.
    /// </summary>
    private int skill1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Skill1 {
      get { return skill1_; }
      set {
        skill1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TechDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TechDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true for two nulls and otherwise calls NestedClass.Equals when both
      // sides are present.
      if (!object.Equals(Description1, other.Description1)) return false;
      if (Skill1 != other.Skill1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (Skill1 != 0) hash ^= Skill1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (description1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Description1);
      }
      if (Skill1 != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0, the varint form.
        output.WriteRawTag(16);
        output.WriteInt32(Skill1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (Skill1 != 0) {
        // ComputeInt32Size gives the varint length: 1 byte up to 127, 2 bytes up to 16383, and 10
        // bytes for any negative value because it is sign-extended to 64 bits. So Skill1 = 300
        // adds 1 + 2 = 3, and Skill1 = -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Skill1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TechDefDataContract other) {
      if (other == null) {
        return;
      }
      // Same merge pattern as above: the nested message is merged into a possibly new NestedClass,
      // and Skill1 is copied only when non-zero.
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.Skill1 != 0) {
        Skill1 = other.Skill1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // Repeated field-1 entries merge into the same NestedClass instance instead of
            // replacing it.
            input.ReadMessage(description1_);
            break;
          }
          case 16: {
            Skill1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with twelve fields: three 32-bit integers, one bool, five strings and three nested
  /// messages (Type1, SubEntries1, Parent1). Field numbers run from 1 to 12, all below 16, so every
  /// tag fits in a single byte.
  /// </summary>
  public sealed class WorkOrderEntry_MechLabDataContract : pb::IMessage<WorkOrderEntry_MechLabDataContract> {
    private static readonly pb::MessageParser<WorkOrderEntry_MechLabDataContract> _parser = new pb::MessageParser<WorkOrderEntry_MechLabDataContract>(() => new WorkOrderEntry_MechLabDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WorkOrderEntry_MechLabDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 409 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[409]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderEntry_MechLabDataContract() {
    }

    /// <summary>
    /// Scalars and strings are copied directly, which is enough because .NET strings are immutable;
    /// the three nested messages are cloned so the copy can be changed without touching the
    /// original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderEntry_MechLabDataContract(WorkOrderEntry_MechLabDataContract other) : this() {
      cBillCost1_ = other.cBillCost1_;
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      isMechLabComplete1_ = other.isMechLabComplete1_;
      mechID1_ = other.mechID1_;
      type1_ = other.type1_ != null ? other.type1_.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      subEntries1_ = other.subEntries1_ != null ? other.subEntries1_.Clone() : null;
      parent1_ = other.parent1_ != null ? other.parent1_.Clone() : null;
      gUID1_ = other.gUID1_;
      toastDescription1_ = other.toastDescription1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderEntry_MechLabDataContract Clone() {
      return new WorkOrderEntry_MechLabDataContract(this);
    }

    /// <summary>Field number for the "CBillCost1" field.</summary>
    public const int CBillCost1FieldNumber = 1;
    private int cBillCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CBillCost1 {
      get { return cBillCost1_; }
      set {
        cBillCost1_ = value;
      }
    }

    /// <summary>Field number for the "PaidCost1" field.</summary>
    public const int PaidCost1FieldNumber = 2;
    private int paidCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    /// <summary>Field number for the "Cost1" field.</summary>
    public const int Cost1FieldNumber = 3;
    private int cost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>Field number for the "IsMechLabComplete1" field.</summary>
    public const int IsMechLabComplete1FieldNumber = 4;
    private bool isMechLabComplete1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsMechLabComplete1 {
      get { return isMechLabComplete1_; }
      set {
        isMechLabComplete1_ = value;
      }
    }

    /// <summary>Field number for the "MechID1" field.</summary>
    public const int MechID1FieldNumber = 5;
    /// <summary>
    /// Strings start as "" rather than null, and every string setter rejects null through
    /// CheckNotNull, which throws ArgumentNullException; that is what lets Equals, GetHashCode,
    /// WriteTo and CalculateSize read .Length without a null check.
    /// </summary>
    private string mechID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MechID1 {
      get { return mechID1_; }
      set {
        mechID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 6;
    /// <summary>
    /// Nested message where null means absent, the same as for SubEntries1 and Parent1.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 7;
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 8;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubEntries1" field.</summary>
    public const int SubEntries1FieldNumber = 9;
    /// <summary>
    /// Marked Obsolete, yet still copied, compared, hashed, written and read exactly like the other
    /// fields.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    /// <summary>Field number for the "Parent1" field.</summary>
    public const int Parent1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass parent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 11;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ToastDescription1" field.</summary>
    public const int ToastDescription1FieldNumber = 12;
    private string toastDescription1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ToastDescription1 {
      get { return toastDescription1_; }
      set {
        toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WorkOrderEntry_MechLabDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WorkOrderEntry_MechLabDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order; the string != operator compares contents
      // ordinally, and message fields go through object.Equals.
      if (CBillCost1 != other.CBillCost1) return false;
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      if (IsMechLabComplete1 != other.IsMechLabComplete1) return false;
      if (MechID1 != other.MechID1) return false;
      if (!object.Equals(Type1, other.Type1)) return false;
      if (ID1 != other.ID1) return false;
      if (Description1 != other.Description1) return false;
      if (!object.Equals(SubEntries1, other.SubEntries1)) return false;
      if (!object.Equals(Parent1, other.Parent1)) return false;
      if (GUID1 != other.GUID1) return false;
      if (ToastDescription1 != other.ToastDescription1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XOR of non-default fields starting from 1; false values and empty strings are skipped like
      // zeros, so they leave the hash unchanged.
      int hash = 1;
      if (CBillCost1 != 0) hash ^= CBillCost1.GetHashCode();
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      if (IsMechLabComplete1 != false) hash ^= IsMechLabComplete1.GetHashCode();
      if (MechID1.Length != 0) hash ^= MechID1.GetHashCode();
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (subEntries1_ != null) hash ^= SubEntries1.GetHashCode();
      if (parent1_ != null) hash ^= Parent1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (ToastDescription1.Length != 0) hash ^= ToastDescription1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order. Each tag is (field number << 3) | wire
      // type: 8, 16, 24 and 32 are fields 1 to 4 as varints, and 42 through 98 in steps of 8 are
      // fields 5 to 12 as length-delimited strings or messages.
      if (CBillCost1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CBillCost1);
      }
      if (PaidCost1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PaidCost1);
      }
      if (Cost1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Cost1);
      }
      // A bool is written only when true, as a single varint byte.
      if (IsMechLabComplete1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsMechLabComplete1);
      }
      if (MechID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(MechID1);
      }
      if (type1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ID1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Description1);
      }
      if (subEntries1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(SubEntries1);
      }
      if (parent1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Parent1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(ToastDescription1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Each int field costs one tag byte plus its varint length, so CBillCost1 = 1500 adds 1 + 2
      // = 3.
      if (CBillCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CBillCost1);
      }
      if (PaidCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (IsMechLabComplete1 != false) {
        // One tag byte plus one byte for the true value.
        size += 1 + 1;
      }
      if (MechID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so MechID1 = "abc" adds
        // 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechID1);
      }
      if (type1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (ID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID1);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (subEntries1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SubEntries1);
      }
      if (parent1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parent1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WorkOrderEntry_MechLabDataContract other) {
      if (other == null) {
        return;
      }
      // Scalars are copied only when other holds a non-default value, so a zero cost, a false
      // IsMechLabComplete1 or an empty string in other never overwrites a value already set here.
      if (other.CBillCost1 != 0) {
        CBillCost1 = other.CBillCost1;
      }
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      if (other.IsMechLabComplete1 != false) {
        IsMechLabComplete1 = other.IsMechLabComplete1;
      }
      if (other.MechID1.Length != 0) {
        MechID1 = other.MechID1;
      }
      // Nested messages are merged recursively into an existing or newly created instance rather
      // than replaced.
      if (other.type1_ != null) {
        if (type1_ == null) {
          type1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Type1.MergeFrom(other.Type1);
      }
      if (other.ID1.Length != 0) {
        ID1 = other.ID1;
      }
      if (other.Description1.Length != 0) {
        Description1 = other.Description1;
      }
      if (other.subEntries1_ != null) {
        if (subEntries1_ == null) {
          subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SubEntries1.MergeFrom(other.SubEntries1);
      }
      if (other.parent1_ != null) {
        if (parent1_ == null) {
          parent1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Parent1.MergeFrom(other.Parent1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.ToastDescription1.Length != 0) {
        ToastDescription1 = other.ToastDescription1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; unknown tags are skipped and dropped, and each case maps
      // one tag written by WriteTo back to its field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CBillCost1 = input.ReadInt32();
            break;
          }
          case 16: {
            PaidCost1 = input.ReadInt32();
            break;
          }
          case 24: {
            Cost1 = input.ReadInt32();
            break;
          }
          case 32: {
            IsMechLabComplete1 = input.ReadBool();
            break;
          }
          case 42: {
            // ReadString replaces any earlier value, so the last MechID1 in the input is kept.
            MechID1 = input.ReadString();
            break;
          }
          case 50: {
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // Reads a length-prefixed body into type1_, merging it with any earlier occurrence of
            // field 6.
            input.ReadMessage(type1_);
            break;
          }
          case 58: {
            ID1 = input.ReadString();
            break;
          }
          case 66: {
            Description1 = input.ReadString();
            break;
          }
          case 74: {
            if (subEntries1_ == null) {
              subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // The FlattenedArray in field 9 follows the same merge-on-repeat behaviour.
            input.ReadMessage(subEntries1_);
            break;
          }
          case 82: {
            if (parent1_ == null) {
              parent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(parent1_);
            break;
          }
          case 90: {
            GUID1 = input.ReadString();
            break;
          }
          // Tag 98 is field 12. A field number outside 1 to 12, or a known number with an
          // unexpected wire type, produces a different tag and falls to the default case.
          case 98: {
            ToastDescription1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}
