/*
 * Holds one armor-change work order for a mech as a protobuf message and converts it to and from
 * the protobuf wire format. Its data is fifteen fields: costs, target front and rear armor, flags,
 * string identifiers, and four nested messages. WriteTo and CalculateSize walk the fields in the
 * same order and apply the same "skip if default" tests, so the size they report matches the bytes
 * actually written. The two MergeFrom overloads fill an instance either from another instance or
 * from an input stream, and the static parser uses the stream overload to build new instances.
 * Clone, Equals and GetHashCode all cover the same fifteen fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  ///Holds information about a request to modify a mech's armor.
  /// </summary>
  public sealed class WorkOrderEntry_ModifyMechArmorDataContract : pb::IMessage<WorkOrderEntry_ModifyMechArmorDataContract> {
    /// <summary>
    /// The factory lambda supplies an empty instance, which the parser then fills by calling
    /// MergeFrom(CodedInputStream) on it.
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_ModifyMechArmorDataContract> _parser = new pb::MessageParser<WorkOrderEntry_ModifyMechArmorDataContract>(() => new WorkOrderEntry_ModifyMechArmorDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkOrderEntry_ModifyMechArmorDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the reflection class's list of message
      // types, so this index must stay in step with the order of that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[410]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member returns the same static descriptor, so code that only holds
      // an IMessage sees the same metadata as code using the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ModifyMechArmorDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ModifyMechArmorDataContract(WorkOrderEntry_ModifyMechArmorDataContract other) : this() {
      // Scalar and string fields are copied by value; strings are immutable, so sharing them
      // between the two instances is harmless.
      cBillCost1_ = other.cBillCost1_;
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      // Each nested message goes through its own Clone, so editing the copy's Location1 does not
      // reach back into the source; a null source field stays null.
      Location1 = other.location1_ != null ? other.Location1.Clone() : null;
      desiredFrontArmor1_ = other.desiredFrontArmor1_;
      desiredRearArmor1_ = other.desiredRearArmor1_;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_ModifyMechArmorDataContract Clone() {
      // Delegates to the copy constructor, so any new field has to be added there for Clone to
      // carry it.
      return new WorkOrderEntry_ModifyMechArmorDataContract(this);
    }

    /// <summary>Field number for the "CBillCost1" field.</summary>
    public const int CBillCost1FieldNumber = 1;
    /// <summary>
    /// Like the other int fields, it defaults to 0, and 0 is treated as "not set": it is neither
    /// written nor merged, and it does not change the hash.
    /// </summary>
    private int cBillCost1_;
    /// <summary>
    ///Cbill Cost
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CBillCost1 {
      get { return cBillCost1_; }
      set {
        cBillCost1_ = value;
      }
    }

    /// <summary>Field number for the "PaidCost1" field.</summary>
    public const int PaidCost1FieldNumber = 2;
    private int paidCost1_;
    /// <summary>
    ///Paid Cost
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    /// <summary>Field number for the "Cost1" field.</summary>
    public const int Cost1FieldNumber = 3;
    private int cost1_;
    /// <summary>
    ///Cost
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>Field number for the "Location1" field.</summary>
    public const int Location1FieldNumber = 4;
    /// <summary>
    /// A null value here means the field is absent; WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all check the backing field for null before touching it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember location1_;
    /// <summary>
    ///Location
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Location1 {
      get { return location1_; }
      set {
        location1_ = value;
      }
    }

    /// <summary>Field number for the "DesiredFrontArmor1" field.</summary>
    public const int DesiredFrontArmor1FieldNumber = 5;
    private int desiredFrontArmor1_;
    /// <summary>
    ///Desired front armor
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DesiredFrontArmor1 {
      get { return desiredFrontArmor1_; }
      set {
        desiredFrontArmor1_ = value;
      }
    }

    /// <summary>Field number for the "DesiredRearArmor1" field.</summary>
    public const int DesiredRearArmor1FieldNumber = 6;
    private int desiredRearArmor1_;
    /// <summary>
    ///Desired rear armor
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DesiredRearArmor1 {
      get { return desiredRearArmor1_; }
      set {
        desiredRearArmor1_ = value;
      }
    }

    /// <summary>Field number for the "IsMechLabComplete1" field.</summary>
    public const int IsMechLabComplete1FieldNumber = 7;
    private bool isMechLabComplete1_;
    /// <summary>
    ///Whether the mech lab work is complete.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMechLabComplete1 {
      get { return isMechLabComplete1_; }
      set {
        isMechLabComplete1_ = value;
      }
    }

    /// <summary>Field number for the "MechID1" field.</summary>
    public const int MechID1FieldNumber = 8;
    /// <summary>
    /// Starts as the empty string and the setter refuses null, so every string field is always
    /// non-null and other members can read .Length without a null check.
    /// </summary>
    private string mechID1_ = "";
    /// <summary>
    ///ID of the mech in the mechlab
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechID1 {
      get { return mechID1_; }
      set {
        // A null value throws ArgumentNullException. Passing "" is how a caller clears the field,
        // and an empty string is then left out of the serialized output.
        mechID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 9;
    private global::BattleTech.DataObjects.EnumMember type1_;
    /// <summary>
    ///Work order type
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 10;
    private string iD1_ = "";
    /// <summary>
    ///Work order ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 11;
    private string description1_ = "";
    /// <summary>
    ///Full description of the work order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubEntries1" field.</summary>
    public const int SubEntries1FieldNumber = 12;
    /// <summary>
    /// The property is marked with ObsoleteAttribute, yet the field is still copied, compared,
    /// hashed, written and merged like the other nested messages.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    /// <summary>
    ///Supporting entries of this entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    /// <summary>Field number for the "Parent1" field.</summary>
    public const int Parent1FieldNumber = 13;
    private global::BattleTech.DataObjects.NestedClass parent1_;
    /// <summary>
    ///Parent entry
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 14;
    private string gUID1_ = "";
    /// <summary>
    ///Gets or sets the GUID.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ToastDescription1" field.</summary>
    public const int ToastDescription1FieldNumber = 15;
    private string toastDescription1_ = "";
    /// <summary>
    ///Gets or sets the toast description.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ToastDescription1 {
      get { return toastDescription1_; }
      set {
        toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any object of another type into null, and the typed overload returns
      // false for null.
      return Equals(other as WorkOrderEntry_ModifyMechArmorDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_ModifyMechArmorDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A reference to the same instance short-circuits to true without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CBillCost1 != other.CBillCost1) return false;
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, and
      // otherwise defers to the nested message's own Equals.
      if (!object.Equals(Location1, other.Location1)) return false;
      if (DesiredFrontArmor1 != other.DesiredFrontArmor1) return false;
      if (DesiredRearArmor1 != other.DesiredRearArmor1) return false;
      if (IsMechLabComplete1 != other.IsMechLabComplete1) return false;
      // String != compares contents ordinally, not references, so two separately read copies of
      // the same ID count as equal.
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
      // Starts from 1 and XORs in only fields that differ from their defaults. A default field
      // leaves the hash unchanged, which stays consistent with Equals because two equal instances
      // have the same defaults.
      int hash = 1;
      if (CBillCost1 != 0) hash ^= CBillCost1.GetHashCode();
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      // Tests the backing field rather than the property only to check for absence; a present but
      // empty nested message still contributes its own hash.
      if (location1_ != null) hash ^= Location1.GetHashCode();
      if (DesiredFrontArmor1 != 0) hash ^= DesiredFrontArmor1.GetHashCode();
      if (DesiredRearArmor1 != 0) hash ^= DesiredRearArmor1.GetHashCode();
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
      // Produces the JSON form of the message for logging and debugging, not for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and a field holding its default (0,
      // false, "" or null) is skipped entirely.
      if (CBillCost1 != 0) {
        // Each tag is (field number << 3) | wire type. Here 8 = (1 << 3) | 0, meaning field 1 as a
        // varint; 16, 24, 40 and 48 follow the same pattern for fields 2, 3, 5 and 6.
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
      if (location1_ != null) {
        // 34 = (4 << 3) | 2, the length-delimited wire type; WriteMessage writes the nested
        // message's byte length first and then its body.
        output.WriteRawTag(34);
        output.WriteMessage(Location1);
      }
      if (DesiredFrontArmor1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DesiredFrontArmor1);
      }
      if (DesiredRearArmor1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DesiredRearArmor1);
      }
      if (IsMechLabComplete1 != false) {
        // 56 = (7 << 3) | 0. Only true is ever written, because false is the default and is
        // skipped above.
        output.WriteRawTag(56);
        output.WriteBool(IsMechLabComplete1);
      }
      if (MechID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(MechID1);
      }
      if (type1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ID1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Description1);
      }
      if (subEntries1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(SubEntries1);
      }
      if (parent1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Parent1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(GUID1);
      }
      if (ToastDescription1.Length != 0) {
        // 122 = (15 << 3) | 2. Field 15 is the highest number whose tag still fits in one byte,
        // which is why every "1 +" in CalculateSize is correct.
        output.WriteRawTag(122);
        output.WriteString(ToastDescription1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo's conditions exactly, because the result is used to size the buffers
      // and length prefixes the written bytes go into.
      int size = 0;
      if (CBillCost1 != 0) {
        // The 1 is the one-byte tag. For example, CBillCost1 = 300 encodes as the varint bytes
        // 0xAC 0x02, so this adds 1 + 2 = 3. A negative value takes 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CBillCost1);
      }
      if (PaidCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (location1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location1);
      }
      if (DesiredFrontArmor1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DesiredFrontArmor1);
      }
      if (DesiredRearArmor1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DesiredRearArmor1);
      }
      if (IsMechLabComplete1 != false) {
        // One byte for tag 56 plus one byte for the value true.
        size += 1 + 1;
      }
      if (MechID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, a
        // 5-character ASCII ID takes 1 + 5, so this adds 7.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkOrderEntry_ModifyMechArmorDataContract other) {
      // Merging null is a no-op, so the instance is left unchanged.
      if (other == null) {
        return;
      }
      // A scalar or string is overwritten only when the source holds a non-default value. A merge
      // therefore cannot reset a field to 0, false or "", and other's zero costs leave this
      // instance's costs in place.
      if (other.CBillCost1 != 0) {
        CBillCost1 = other.CBillCost1;
      }
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      // Nested messages are merged field by field rather than replaced; an empty target is created
      // first so that Location1.MergeFrom has something to merge into.
      if (other.location1_ != null) {
        if (location1_ == null) {
          location1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Location1.MergeFrom(other.Location1);
      }
      if (other.DesiredFrontArmor1 != 0) {
        DesiredFrontArmor1 = other.DesiredFrontArmor1;
      }
      if (other.DesiredRearArmor1 != 0) {
        DesiredRearArmor1 = other.DesiredRearArmor1;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including known field numbers arriving with an unexpected wire type,
            // are skipped and dropped, so they do not survive a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            // If the same scalar tag appears more than once, the last value read wins.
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
          case 34: {
            // A repeated message tag merges into the existing nested instance instead of replacing
            // it, matching what the instance-to-instance MergeFrom does.
            if (location1_ == null) {
              location1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(location1_);
            break;
          }
          case 40: {
            DesiredFrontArmor1 = input.ReadInt32();
            break;
          }
          case 48: {
            DesiredRearArmor1 = input.ReadInt32();
            break;
          }
          case 56: {
            IsMechLabComplete1 = input.ReadBool();
            break;
          }
          case 66: {
            // Goes through the property setter; ReadString returns a non-null string, so the null
            // check does not fire here.
            MechID1 = input.ReadString();
            break;
          }
          case 74: {
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 82: {
            ID1 = input.ReadString();
            break;
          }
          case 90: {
            Description1 = input.ReadString();
            break;
          }
          case 98: {
            if (subEntries1_ == null) {
              subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(subEntries1_);
            break;
          }
          case 106: {
            if (parent1_ == null) {
              parent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(parent1_);
            break;
          }
          case 114: {
            // An empty string read from the stream still replaces the current GUID, unlike
            // MergeFrom(other), which ignores empty strings.
            GUID1 = input.ReadString();
            break;
          }
          case 122: {
            ToastDescription1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
