/*
 * Holds one work-order entry with three int amounts (PaidCost1, Cost1, CBillCost1), five strings
 * and one optional nested EnumMember message in Type1, and converts it to and from the protobuf
 * binary format. Ints at 0, strings at "" and a null Type1 all count as absent: WriteTo and
 * CalculateSize skip them, GetHashCode leaves them out and MergeFrom(other) does not copy them.
 * WriteTo writes fields in ascending field-number order, and MergeFrom(CodedInputStream) accepts
 * them in any order, keyed by tag. Type1 is the only member cloned or merged recursively; the
 * strings are immutable and simply shared.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class WorkOrderEntry_ArgoUpgradeGenericDataContract : pb::IMessage<WorkOrderEntry_ArgoUpgradeGenericDataContract> {
    /// <summary>
    /// Parsing always starts from a new empty entry created by this factory.
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_ArgoUpgradeGenericDataContract> _parser = new pb::MessageParser<WorkOrderEntry_ArgoUpgradeGenericDataContract>(() => new WorkOrderEntry_ArgoUpgradeGenericDataContract());
    public static pb::MessageParser<WorkOrderEntry_ArgoUpgradeGenericDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in the reflection descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[476]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ArgoUpgradeGenericDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ArgoUpgradeGenericDataContract(WorkOrderEntry_ArgoUpgradeGenericDataContract other) : this() {
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      // Type1 is cloned so the copy and the original do not share a mutable nested message; it
      // goes through the setter, which accepts null.
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      gUID1_ = other.gUID1_;
      upgradeID1_ = other.upgradeID1_;
      cBillCost1_ = other.cBillCost1_;
      toastDescription1_ = other.toastDescription1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ArgoUpgradeGenericDataContract Clone() {
      return new WorkOrderEntry_ArgoUpgradeGenericDataContract(this);
    }

    /// <summary>Field number for the "paidCost1" field.</summary>
    public const int PaidCost1FieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the absent value, so an entry whose PaidCost1 is 0 is written
    /// without this field.
    /// </summary>
    private int paidCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    /// <summary>Field number for the "cost1" field.</summary>
    public const int Cost1FieldNumber = 2;
    private int cost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>Field number for the "type1" field.</summary>
    public const int Type1FieldNumber = 3;
    /// <summary>
    /// Null means Type1 is absent; its setter allows null, unlike the string setters.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 4;
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        // Null is rejected with an exception, so ID1 is never null and the Length checks below
        // need no null test.
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 5;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "upgradeID1" field.</summary>
    public const int UpgradeID1FieldNumber = 7;
    private string upgradeID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UpgradeID1 {
      get { return upgradeID1_; }
      set {
        upgradeID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cBillCost1" field.</summary>
    public const int CBillCost1FieldNumber = 8;
    private int cBillCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CBillCost1 {
      get { return cBillCost1_; }
      set {
        cBillCost1_ = value;
      }
    }

    /// <summary>Field number for the "toastDescription1" field.</summary>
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
      return Equals(other as WorkOrderEntry_ArgoUpgradeGenericDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_ArgoUpgradeGenericDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      // object.Equals handles null on either side before deferring to EnumMember's Equals.
      if (!object.Equals(Type1, other.Type1)) return false;
      if (ID1 != other.ID1) return false;
      if (Description1 != other.Description1) return false;
      if (GUID1 != other.GUID1) return false;
      if (UpgradeID1 != other.UpgradeID1) return false;
      if (CBillCost1 != other.CBillCost1) return false;
      if (ToastDescription1 != other.ToastDescription1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      // A non-null Type1 is hashed even when all its own fields are empty, matching Equals, which
      // tells a null Type1 from an empty one.
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (UpgradeID1.Length != 0) hash ^= UpgradeID1.GetHashCode();
      if (CBillCost1 != 0) hash ^= CBillCost1.GetHashCode();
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
        // Tags are field number << 3 | wire type: ints use wire type 0 (PaidCost1 gives 1<<3 = 8,
        // CBillCost1 gives 8<<3 = 64) and strings and Type1 use wire type 2 (ID1 gives 4<<3|2 =
        // 34).
        output.WriteRawTag(8);
        output.WriteInt32(PaidCost1);
      }
      if (Cost1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cost1);
      }
      if (type1_ != null) {
        // Type1 is written as a length prefix followed by its own encoded fields.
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
      if (GUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GUID1);
      }
      if (UpgradeID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(UpgradeID1);
      }
      if (CBillCost1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CBillCost1);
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
        // One byte covers each tag because every field number here is below 16; ComputeInt32Size
        // gives the varint length, so Cost1 = 150 takes 2 bytes, 3 in all, while any negative
        // value takes 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (type1_ != null) {
        // ComputeMessageSize counts Type1's own encoded size plus the varint holding that length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (ID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID1);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (UpgradeID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UpgradeID1);
      }
      if (CBillCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CBillCost1);
      }
      if (ToastDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkOrderEntry_ArgoUpgradeGenericDataContract other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Non-default values overwrite and defaults are skipped, so merging cannot reset a cost to 0
      // or a string to "".
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      // Type1 is merged into the existing nested message, created empty first if missing, so
      // fields set only on this side survive.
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
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.UpgradeID1.Length != 0) {
        UpgradeID1 = other.UpgradeID1;
      }
      if (other.CBillCost1 != 0) {
        CBillCost1 = other.CBillCost1;
      }
      if (other.ToastDescription1.Length != 0) {
        ToastDescription1 = other.ToastDescription1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag reports the end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so fields this class does not know are lost
            // when the entry is written again.
            input.SkipLastField();
            break;
          case 8: {
            // A scalar read again for a repeated tag replaces the earlier value.
            PaidCost1 = input.ReadInt32();
            break;
          }
          case 16: {
            Cost1 = input.ReadInt32();
            break;
          }
          case 26: {
            // A second Type1 occurrence merges into the first rather than replacing it.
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
            GUID1 = input.ReadString();
            break;
          }
          case 58: {
            UpgradeID1 = input.ReadString();
            break;
          }
          // Tag 64 is field 8, CBillCost1, sent as a varint.
          case 64: {
            CBillCost1 = input.ReadInt32();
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

}

#endregion Designer generated code
