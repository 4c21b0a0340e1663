/*
 * Defines three message classes that implement the Google.Protobuf IMessage contract: one holds
 * six strings, one holds two integers, four strings and two nested EnumMember messages, and one
 * holds an integer and two strings. All three follow the same cycle: property setters store
 * values, WriteTo emits each non-default field as a tag followed by its value in field-number
 * order, CalculateSize predicts exactly how many bytes WriteTo will produce, and
 * MergeFrom(CodedInputStream) reads tags back until the input ends. The static Parser builds an
 * empty instance through the parameterless constructor and fills it through that MergeFrom.
 * Descriptor links each class to an entry in the shared DataObjectsReflection descriptor, which
 * reflection and JSON formatting rely on. Default values (zero, empty string, null sub-message)
 * are never written and never copied by MergeFrom(other), so in every class they mean "not set".
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region messages

  public sealed partial class ContractDataDataContract : pb::IMessage<ContractDataDataContract> {
    /// <summary>
    /// One parser instance serves the whole type; the factory lambda gives it a fresh, empty
    /// message to merge each parsed input into.
    /// </summary>
    private static readonly pb::MessageParser<ContractDataDataContract> _parser = new pb::MessageParser<ContractDataDataContract>(() => new ContractDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContractDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 468 picks this type's entry from the message list of the shared file descriptor. It
      // must match this message's position in that list, or reflection-based code such as ToString
      // would describe the fields of a different type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[468]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractDataDataContract(ContractDataDataContract other) : this() {
      conName1_ = other.conName1_;
      conTarget1_ = other.conTarget1_;
      conEmployer1_ = other.conEmployer1_;
      conLocation1_ = other.conLocation1_;
      conAlly1_ = other.conAlly1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractDataDataContract Clone() {
      // Clone returns an independent message built by the copy constructor; later setter calls on
      // either object do not affect the other.
      return new ContractDataDataContract(this);
    }

    /// <summary>Field number for the "ConName1" field.</summary>
    public const int ConName1FieldNumber = 1;
    /// <summary>
    /// Strings start as empty rather than null. Because of this, every Length test in the class can
    /// run without a null check, and an empty value is treated exactly like an unset one.
    /// </summary>
    private string conName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConName1 {
      get { return conName1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null invariant
        // that the Length tests in WriteTo, CalculateSize, GetHashCode and MergeFrom depend on.
        conName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConTarget1" field.</summary>
    public const int ConTarget1FieldNumber = 2;
    private string conTarget1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConTarget1 {
      get { return conTarget1_; }
      set {
        conTarget1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConEmployer1" field.</summary>
    public const int ConEmployer1FieldNumber = 3;
    private string conEmployer1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConEmployer1 {
      get { return conEmployer1_; }
      set {
        conEmployer1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConLocation1" field.</summary>
    public const int ConLocation1FieldNumber = 4;
    private string conLocation1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConLocation1 {
      get { return conLocation1_; }
      set {
        conLocation1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConAlly1" field.</summary>
    public const int ConAlly1FieldNumber = 5;
    private string conAlly1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConAlly1 {
      get { return conAlly1_; }
      set {
        conAlly1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, and the typed overload answers
      // null with false.
      return Equals(other as ContractDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContractDataDataContract other) {
      // A null argument is never equal. Comparing a message with itself returns true at once,
      // without checking any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string operator compares text by value, so two separate string instances with the same
      // characters count as equal. The first mismatch ends the comparison.
      if (ConName1 != other.ConName1) return false;
      if (ConTarget1 != other.ConTarget1) return false;
      if (ConEmployer1 != other.ConEmployer1) return false;
      if (ConLocation1 != other.ConLocation1) return false;
      if (ConAlly1 != other.ConAlly1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in the hash of each non-empty field. A message whose fields
      // are all empty therefore hashes to 1, and equal messages always hash alike because they
      // skip the same fields.
      int hash = 1;
      if (ConName1.Length != 0) hash ^= ConName1.GetHashCode();
      if (ConTarget1.Length != 0) hash ^= ConTarget1.GetHashCode();
      if (ConEmployer1.Length != 0) hash ^= ConEmployer1.GetHashCode();
      if (ConLocation1.Length != 0) hash ^= ConLocation1.GetHashCode();
      if (ConAlly1.Length != 0) hash ^= ConAlly1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToString returns diagnostic JSON built from the descriptor, so field names in the output
      // come from the descriptor rather than from the property names here.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Following the proto3 rule, a field holding its default is not emitted. An empty string
      // costs no bytes and reads back as empty.
      if (ConName1.Length != 0) {
        // Each tag is (field number << 3) | wire type. Here (1 << 3) | 2 = 10, where 2 means
        // length-delimited. ConTarget1 gives (2 << 3) | 2 = 18, and GUID1 gives (6 << 3) | 2 = 50.
        output.WriteRawTag(10);
        // WriteString writes the UTF-8 byte length as a varint, followed by the UTF-8 bytes
        // themselves.
        output.WriteString(ConName1);
      }
      if (ConTarget1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ConTarget1);
      }
      if (ConEmployer1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ConEmployer1);
      }
      if (ConLocation1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ConLocation1);
      }
      if (ConAlly1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ConAlly1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This method has to mirror WriteTo exactly, with the same fields and the same skip tests.
      // The library sizes output buffers from this result, so a mismatch would give a wrong length
      // prefix or a buffer error.
      int size = 0;
      if (ConName1.Length != 0) {
        // The 1 counts the tag byte; every field number in this class is at most 15, so each tag
        // fits in one varint byte. Example: ConName1 = "abc" gives 1 + (1 length byte + 3 bytes) =
        // 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConName1);
      }
      if (ConTarget1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConTarget1);
      }
      if (ConEmployer1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConEmployer1);
      }
      if (ConLocation1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConLocation1);
      }
      if (ConAlly1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConAlly1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContractDataDataContract other) {
      // Merging from null does nothing and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite fields here, so a merge can never clear a field back to
      // empty. To reset a field, assign "" to its property directly.
      if (other.ConName1.Length != 0) {
        ConName1 = other.ConName1;
      }
      if (other.ConTarget1.Length != 0) {
        ConTarget1 = other.ConTarget1;
      }
      if (other.ConEmployer1.Length != 0) {
        ConEmployer1 = other.ConEmployer1;
      }
      if (other.ConLocation1.Length != 0) {
        ConLocation1 = other.ConLocation1;
      }
      if (other.ConAlly1.Length != 0) {
        ConAlly1 = other.ConAlly1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is nested inside another. Either case ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped instead of causing a failure. This covers field
            // numbers this class lacks and known fields sent with another wire type, because the
            // wire type changes the tag value.
            input.SkipLastField();
            break;
          case 10: {
            // When field 1 occurs more than once in the input, the last value read wins. The
            // property setter is used, so the value still passes the null check.
            ConName1 = input.ReadString();
            break;
          }
          case 18: {
            ConTarget1 = input.ReadString();
            break;
          }
          case 26: {
            ConEmployer1 = input.ReadString();
            break;
          }
          case 34: {
            ConLocation1 = input.ReadString();
            break;
          }
          case 42: {
            ConAlly1 = input.ReadString();
            break;
          }
          case 50: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class WorkOrderEntry_NotificationDataContract : pb::IMessage<WorkOrderEntry_NotificationDataContract> {
    /// <summary>
    /// This is the parser for the notification message, with the same pattern as the first class: a
    /// fresh empty instance is filled through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_NotificationDataContract> _parser = new pb::MessageParser<WorkOrderEntry_NotificationDataContract>(() => new WorkOrderEntry_NotificationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkOrderEntry_NotificationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 469 must match this message's position in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[469]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_NotificationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_NotificationDataContract(WorkOrderEntry_NotificationDataContract other) : this() {
      // Integers and strings are copied directly, but both EnumMember sub-messages are cloned.
      // This way the copy and the original never share a mutable nested object.
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      // The null test is made on the source field, so an unset sub-message stays null in the copy
      // instead of becoming an empty EnumMember.
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      gUID1_ = other.gUID1_;
      // CurrentType1 carries ObsoleteAttribute. This use of it, and the others in Equals,
      // GetHashCode, WriteTo, CalculateSize and MergeFrom, is what the disabled warning 0612
      // silences.
      CurrentType1 = other.currentType1_ != null ? other.CurrentType1.Clone() : null;
      toastDescription1_ = other.toastDescription1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_NotificationDataContract Clone() {
      return new WorkOrderEntry_NotificationDataContract(this);
    }

    /// <summary>Field number for the "PaidCost1" field.</summary>
    public const int PaidCost1FieldNumber = 1;
    /// <summary>
    /// For the integer fields, 0 acts as "not set": it is neither written, hashed nor merged.
    /// </summary>
    private int paidCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaidCost1 {
      get { return paidCost1_; }
      set {
        paidCost1_ = value;
      }
    }

    /// <summary>Field number for the "Cost1" field.</summary>
    public const int Cost1FieldNumber = 2;
    private int cost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 3;
    /// <summary>
    /// Unlike the strings, sub-message fields may be null. Null means absent, and WriteTo,
    /// CalculateSize and GetHashCode test the field for null before using the property.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        // This setter stores null without any check. That is allowed because null simply means the
        // sub-message is absent.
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

    /// <summary>Field number for the "CurrentType1" field.</summary>
    public const int CurrentType1FieldNumber = 7;
    /// <summary>
    /// This second EnumMember field follows the same null-means-absent rule as type1_.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember currentType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.EnumMember CurrentType1 {
      get { return currentType1_; }
      set {
        currentType1_ = value;
      }
    }

    /// <summary>Field number for the "ToastDescription1" field.</summary>
    public const int ToastDescription1FieldNumber = 8;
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
      return Equals(other as WorkOrderEntry_NotificationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_NotificationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // EnumMember's Equals. So an absent sub-message never equals a present, empty one.
      if (!object.Equals(Type1, other.Type1)) return false;
      if (ID1 != other.ID1) return false;
      if (Description1 != other.Description1) return false;
      if (GUID1 != other.GUID1) return false;
      if (!object.Equals(CurrentType1, other.CurrentType1)) return false;
      if (ToastDescription1 != other.ToastDescription1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      // The test is on the field, and the hash is taken only when the sub-message exists, so a
      // null sub-message never causes a NullReferenceException.
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (currentType1_ != null) hash ^= CurrentType1.GetHashCode();
      if (ToastDescription1.Length != 0) hash ^= ToastDescription1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An int of 0 is skipped, so after a round trip a zero cost cannot be told apart from a cost
      // that was never set.
      if (PaidCost1 != 0) {
        // Tag 8 is (1 << 3) | 0, meaning field 1 with the varint wire type. Cost1 uses (2 << 3) |
        // 0 = 16.
        output.WriteRawTag(8);
        output.WriteInt32(PaidCost1);
      }
      if (Cost1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cost1);
      }
      if (type1_ != null) {
        // Tag 26 is (3 << 3) | 2. A nested message is length-delimited, so WriteMessage writes its
        // size first and then its fields.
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
      if (currentType1_ != null) {
        // Tag 58 is (7 << 3) | 2, and tag 66 below is (8 << 3) | 2. Fields are written in
        // ascending number order.
        output.WriteRawTag(58);
        output.WriteMessage(CurrentType1);
      }
      if (ToastDescription1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ToastDescription1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PaidCost1 != 0) {
        // ComputeInt32Size returns the varint length. For example, PaidCost1 = 300 takes 2 bytes,
        // so the field adds 3 in total. Any negative value takes 10 bytes, because int32 is
        // sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (type1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its own CalculateSize
        // result.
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
      if (currentType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentType1);
      }
      if (ToastDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkOrderEntry_NotificationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      // A present sub-message is merged into the existing one, which is created empty first if
      // needed, rather than replacing it. Fields set only on this side therefore survive the
      // merge.
      if (other.type1_ != null) {
        if (type1_ == null) {
          type1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        // Type1 reads type1_, which the branch above guarantees is non-null at this point.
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
      if (other.currentType1_ != null) {
        if (currentType1_ == null) {
          currentType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CurrentType1.MergeFrom(other.CurrentType1);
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
            // When tag 26 appears more than once, the later data merges into the same EnumMember
            // instead of replacing it. This matches how MergeFrom(other) treats sub-messages.
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // ReadMessage reads the length prefix and limits reading to that many bytes while it
            // fills type1_. The inner loop then stops at that limit instead of running into the
            // fields that follow.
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
            // This branch uses the same create-then-merge step as tag 26, applied to the obsolete
            // field number 7.
            if (currentType1_ == null) {
              currentType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentType1_);
            break;
          }
          case 66: {
            ToastDescription1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ActorMovePhaseCompleteDataContract : pb::IMessage<ActorMovePhaseCompleteDataContract> {
    /// <summary>
    /// This is the parser for the move-phase message; it creates an empty instance and merges the
    /// input into it.
    /// </summary>
    private static readonly pb::MessageParser<ActorMovePhaseCompleteDataContract> _parser = new pb::MessageParser<ActorMovePhaseCompleteDataContract>(() => new ActorMovePhaseCompleteDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActorMovePhaseCompleteDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 470 must match this message's position in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[470]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorMovePhaseCompleteDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorMovePhaseCompleteDataContract(ActorMovePhaseCompleteDataContract other) : this() {
      // Every field is an int or an immutable string, so a plain field copy already gives an
      // independent message.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorMovePhaseCompleteDataContract Clone() {
      return new ActorMovePhaseCompleteDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// MessageIndex1 is stored as int32. 0 is its default and is treated as unset.
    /// </summary>
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActorMovePhaseCompleteDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorMovePhaseCompleteDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the method returns at the first difference.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and empty fields add nothing, so a message with every field unset hashes to 1, like
      // the other two classes.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in number order 1 to 3. The reader does not depend on this order,
      // because its switch accepts the tags in any sequence.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Example: MessageIndex1 = 5 takes 1 varint byte plus 1 tag byte, giving 2. A value of -1
        // takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorMovePhaseCompleteDataContract other) {
      if (other == null) {
        return;
      }
      // A MessageIndex1 of 0 in other never overwrites this message's value, so merging cannot set
      // the index back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0. An empty input leaves every field at its default.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input containing extra fields still parses into the
            // three known fields.
            input.SkipLastField();
            break;
          case 8: {
            // Fields may arrive in any order. For example, a stream holding only tag 26 sets
            // AffectedObjectGuid1 alone and leaves the other two fields at 0 and empty.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
