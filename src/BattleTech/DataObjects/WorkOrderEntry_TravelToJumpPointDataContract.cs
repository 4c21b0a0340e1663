#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// String fields start as "" and their setters reject null, so an absent string is always "". The
  /// three nested message fields start null, and null means the field is absent on the wire.
  /// </summary>
  public sealed class WorkOrderEntry_TravelToJumpPointDataContract : pb::IMessage<WorkOrderEntry_TravelToJumpPointDataContract> {
    /// <summary>
    /// The factory builds an empty instance for every parse, and MergeFrom(CodedInputStream) then
    /// fills it. Each parsed message therefore starts from defaults and shares no state with
    /// earlier ones.
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_TravelToJumpPointDataContract> _parser = new pb::MessageParser<WorkOrderEntry_TravelToJumpPointDataContract>(() => new WorkOrderEntry_TravelToJumpPointDataContract());
    public static pb::MessageParser<WorkOrderEntry_TravelToJumpPointDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 418 must match this message's position in the reflection descriptor's MessageTypes.
      // Reflection-based tools, such as the JSON formatter behind ToString, read field names and
      // numbers from that entry.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[418]; }
    }

    /// <summary>
    /// The explicit interface member routes IMessage callers to the same static descriptor, so
    /// instance and static access always agree.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WorkOrderEntry_TravelToJumpPointDataContract() {
    }

    /// <summary>
    /// Ints and strings are assigned directly, and strings are immutable, so sharing them is
    /// harmless. Each non-null nested message is replaced by the result of its own Clone, and a
    /// null one stays null.
    /// </summary>
    public WorkOrderEntry_TravelToJumpPointDataContract(WorkOrderEntry_TravelToJumpPointDataContract other) : this() {
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      // Assigning through the property is fine here because the Type1 setter has no null check,
      // unlike the string setters.
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
      Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
      gUID1_ = other.gUID1_;
      toastDescription1_ = other.toastDescription1_;
    }

    public WorkOrderEntry_TravelToJumpPointDataContract Clone() {
      return new WorkOrderEntry_TravelToJumpPointDataContract(this);
    }

    /// <summary>Field number for the "PaidCost1" field.</summary>
    public const int PaidCost1FieldNumber = 1;
    private int paidCost1_;
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    /// <summary>Field number for the "Cost1" field.</summary>
    public const int Cost1FieldNumber = 2;
    private int cost1_;
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 3;
    private global::BattleTech.DataObjects.EnumMember type1_;
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 4;
    private string iD1_ = "";
    public string ID1 {
      get { return iD1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. This keeps the Length tests in
        // GetHashCode, WriteTo, CalculateSize and MergeFrom from dereferencing null.
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 5;
    private string description1_ = "";
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubEntries1" field.</summary>
    public const int SubEntries1FieldNumber = 6;
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    /// <summary>
    /// Because of the Obsolete mark, the uses of SubEntries1 inside this class compile only quietly
    /// thanks to the 0612 suppression at the top.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    /// <summary>Field number for the "Parent1" field.</summary>
    public const int Parent1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass parent1_;
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 8;
    private string gUID1_ = "";
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ToastDescription1" field.</summary>
    public const int ToastDescription1FieldNumber = 9;
    private string toastDescription1_ = "";
    public string ToastDescription1 {
      get { return toastDescription1_; }
      set {
        toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The "as" cast yields null for any other type, so comparing with a different type returns
    /// false through the null check.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as WorkOrderEntry_TravelToJumpPointDataContract);
    }

    /// <summary>
    /// Strings are compared by value with !=. For a nested field, object.Equals treats two nulls as
    /// equal and one null as unequal, and otherwise defers to the nested type's Equals.
    /// </summary>
    public bool Equals(WorkOrderEntry_TravelToJumpPointDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      if (!object.Equals(Type1, other.Type1)) return false;
      if (ID1 != other.ID1) return false;
      if (Description1 != other.Description1) return false;
      if (!object.Equals(SubEntries1, other.SubEntries1)) return false;
      if (!object.Equals(Parent1, other.Parent1)) return false;
      if (GUID1 != other.GUID1) return false;
      if (ToastDescription1 != other.ToastDescription1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only the fields that differ from their defaults. Two equal instances
    /// therefore hash alike, but equal contributions cancel: with PaidCost1 = 5, Cost1 = 5 and
    /// every other field at its default, hash = 1 ^ 5 ^ 5 = 1, the same as an empty instance.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (subEntries1_ != null) hash ^= SubEntries1.GetHashCode();
      if (parent1_ != null) hash ^= Parent1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (ToastDescription1.Length != 0) hash ^= ToastDescription1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Returns the JSON rendering that pb::JsonFormatter produces from the descriptor. It is meant
    /// for logs and debugging, not for parsing back.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each field is written only when it is non-zero, non-empty or non-null, in ascending field
    /// order, so an all-default instance writes zero bytes. Any change here needs the matching
    /// change in CalculateSize and in MergeFrom(CodedInputStream).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PaidCost1 != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint. Every tag in this type fits in one byte
        // because all field numbers are below 16.
        output.WriteRawTag(8);
        output.WriteInt32(PaidCost1);
      }
      if (Cost1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cost1);
      }
      if (type1_ != null) {
        // Tag 26 is (3 << 3) | 2, length-delimited. WriteMessage writes the nested message's size
        // and then its body.
        output.WriteRawTag(26);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        // Tag 34 is (4 << 3) | 2. Strings are written as a length followed by UTF-8 bytes.
        output.WriteRawTag(34);
        output.WriteString(ID1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Description1);
      }
      if (subEntries1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SubEntries1);
      }
      if (parent1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Parent1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ToastDescription1);
      }
    }

    /// <summary>
    /// Mirrors WriteTo's conditions exactly, adding one byte per tag plus each value's encoded
    /// size. For example, PaidCost1 = 300 and ID1 = "abc" give (1 + 2) + (1 + 1 + 3) = 8 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PaidCost1 != 0) {
        // ComputeInt32Size sign-extends negative values to ten bytes, so PaidCost1 = -1 adds 1 +
        // 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (type1_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own CalculateSize.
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

    /// <summary>
    /// Follows proto3 merge rules. Non-default scalars and strings in other overwrite this
    /// instance, and default ones never clear it: with this.Cost1 = 5 and other.Cost1 = 0, Cost1
    /// stays 5. A null other is a no-op.
    /// </summary>
    public void MergeFrom(WorkOrderEntry_TravelToJumpPointDataContract other) {
      if (other == null) {
        return;
      }
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      if (other.type1_ != null) {
        // An absent nested message is first created empty, so the recursive MergeFrom copies
        // other's contents into a new object instead of sharing other's instance.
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

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the end of
    /// an enclosing length limit. Later occurrences of a scalar or string tag overwrite earlier
    /// ones.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below, including a known field number sent with a different wire
            // type, are skipped. Their data is not kept, so a later WriteTo will not reproduce
            // them.
            input.SkipLastField();
            break;
          case 8: {
            PaidCost1 = input.ReadInt32();
            break;
          }
          case 16: {
            Cost1 = input.ReadInt32();
            break;
          }
          case 26: {
            // A repeated occurrence of tag 26 merges into the instance already held instead of
            // replacing it, following the protocol buffer rule for singular message fields.
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 34: {
            // ID1 goes through the property, so ReadString's result also passes the null check.
            ID1 = input.ReadString();
            break;
          }
          case 42: {
            Description1 = input.ReadString();
            break;
          }
          case 50: {
            // Same create-then-merge step as for Type1, applied to field 6.
            if (subEntries1_ == null) {
              subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(subEntries1_);
            break;
          }
          case 58: {
            if (parent1_ == null) {
              parent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(parent1_);
            break;
          }
          case 66: {
            GUID1 = input.ReadString();
            break;
          }
          case 74: {
            // Tag 74 is (9 << 3) | 2, the highest tag this type reads.
            ToastDescription1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Layout, field numbers and wire handling are identical to
  /// WorkOrderEntry_TravelToJumpPointDataContract. The two types differ only in their descriptor
  /// slot and in being separate CLR types, so an instance of one never equals an instance of the
  /// other.
  /// </summary>
  public sealed class WorkOrderEntry_TravelJumpingDataContract : pb::IMessage<WorkOrderEntry_TravelJumpingDataContract> {
    private static readonly pb::MessageParser<WorkOrderEntry_TravelJumpingDataContract> _parser = new pb::MessageParser<WorkOrderEntry_TravelJumpingDataContract>(() => new WorkOrderEntry_TravelJumpingDataContract());
    public static pb::MessageParser<WorkOrderEntry_TravelJumpingDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Slot 419 must match this message's position in the reflection descriptor, as with 418 for
      // the type above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[419]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public WorkOrderEntry_TravelJumpingDataContract() {
    }

    /// <summary>
    /// Copies ints and strings by assignment and replaces each present nested message with its
    /// Clone. Edits must stay in step with the nine fields declared below.
    /// </summary>
    public WorkOrderEntry_TravelJumpingDataContract(WorkOrderEntry_TravelJumpingDataContract other) : this() {
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
      Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
      gUID1_ = other.gUID1_;
      toastDescription1_ = other.toastDescription1_;
    }

    /// <summary>
    /// Returns a new instance through the copy constructor. Later changes to the copy's own fields
    /// leave the source unchanged.
    /// </summary>
    public WorkOrderEntry_TravelJumpingDataContract Clone() {
      return new WorkOrderEntry_TravelJumpingDataContract(this);
    }

    /// <summary>Field number for the "PaidCost1" field.</summary>
    public const int PaidCost1FieldNumber = 1;
    private int paidCost1_;
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    /// <summary>Field number for the "Cost1" field.</summary>
    public const int Cost1FieldNumber = 2;
    private int cost1_;
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 3;
    private global::BattleTech.DataObjects.EnumMember type1_;
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 4;
    private string iD1_ = "";
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 5;
    private string description1_ = "";
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubEntries1" field.</summary>
    public const int SubEntries1FieldNumber = 6;
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    /// <summary>
    /// As above, the Obsolete mark relies on the 0612 suppression wherever this class itself reads
    /// or writes SubEntries1.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    /// <summary>Field number for the "Parent1" field.</summary>
    public const int Parent1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass parent1_;
    /// <summary>
    /// Parent1 is also Obsolete, but Equals, WriteTo and both MergeFrom overloads still handle it
    /// like any other field.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 8;
    private string gUID1_ = "";
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ToastDescription1" field.</summary>
    public const int ToastDescription1FieldNumber = 9;
    private string toastDescription1_ = "";
    public string ToastDescription1 {
      get { return toastDescription1_; }
      set {
        toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as WorkOrderEntry_TravelJumpingDataContract);
    }

    /// <summary>
    /// Checks a null argument first, then reference identity, then all nine fields in declaration
    /// order.
    /// </summary>
    public bool Equals(WorkOrderEntry_TravelJumpingDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      if (!object.Equals(Type1, other.Type1)) return false;
      if (ID1 != other.ID1) return false;
      if (Description1 != other.Description1) return false;
      if (!object.Equals(SubEntries1, other.SubEntries1)) return false;
      if (!object.Equals(Parent1, other.Parent1)) return false;
      if (GUID1 != other.GUID1) return false;
      if (ToastDescription1 != other.ToastDescription1) return false;
      return true;
    }

    /// <summary>
    /// Only non-default fields contribute, which matches WriteTo, where those are the fields that
    /// reach the wire.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (subEntries1_ != null) hash ^= SubEntries1.GetHashCode();
      if (parent1_ != null) hash ^= Parent1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (ToastDescription1.Length != 0) hash ^= ToastDescription1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in the same order and with the same one-byte tags as the type above, 8
    /// through 74 in steps of 8. Field n carries tag (n &lt;&lt; 3) | wire type.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (PaidCost1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PaidCost1);
      }
      // Tag 16 is (2 << 3) | 0. Zero costs are omitted and read back as zero.
      if (Cost1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cost1);
      }
      if (type1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ID1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Description1);
      }
      if (subEntries1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SubEntries1);
      }
      if (parent1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Parent1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ToastDescription1);
      }
    }

    /// <summary>
    /// Must return exactly the byte count WriteTo produces. Length prefixes computed from it would
    /// otherwise not match the bytes that follow.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (PaidCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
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

    /// <summary>
    /// Same overlay rules as the other MergeFrom(other): an empty string or a zero int in other
    /// never erases a value here.
    /// </summary>
    public void MergeFrom(WorkOrderEntry_TravelJumpingDataContract other) {
      if (other == null) {
        return;
      }
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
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
        // The nested FlattenedArray is created only when other carries one, so an absent field
        // here stays null after merging with an instance that also lacks it.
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

    /// <summary>
    /// Parsing into an instance that already holds data merges into it rather than resetting it
    /// first. Scalars are overwritten and nested messages are combined.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField consumes the unknown field's bytes so that reading can resume at the
            // next tag.
            input.SkipLastField();
            break;
          case 8: {
            PaidCost1 = input.ReadInt32();
            break;
          }
          case 16: {
            Cost1 = input.ReadInt32();
            break;
          }
          case 26: {
            // Reuses the existing EnumMember when one is present, so two tag-26 entries in one
            // input combine into a single nested value.
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 34: {
            ID1 = input.ReadString();
            break;
          }
          case 42: {
            Description1 = input.ReadString();
            break;
          }
          case 50: {
            if (subEntries1_ == null) {
              subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(subEntries1_);
            break;
          }
          case 58: {
            // Tag 58 is (7 << 3) | 2. An absent Parent1 is created empty before ReadMessage fills
            // it.
            if (parent1_ == null) {
              parent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(parent1_);
            break;
          }
          case 66: {
            GUID1 = input.ReadString();
            break;
          }
          case 74: {
            // The last ToastDescription1 tag in the input wins, and an empty string on the wire
            // leaves the field at "".
            ToastDescription1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
