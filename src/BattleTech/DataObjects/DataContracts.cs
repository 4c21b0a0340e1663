/*
 * Defines two protobuf message classes built on the Google.Protobuf runtime, one with fourteen
 * fields and one with nine, holding integer costs, a flag, identifier and text strings, and three
 * nested messages. Each class keeps its state in private backing fields. The copy constructor,
 * Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads all walk the same field
 * list in field-number order. A field at its default value (zero, false, empty string or null
 * message) counts as absent and is skipped when writing, sizing, hashing and merging. Parsing goes
 * through the static Parser, which creates a fresh instance and feeds the bytes into
 * MergeFrom(CodedInputStream), so adding or renumbering a field means changing every one of these
 * methods together.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects
{

  #region Messages
  public sealed partial class WorkOrderEntry_ReadyMechDataContract : pb::IMessage<WorkOrderEntry_ReadyMechDataContract> {
    /// <summary>
    /// The parser builds each result through this factory, so every parse starts from a new
    /// instance with all fields at their defaults before MergeFrom fills it in.
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_ReadyMechDataContract> _parser = new pb::MessageParser<WorkOrderEntry_ReadyMechDataContract>(() => new WorkOrderEntry_ReadyMechDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkOrderEntry_ReadyMechDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the schema description by position 414 in the message list of
    /// DataObjectsReflection.Descriptor. The index has to stay aligned with that list, or
    /// reflection and JSON formatting receive the description of a different message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[414]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static property, so code holding only
    /// the interface gets the same descriptor object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ReadyMechDataContract() {
      OnConstruction();
    }

    /// <summary>
    /// If no part of this partial class supplies a body, C# removes the call in the constructor and
    /// the hook costs nothing.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Ints, bools and .NET strings are immutable, so assigning them directly is a full copy. The
    /// three nested messages are cloned instead, so the copy never shares a mutable sub-object with
    /// the source. A null nested message stays null rather than becoming an empty instance, which
    /// keeps the copy Equal to the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ReadyMechDataContract(WorkOrderEntry_ReadyMechDataContract other) : this() {
      mechJson1_ = other.mechJson1_;
      cBillCost1_ = other.cBillCost1_;
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      isMechLabComplete1_ = other.isMechLabComplete1_;
      mechID1_ = other.mechID1_;
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
      Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
      bayIdx1_ = other.bayIdx1_;
      gUID1_ = other.gUID1_;
      toastDescription1_ = other.toastDescription1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ReadyMechDataContract Clone() {
      // Goes through the copy constructor, so the clone is deep for nested messages and
      // independent of this instance.
      return new WorkOrderEntry_ReadyMechDataContract(this);
    }

    /// <summary>
    /// The field number combines with wire type 2 (length-delimited) to form tag 10 = 1 &lt;&lt; 3
    /// | 2, which WriteTo and MergeFrom hard-code. Changing this constant alone therefore leaves
    /// the encoding as it is.
    /// </summary>
    public const int MechJson1FieldNumber = 1;
    /// <summary>
    /// Strings start as "" rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom can read them without a null test.
    /// </summary>
    private string mechJson1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechJson1 {
      get { return mechJson1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule the
        // other methods depend on. Assign "" to clear the field.
        mechJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Int fields use wire type 0 (varint), so this field's tag is 16 = 2 &lt;&lt; 3 | 0.
    /// </summary>
    public const int CBillCost1FieldNumber = 2;
    private int cBillCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CBillCost1 {
      get { return cBillCost1_; }
      set {
        cBillCost1_ = value;
      }
    }

    public const int PaidCost1FieldNumber = 3;
    private int paidCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    public const int Cost1FieldNumber = 4;
    private int cost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>
    /// Bools are varints too: tag 40 = 5 &lt;&lt; 3 | 0.
    /// </summary>
    public const int IsMechLabComplete1FieldNumber = 5;
    private bool isMechLabComplete1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMechLabComplete1 {
      get { return isMechLabComplete1_; }
      set {
        isMechLabComplete1_ = value;
      }
    }

    public const int MechID1FieldNumber = 6;
    private string mechID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechID1 {
      get { return mechID1_; }
      set {
        mechID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Type1FieldNumber = 7;
    /// <summary>
    /// Nested message fields start as null, and null is what marks them absent. An empty but
    /// non-null EnumMember is still written, as tag 58 followed by a zero length.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        // Unlike the string setters, this accepts null, which clears the field.
        type1_ = value;
      }
    }

    public const int ID1FieldNumber = 8;
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Description1FieldNumber = 9;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SubEntries1FieldNumber = 10;
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    /// <summary>
    /// SubEntries1 and Parent1 carry ObsoleteAttribute, yet they are copied, compared, hashed,
    /// written and merged exactly like Type1.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    public const int Parent1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass parent1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    /// <summary>
    /// Tag 96 = 12 &lt;&lt; 3 | 0 in WriteTo and MergeFrom.
    /// </summary>
    public const int BayIdx1FieldNumber = 12;
    private int bayIdx1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BayIdx1 {
      get { return bayIdx1_; }
      set {
        bayIdx1_ = value;
      }
    }

    public const int GUID1FieldNumber = 13;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Tag 114 = 14 &lt;&lt; 3 | 2, the highest tag here and still below 128, so it fits in the
    /// single byte that CalculateSize assumes.
    /// </summary>
    public const int ToastDescription1FieldNumber = 14;
    private string toastDescription1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ToastDescription1 {
      get { return toastDescription1_; }
      set {
        toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for an object of any other type, and the typed overload returns
      // false for null.
      return Equals(other as WorkOrderEntry_ReadyMechDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_ReadyMechDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MechJson1 != other.MechJson1) return false;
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
      if (BayIdx1 != other.BayIdx1) return false;
      if (GUID1 != other.GUID1) return false;
      if (ToastDescription1 != other.ToastDescription1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MechJson1.Length != 0) hash ^= MechJson1.GetHashCode();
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
      if (BayIdx1 != 0) hash ^= BayIdx1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (ToastDescription1.Length != 0) hash ^= ToastDescription1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MechJson1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(MechJson1);
      }
      if (CBillCost1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CBillCost1);
      }
      if (PaidCost1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PaidCost1);
      }
      if (Cost1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Cost1);
      }
      if (IsMechLabComplete1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsMechLabComplete1);
      }
      if (MechID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(MechID1);
      }
      if (type1_ != null) {
        // Nested messages are length-delimited: tag 58 = 7 << 3 | 2, then the nested CalculateSize
        // result as a varint, then the nested bytes.
        output.WriteRawTag(58);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ID1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Description1);
      }
      if (subEntries1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(SubEntries1);
      }
      if (parent1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Parent1);
      }
      if (BayIdx1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(BayIdx1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(ToastDescription1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MechJson1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechJson1);
      }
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
        // A bool always encodes as one byte, so the tag byte plus one.
        size += 1 + 1;
      }
      if (MechID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechID1);
      }
      if (type1_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body, so
        // an empty but present Type1 still adds 1 + 1 = 2.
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
      if (BayIdx1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BayIdx1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkOrderEntry_ReadyMechDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MechJson1.Length != 0) {
        MechJson1 = other.MechJson1;
      }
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
      // Nested messages are merged recursively rather than replaced. An empty instance is created
      // when this side has none, and other's fields are merged into it. Fields set only on this
      // side survive, and other's nested object is never shared by reference.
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
      if (other.BayIdx1 != 0) {
        BayIdx1 = other.BayIdx1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.ToastDescription1.Length != 0) {
        ToastDescription1 = other.ToastDescription1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are consumed and discarded, not stored. This includes a known
            // field number sent with another wire type, such as field 1 as a varint (tag 8).
            input.SkipLastField();
            break;
          case 10: {
            MechJson1 = input.ReadString();
            break;
          }
          case 16: {
            CBillCost1 = input.ReadInt32();
            break;
          }
          case 24: {
            PaidCost1 = input.ReadInt32();
            break;
          }
          case 32: {
            Cost1 = input.ReadInt32();
            break;
          }
          case 40: {
            IsMechLabComplete1 = input.ReadBool();
            break;
          }
          case 50: {
            MechID1 = input.ReadString();
            break;
          }
          case 58: {
            // ReadMessage fills an existing object, so a missing nested message gets a fresh
            // instance first; an existing one is reused so that repeated occurrences merge into
            // it.
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 66: {
            ID1 = input.ReadString();
            break;
          }
          case 74: {
            Description1 = input.ReadString();
            break;
          }
          case 82: {
            if (subEntries1_ == null) {
              subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(subEntries1_);
            break;
          }
          case 90: {
            if (parent1_ == null) {
              parent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(parent1_);
            break;
          }
          case 96: {
            BayIdx1 = input.ReadInt32();
            break;
          }
          case 106: {
            GUID1 = input.ReadString();
            break;
          }
          case 114: {
            ToastDescription1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class WorkOrderEntry_MedBayGenericDataContract : pb::IMessage<WorkOrderEntry_MedBayGenericDataContract> {
    /// <summary>
    /// Same factory pattern as the class above: every parse begins with a new default instance.
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_MedBayGenericDataContract> _parser = new pb::MessageParser<WorkOrderEntry_MedBayGenericDataContract>(() => new WorkOrderEntry_MedBayGenericDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkOrderEntry_MedBayGenericDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 415 in the same descriptor list, the entry right after the one used by the class
      // above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[415]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_MedBayGenericDataContract() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_MedBayGenericDataContract(WorkOrderEntry_MedBayGenericDataContract other) : this() {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_MedBayGenericDataContract Clone() {
      return new WorkOrderEntry_MedBayGenericDataContract(this);
    }

    /// <summary>
    /// Same-named fields carry different numbers in the two classes: PaidCost1 is field 1 here (tag
    /// 8) but field 3 above. Bytes written by one class decode into other fields of the other. For
    /// instance, the class above writes CBillCost1 with tag 16, which this class reads as Cost1.
    /// </summary>
    public const int PaidCost1FieldNumber = 1;
    private int paidCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    public const int Cost1FieldNumber = 2;
    private int cost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>
    /// Type1 is field 3 here, giving tag 26 = 3 &lt;&lt; 3 | 2 instead of 58.
    /// </summary>
    public const int Type1FieldNumber = 3;
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    public const int ID1FieldNumber = 4;
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Description1FieldNumber = 5;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SubEntries1FieldNumber = 6;
    /// <summary>
    /// Same obsolete marking as above, with the same full handling in every method.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    public const int Parent1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass parent1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    /// <summary>
    /// Tag 66 = 8 &lt;&lt; 3 | 2, the same tag that ID1 uses in the class above.
    /// </summary>
    public const int GUID1FieldNumber = 8;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ToastDescription1FieldNumber = 9;
    private string toastDescription1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ToastDescription1 {
      get { return toastDescription1_; }
      set {
        toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns objects of other types into null, which compares unequal.
      return Equals(other as WorkOrderEntry_MedBayGenericDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_MedBayGenericDataContract other) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PaidCost1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PaidCost1);
      }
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkOrderEntry_MedBayGenericDataContract other) {
      if (other == null) {
        return;
      }
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      // Creates an empty instance when needed and merges into it, so the result owns its own
      // nested object.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
            // ReadMessage needs an existing target, so one is created on first sight and reused
            // for later occurrences, which merge into it.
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
