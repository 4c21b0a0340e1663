/*
 * Holds twenty fields (three costs, several identifier and text strings, enum-member and
 * nested-class submessages, a flag and a slot number) and converts them to and from the protobuf
 * binary wire format through Google.Protobuf's CodedOutputStream and CodedInputStream. WriteTo and
 * CalculateSize walk the fields in the same order under the same non-default tests, so the size
 * the library uses for a length prefix matches the bytes actually written.
 * MergeFrom(CodedInputStream) reverses this by switching on each tag it reads. Clone, the copy
 * constructor and MergeFrom(other) copy or overlay values with submessages deep-copied, Equals
 * compares all twenty fields, and GetHashCode mixes in the non-default ones. All members share
 * only the private backing fields, and a field holding its default (0, false, empty string or
 * null) counts as absent and is never written. Warning 0612, one of the three turned off here,
 * would otherwise flag the class's own use of its Obsolete-marked SubEntries1 and Parent1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed message type: each property sits over one private backing field, and the public const
  /// beside each property gives the protobuf field number that WriteTo, CalculateSize and both
  /// MergeFrom overloads use for it.
  /// </summary>
  public sealed class WorkOrderEntry_InstallComponentDataContract : pb::IMessage<WorkOrderEntry_InstallComponentDataContract> {
    /// <summary>
    /// One shared parser for all callers: its factory makes an empty instance, which the library
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_InstallComponentDataContract> _parser = new pb::MessageParser<WorkOrderEntry_InstallComponentDataContract>(() => new WorkOrderEntry_InstallComponentDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkOrderEntry_InstallComponentDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by position in the descriptor list held by DataObjectsReflection, so
      // this index must stay in step with the order of message types in that reflection data.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[413]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit IMessage member that hands back the same static descriptor, so code holding only
      // the interface sees the same metadata.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_InstallComponentDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_InstallComponentDataContract(WorkOrderEntry_InstallComponentDataContract other) : this() {
      // Scalars are copied by value and strings by reference, which is enough because strings
      // cannot change; submessage fields are cloned below so that later edits to the copy never
      // reach the original.
      cBillCost1_ = other.cBillCost1_;
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      mechComponentID1_ = other.mechComponentID1_;
      // Each submessage is cloned only when present; a null stays null, so an absent field in the
      // source stays absent in the copy.
      ComponentType1 = other.componentType1_ != null ? other.ComponentType1.Clone() : null;
      componentSimGameUID1_ = other.componentSimGameUID1_;
      DamageLevel1 = other.damageLevel1_ != null ? other.DamageLevel1.Clone() : null;
      DesiredLocation1 = other.desiredLocation1_ != null ? other.DesiredLocation1.Clone() : null;
      PreviousLocation1 = other.previousLocation1_ != null ? other.PreviousLocation1.Clone() : null;
      isMechLabComplete1_ = other.isMechLabComplete1_;
      mechID1_ = other.mechID1_;
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
      Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
      gUID1_ = other.gUID1_;
      MechComponentRef1 = other.mechComponentRef1_ != null ? other.MechComponentRef1.Clone() : null;
      hardpointSlot1_ = other.hardpointSlot1_;
      toastDescription1_ = other.toastDescription1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_InstallComponentDataContract Clone() {
      // Deep copy through the copy constructor: nested EnumMember, FlattenedArray and NestedClass
      // values are new instances, not shared ones.
      return new WorkOrderEntry_InstallComponentDataContract(this);
    }

    /// <summary>Field number for the "CBillCost1" field.</summary>
    public const int CBillCost1FieldNumber = 1;
    /// <summary>
    /// Int fields default to 0, and 0 is never serialized, so a reader cannot tell an explicit 0
    /// from a field that was never set.
    /// </summary>
    private int cBillCost1_;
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
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>Field number for the "MechComponentID1" field.</summary>
    public const int MechComponentID1FieldNumber = 4;
    /// <summary>
    /// String fields start as "" rather than null, and the setter passes values through
    /// CheckNotNull, which throws ArgumentNullException on null; this lets Equals, GetHashCode and
    /// WriteTo read .Length without a null test.
    /// </summary>
    private string mechComponentID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechComponentID1 {
      get { return mechComponentID1_; }
      set {
        mechComponentID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ComponentType1" field.</summary>
    public const int ComponentType1FieldNumber = 5;
    /// <summary>
    /// Submessage fields start null, meaning absent, and the setter accepts null, so clearing a
    /// field is done by assigning null.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember componentType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ComponentType1 {
      get { return componentType1_; }
      set {
        componentType1_ = value;
      }
    }

    /// <summary>Field number for the "ComponentSimGameUID1" field.</summary>
    public const int ComponentSimGameUID1FieldNumber = 6;
    private string componentSimGameUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ComponentSimGameUID1 {
      get { return componentSimGameUID1_; }
      set {
        componentSimGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DamageLevel1" field.</summary>
    public const int DamageLevel1FieldNumber = 7;
    private global::BattleTech.DataObjects.EnumMember damageLevel1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DamageLevel1 {
      get { return damageLevel1_; }
      set {
        damageLevel1_ = value;
      }
    }

    /// <summary>Field number for the "DesiredLocation1" field.</summary>
    public const int DesiredLocation1FieldNumber = 8;
    private global::BattleTech.DataObjects.EnumMember desiredLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DesiredLocation1 {
      get { return desiredLocation1_; }
      set {
        desiredLocation1_ = value;
      }
    }

    /// <summary>Field number for the "PreviousLocation1" field.</summary>
    public const int PreviousLocation1FieldNumber = 9;
    private global::BattleTech.DataObjects.EnumMember previousLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember PreviousLocation1 {
      get { return previousLocation1_; }
      set {
        previousLocation1_ = value;
      }
    }

    /// <summary>Field number for the "IsMechLabComplete1" field.</summary>
    public const int IsMechLabComplete1FieldNumber = 10;
    /// <summary>
    /// False is the default and is left off the wire, just as 0 is for the int fields.
    /// </summary>
    private bool isMechLabComplete1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMechLabComplete1 {
      get { return isMechLabComplete1_; }
      set {
        isMechLabComplete1_ = value;
      }
    }

    /// <summary>Field number for the "MechID1" field.</summary>
    public const int MechID1FieldNumber = 11;
    private string mechID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechID1 {
      get { return mechID1_; }
      set {
        mechID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 12;
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 13;
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 14;
    private string description1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SubEntries1" field.</summary>
    public const int SubEntries1FieldNumber = 15;
    /// <summary>
    /// Still written, read, compared, hashed and merged as field 15 like any other submessage; the
    /// Obsolete mark affects only callers outside this class.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    /// <summary>Field number for the "Parent1" field.</summary>
    public const int Parent1FieldNumber = 16;
    /// <summary>
    /// Field 16, the first field whose tag needs two bytes on the wire (see WriteTo).
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass parent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 17;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MechComponentRef1" field.</summary>
    public const int MechComponentRef1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass mechComponentRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MechComponentRef1 {
      get { return mechComponentRef1_; }
      set {
        mechComponentRef1_ = value;
      }
    }

    /// <summary>Field number for the "HardpointSlot1" field.</summary>
    public const int HardpointSlot1FieldNumber = 19;
    /// <summary>
    /// Field 19: plain int with no range check; a negative value is accepted and serializes as a
    /// ten-byte varint.
    /// </summary>
    private int hardpointSlot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HardpointSlot1 {
      get { return hardpointSlot1_; }
      set {
        hardpointSlot1_ = value;
      }
    }

    /// <summary>Field number for the "ToastDescription1" field.</summary>
    public const int ToastDescription1FieldNumber = 20;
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
      // The as-cast turns an object of any other type into null, which the typed overload below
      // answers with false.
      return Equals(other as WorkOrderEntry_InstallComponentDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_InstallComponentDataContract other) {
      // Null is never equal, and the same reference is equal at once without looking at any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars and strings are compared by value (string != is an ordinal comparison);
      // submessages go through object.Equals, which treats two nulls as equal and null against
      // non-null as different.
      if (CBillCost1 != other.CBillCost1) return false;
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      if (MechComponentID1 != other.MechComponentID1) return false;
      if (!object.Equals(ComponentType1, other.ComponentType1)) return false;
      if (ComponentSimGameUID1 != other.ComponentSimGameUID1) return false;
      if (!object.Equals(DamageLevel1, other.DamageLevel1)) return false;
      if (!object.Equals(DesiredLocation1, other.DesiredLocation1)) return false;
      if (!object.Equals(PreviousLocation1, other.PreviousLocation1)) return false;
      if (IsMechLabComplete1 != other.IsMechLabComplete1) return false;
      if (MechID1 != other.MechID1) return false;
      if (!object.Equals(Type1, other.Type1)) return false;
      if (ID1 != other.ID1) return false;
      if (Description1 != other.Description1) return false;
      if (!object.Equals(SubEntries1, other.SubEntries1)) return false;
      if (!object.Equals(Parent1, other.Parent1)) return false;
      if (GUID1 != other.GUID1) return false;
      if (!object.Equals(MechComponentRef1, other.MechComponentRef1)) return false;
      if (HardpointSlot1 != other.HardpointSlot1) return false;
      if (ToastDescription1 != other.ToastDescription1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field not at its default, mirroring the tests in
      // WriteTo, so messages that Equals calls equal also hash equal. Example: only CBillCost1 = 5
      // set gives 1 ^ 5 = 4, since an int hashes to itself.
      int hash = 1;
      if (CBillCost1 != 0) hash ^= CBillCost1.GetHashCode();
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      if (MechComponentID1.Length != 0) hash ^= MechComponentID1.GetHashCode();
      if (componentType1_ != null) hash ^= ComponentType1.GetHashCode();
      if (ComponentSimGameUID1.Length != 0) hash ^= ComponentSimGameUID1.GetHashCode();
      if (damageLevel1_ != null) hash ^= DamageLevel1.GetHashCode();
      if (desiredLocation1_ != null) hash ^= DesiredLocation1.GetHashCode();
      if (previousLocation1_ != null) hash ^= PreviousLocation1.GetHashCode();
      if (IsMechLabComplete1 != false) hash ^= IsMechLabComplete1.GetHashCode();
      if (MechID1.Length != 0) hash ^= MechID1.GetHashCode();
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (subEntries1_ != null) hash ^= SubEntries1.GetHashCode();
      if (parent1_ != null) hash ^= Parent1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (mechComponentRef1_ != null) hash ^= MechComponentRef1.GetHashCode();
      if (HardpointSlot1 != 0) hash ^= HardpointSlot1.GetHashCode();
      if (ToastDescription1.Length != 0) hash ^= ToastDescription1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the JSON form from JsonFormatter's diagnostic output, meant for logs and debugging
      // rather than for reading back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each skipped when at its default. Each
      // tag is (field number << 3) | wire type: here 8 = (1 << 3) | 0, field 1 as a varint.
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
        // 34 = (4 << 3) | 2: wire type 2 is length-delimited, so the string is written as a byte
        // length followed by its UTF-8 bytes.
        output.WriteRawTag(34);
        output.WriteString(MechComponentID1);
      }
      if (componentType1_ != null) {
        // 42 = (5 << 3) | 2; WriteMessage writes the submessage's CalculateSize result as a length
        // prefix and then its own WriteTo bytes.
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
      if (desiredLocation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(DesiredLocation1);
      }
      if (previousLocation1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(PreviousLocation1);
      }
      if (IsMechLabComplete1 != false) {
        // 80 = (10 << 3) | 0; this block only runs for true, so the value written is always 1.
        output.WriteRawTag(80);
        output.WriteBool(IsMechLabComplete1);
      }
      if (MechID1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(MechID1);
      }
      if (type1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(ID1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Description1);
      }
      if (subEntries1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(SubEntries1);
      }
      if (parent1_ != null) {
        // Field 16 gives tag (16 << 3) | 2 = 130, which is above 127, so its varint takes two
        // bytes: 130 & 127 = 2 with the continuation bit set gives 130, then 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Parent1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(GUID1);
      }
      if (mechComponentRef1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(MechComponentRef1);
      }
      if (HardpointSlot1 != 0) {
        // 152 = (19 << 3) | 0 with the same two-byte varint split; varint wire type because the
        // value is an int.
        output.WriteRawTag(152, 1);
        output.WriteInt32(HardpointSlot1);
      }
      if (ToastDescription1.Length != 0) {
        output.WriteRawTag(162, 1);
        // 162 = (20 << 3) | 2, the last and highest field, as a length-delimited string.
        output.WriteString(ToastDescription1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo condition for condition: when this message is nested inside another,
      // the parent writes this total as its length prefix before calling WriteTo, so any mismatch
      // corrupts the stream for readers.
      int size = 0;
      if (CBillCost1 != 0) {
        // The leading 1 is the tag byte for fields 1 to 15. Example: CBillCost1 = 300 takes a
        // two-byte varint, so this adds 1 + 2 = 3; a negative value takes ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CBillCost1);
      }
      if (PaidCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (MechComponentID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, so non-ASCII text
        // adds more than one byte per character.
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
      if (desiredLocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DesiredLocation1);
      }
      if (previousLocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PreviousLocation1);
      }
      if (IsMechLabComplete1 != false) {
        // Tag byte plus one varint byte, since true always encodes as the single byte 1.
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
        // From field 16 on, the tag takes two bytes (see WriteTo), hence 2 instead of 1 for the
        // rest of the fields.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Parent1);
      }
      if (GUID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (mechComponentRef1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MechComponentRef1);
      }
      if (HardpointSlot1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(HardpointSlot1);
      }
      if (ToastDescription1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkOrderEntry_InstallComponentDataContract other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can set a field but never reset it to 0, "",
      // or false.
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
      if (other.componentType1_ != null) {
        // If the source has the submessage, an empty target is created when needed and the two are
        // merged recursively, so subfields already set here survive unless the source sets them.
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
      if (other.desiredLocation1_ != null) {
        if (desiredLocation1_ == null) {
          desiredLocation1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DesiredLocation1.MergeFrom(other.DesiredLocation1);
      }
      if (other.previousLocation1_ != null) {
        if (previousLocation1_ == null) {
          previousLocation1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        PreviousLocation1.MergeFrom(other.PreviousLocation1);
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
      if (other.mechComponentRef1_ != null) {
        if (mechComponentRef1_ == null) {
          mechComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MechComponentRef1.MergeFrom(other.MechComponentRef1);
      }
      if (other.HardpointSlot1 != 0) {
        HardpointSlot1 = other.HardpointSlot1;
      }
      if (other.ToastDescription1.Length != 0) {
        ToastDescription1 = other.ToastDescription1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the stream or of the current length limit, which ends the
      // loop; each case then reads exactly the payload its tag announced.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed here, including known field numbers arriving with an unexpected wire
            // type, are skipped and not kept, so writing this message back out drops them.
            input.SkipLastField();
            break;
          case 8: {
            // When a scalar field occurs more than once in the input, the last value read wins.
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
            // Goes through the property setter, so the string passes the same null check as any
            // other assignment.
            MechComponentID1 = input.ReadString();
            break;
          }
          case 42: {
            // A submessage that appears more than once is merged into the same instance rather
            // than replaced, matching MergeFrom(other).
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
          case 66: {
            if (desiredLocation1_ == null) {
              desiredLocation1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(desiredLocation1_);
            break;
          }
          case 74: {
            if (previousLocation1_ == null) {
              previousLocation1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(previousLocation1_);
            break;
          }
          case 80: {
            IsMechLabComplete1 = input.ReadBool();
            break;
          }
          case 90: {
            MechID1 = input.ReadString();
            break;
          }
          case 98: {
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 106: {
            ID1 = input.ReadString();
            break;
          }
          case 114: {
            Description1 = input.ReadString();
            break;
          }
          case 122: {
            if (subEntries1_ == null) {
              subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(subEntries1_);
            break;
          }
          // ReadTag decodes the whole varint, so the two bytes 130, 1 that WriteTo emitted arrive
          // here as the single value 130.
          case 130: {
            if (parent1_ == null) {
              parent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(parent1_);
            break;
          }
          case 138: {
            GUID1 = input.ReadString();
            break;
          }
          case 146: {
            if (mechComponentRef1_ == null) {
              mechComponentRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(mechComponentRef1_);
            break;
          }
          // 152 is field 19 as a varint; a value too large for an int is cut down to its low 32
          // bits by ReadInt32.
          case 152: {
            HardpointSlot1 = input.ReadInt32();
            break;
          }
          // Last known field; anything after it falls to the default case and is skipped.
          case 162: {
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
