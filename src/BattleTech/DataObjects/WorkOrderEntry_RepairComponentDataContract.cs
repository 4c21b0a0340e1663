/*
 * Holds one repair work-order entry as a Protocol Buffers message, with costs, component and mech
 * identifiers, a mech-lab completion flag, texts and nested messages. Values reach it through the
 * property setters, a copy or clone, MergeFrom from another instance, or MergeFrom from a
 * CodedInputStream, which the static Parser uses. WriteTo and CalculateSize walk the same sixteen
 * fields in field-number order. Both skip a field whose value is the default: zero, false, an
 * empty string or a null nested message. A default value and an absent field therefore serialize
 * the same way. String fields never hold null, so every Length check in the file can run without a
 * null guard.
 */
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {
  public sealed class WorkOrderEntry_RepairComponentDataContract : pb::IMessage<WorkOrderEntry_RepairComponentDataContract> {

    public const int CBillCost1FieldNumber = 1;
    /// <summary>
    /// Fields 1 to 3 are plain int32 values. Zero means unset: WriteTo omits it and
    /// MergeFrom(other) never copies it.
    /// </summary>
    private int cBillCost1_;

    public const int PaidCost1FieldNumber = 2;
    private int paidCost1_;

    public const int Cost1FieldNumber = 3;
    private int cost1_;

    public const int MechComponentID1FieldNumber = 4;
    private string mechComponentID1_ = "";

    public const int ComponentType1FieldNumber = 5;
    /// <summary>
    /// EnumMember, FlattenedArray and NestedClass fields are nested messages. Here null, not an
    /// empty instance, means the field is absent.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember componentType1_;

    public const int ComponentSimGameUID1FieldNumber = 6;
    private string componentSimGameUID1_ = "";

    public const int DamageLevel1FieldNumber = 7;
    private global::BattleTech.DataObjects.EnumMember damageLevel1_;

    public const int IsMechLabComplete1FieldNumber = 8;
    private bool isMechLabComplete1_;

    public const int MechID1FieldNumber = 9;
    private string mechID1_ = "";

    public const int Type1FieldNumber = 10;
    private global::BattleTech.DataObjects.EnumMember type1_;

    public const int ID1FieldNumber = 11;
    private string iD1_ = "";

    public const int Description1FieldNumber = 12;
    private string description1_ = "";

    public const int SubEntries1FieldNumber = 13;
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;

    public const int Parent1FieldNumber = 14;
    private global::BattleTech.DataObjects.NestedClass parent1_;

    public const int GUID1FieldNumber = 15;
    private string gUID1_ = "";

    public const int ToastDescription1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the only field numbered above 15, so its wire tag takes two bytes instead of
    /// one.
    /// </summary>
    private string toastDescription1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_RepairComponentDataContract() {
    }

    /// <summary>
    /// Strings are assigned by reference, which is enough because .NET strings are immutable.
    /// Nested messages go through their own Clone so the two instances do not share those objects.
    /// A null nested field stays null instead of becoming an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_RepairComponentDataContract(WorkOrderEntry_RepairComponentDataContract other) : this() {
      cBillCost1_ = other.cBillCost1_;
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      mechComponentID1_ = other.mechComponentID1_;
      ComponentType1 = other.componentType1_ != null ? other.ComponentType1.Clone() : null;
      componentSimGameUID1_ = other.componentSimGameUID1_;
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
      isMechLabComplete1_ = other.isMechLabComplete1_;
      mechID1_ = other.mechID1_;
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
      Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
      gUID1_ = other.gUID1_;
      toastDescription1_ = other.toastDescription1_;
    }

    /// <summary>
    /// The parser builds an empty instance through the factory passed to it in _parser, then fills
    /// it from the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkOrderEntry_RepairComponentDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by its position in the shared reflection descriptor's message list, so
      // this index must match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[412]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Delegates to the copy constructor. The clone compares equal to the source until either one
    /// is changed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_RepairComponentDataContract Clone() {
      return new WorkOrderEntry_RepairComponentDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CBillCost1 {
      get { return cBillCost1_; }
      set {
        cBillCost1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechComponentID1 {
      get { return mechComponentID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps the field non-null, which
        // the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom rely on. To clear
        // the field, assign an empty string.
        mechComponentID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ComponentType1 {
      get { return componentType1_; }
      set {
        // Unlike the string setters, this one accepts null, which marks the field absent so it is
        // not written.
        componentType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ComponentSimGameUID1 {
      get { return componentSimGameUID1_; }
      set {
        componentSimGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DamageLevel1 {
      get { return damageLevel1_; }
      set {
        damageLevel1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMechLabComplete1 {
      get { return isMechLabComplete1_; }
      set {
        isMechLabComplete1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechID1 {
      get { return mechID1_; }
      set {
        mechID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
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
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Marked Obsolete, yet still copied, compared, hashed, written and read like every other
    /// nested field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ToastDescription1 {
      get { return toastDescription1_; }
      set {
        toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a non-matching type into null, which the typed overload answers with
      // false.
      return Equals(other as WorkOrderEntry_RepairComponentDataContract);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference. String comparison uses value
    /// equality through the != operator. Nested messages use object.Equals, so two nulls count as
    /// equal, while a null against an empty instance does not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_RepairComponentDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CBillCost1 != other.CBillCost1) return false;
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      if (MechComponentID1 != other.MechComponentID1) return false;
      if (!object.Equals(ComponentType1, other.ComponentType1)) return false;
      if (ComponentSimGameUID1 != other.ComponentSimGameUID1) return false;
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. For example, CBillCost1 = 3
      // with every other field at its default gives 1 ^ 3 = 2. Default fields leave the hash
      // untouched, so an all-default message hashes to 1.
      int hash = 1;
      if (CBillCost1 != 0) hash ^= CBillCost1.GetHashCode();
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      if (MechComponentID1.Length != 0) hash ^= MechComponentID1.GetHashCode();
      if (componentType1_ != null) hash ^= ComponentType1.GetHashCode();
      if (ComponentSimGameUID1.Length != 0) hash ^= ComponentSimGameUID1.GetHashCode();
      if (damageLevel1_ != null) hash ^= DamageLevel1.GetHashCode();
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter. This is meant for
      // logging, not for round-tripping.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left by three, plus the wire type. For example, field 1
    /// as a varint (type 0) is 8, and field 4 as length-delimited (type 2) is 4 * 8 + 2 = 34.
    /// Fields go out in ascending number order, and defaults are skipped to match CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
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
      if (MechComponentID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(MechComponentID1);
      }
      if (componentType1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ComponentType1);
      }
      if (ComponentSimGameUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ComponentSimGameUID1);
      }
      if (damageLevel1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(DamageLevel1);
      }
      if (IsMechLabComplete1 != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsMechLabComplete1);
      }
      if (MechID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(MechID1);
      }
      if (type1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(ID1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Description1);
      }
      if (subEntries1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(SubEntries1);
      }
      if (parent1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(Parent1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        // Field 16 with wire type 2 gives 16 * 8 + 2 = 130. That needs two varint bytes: 130 (low
        // seven bits 2, plus the continuation bit) followed by 1.
        output.WriteRawTag(130, 1);
        output.WriteString(ToastDescription1);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly, or the length prefix that outer messages write for this one
    /// will be wrong. Each present field costs its tag bytes plus its encoded value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CBillCost1 != 0) {
        // The leading 1 is the one-byte tag. ComputeInt32Size counts the varint, and a negative
        // value takes ten bytes because it is sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CBillCost1);
      }
      if (PaidCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (MechComponentID1.Length != 0) {
        // ComputeStringSize covers both the length prefix and the UTF-8 bytes, so a
        // three-character ASCII string adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechComponentID1);
      }
      if (componentType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ComponentType1);
      }
      if (ComponentSimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ComponentSimGameUID1);
      }
      if (damageLevel1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DamageLevel1);
      }
      if (IsMechLabComplete1 != false) {
        // One tag byte plus one byte for the encoded true. False is never written.
        size += 1 + 1;
      }
      if (MechID1.Length != 0) {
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
        // The 2 accounts for the two-byte tag that WriteTo emits for field 16.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
      }
      return size;
    }

    /// <summary>
    /// A null source changes nothing. Non-default scalars and strings in other overwrite this
    /// instance's values, while zero, false or empty values in other never clear anything here. For
    /// example, merging CBillCost1 = 0 over 500 leaves 500.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkOrderEntry_RepairComponentDataContract other) {
      if (other == null) {
        return;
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
      if (other.MechComponentID1.Length != 0) {
        MechComponentID1 = other.MechComponentID1;
      }
      // A nested field present in other is merged into the existing instance rather than replaced.
      // One is created first if this side is null, so fields already set in it survive unless
      // other overrides them.
      if (other.componentType1_ != null) {
        if (componentType1_ == null) {
          componentType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ComponentType1.MergeFrom(other.ComponentType1);
      }
      if (other.ComponentSimGameUID1.Length != 0) {
        ComponentSimGameUID1 = other.ComponentSimGameUID1;
      }
      if (other.damageLevel1_ != null) {
        if (damageLevel1_ == null) {
          damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DamageLevel1.MergeFrom(other.DamageLevel1);
      }
      if (other.IsMechLabComplete1 != false) {
        IsMechLabComplete1 = other.IsMechLabComplete1;
      }
      if (other.MechID1.Length != 0) {
        MechID1 = other.MechID1;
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
    /// Reads tags until ReadTag returns 0 at the end of input. Scalars and strings keep the last
    /// value seen when a field repeats. Nested messages are read into the existing instance, so
    /// repeated occurrences merge, matching MergeFrom(other).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // An unrecognised tag is skipped. Its data is discarded and not kept for a later
          // WriteTo.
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
          // Goes through the property setter, so the value passes the same non-null check as
          // assignment from code.
          case 34: {
            MechComponentID1 = input.ReadString();
            break;
          }
          case 42: {
            // Creating the instance only when it is missing lets a second occurrence of field 5
            // merge into the first instead of replacing it.
            if (componentType1_ == null) {
              componentType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(componentType1_);
            break;
          }
          case 50: {
            ComponentSimGameUID1 = input.ReadString();
            break;
          }
          case 58: {
            if (damageLevel1_ == null) {
              damageLevel1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(damageLevel1_);
            break;
          }
          case 64: {
            IsMechLabComplete1 = input.ReadBool();
            break;
          }
          case 74: {
            MechID1 = input.ReadString();
            break;
          }
          case 82: {
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 90: {
            ID1 = input.ReadString();
            break;
          }
          case 98: {
            Description1 = input.ReadString();
            break;
          }
          case 106: {
            if (subEntries1_ == null) {
              subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(subEntries1_);
            break;
          }
          case 114: {
            if (parent1_ == null) {
              parent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(parent1_);
            break;
          }
          case 122: {
            GUID1 = input.ReadString();
            break;
          }
          // The case label is the decoded tag value 130, not the two raw bytes that carry it on
          // the wire.
          case 130: {
            ToastDescription1 = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// A single static parser. Each parse creates a fresh instance through this factory, so parses
    /// never share message state.
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_RepairComponentDataContract> _parser = new pb::MessageParser<WorkOrderEntry_RepairComponentDataContract>(() => new WorkOrderEntry_RepairComponentDataContract());
  }
}
