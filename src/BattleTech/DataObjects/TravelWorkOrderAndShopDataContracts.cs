/*
 * Two protobuf messages: a travel work-order entry with costs, an id, texts and three nested
 * messages, and a shop record with six integer fields, a GUID string and five nested
 * FlattenedArray lists. Each class converts to and from the protobuf wire format: CalculateSize
 * and WriteTo walk the fields in the same order with the same skip rules, and
 * MergeFrom(CodedInputStream) reads them back into an existing instance. A field left at its
 * default (0, empty string or null sub-message) is neither written nor merged. Parsing goes
 * through the static Parser, which makes an empty instance and fills it by tag. Clone,
 * MergeFrom(other), Equals and GetHashCode handle the fields one by one.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Message for one work-order entry: two int32 costs, a nested EnumMember, four strings and two
  /// nested messages marked Obsolete. Field numbers run 1 to 9, so every tag fits in one byte.
  /// </summary>
  public sealed class WorkOrderEntry_TravelToSystemDataContract : pb::IMessage<WorkOrderEntry_TravelToSystemDataContract> {
    /// <summary>
    /// One shared parser for the class; its factory gives each parse a new empty instance, and that
    /// instance's MergeFrom(CodedInputStream) then fills it.
    /// </summary>
    private static readonly pb::MessageParser<WorkOrderEntry_TravelToSystemDataContract> _parser = new pb::MessageParser<WorkOrderEntry_TravelToSystemDataContract>(() => new WorkOrderEntry_TravelToSystemDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_TravelToSystemDataContract() {
    }
    /// <summary>
    /// Copy constructor behind Clone. Ints and strings are assigned directly, which is harmless
    /// because strings are immutable. Each non-null sub-message is copied with its own Clone, and a
    /// null one stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_TravelToSystemDataContract(WorkOrderEntry_TravelToSystemDataContract other) : this() {
      paidCost1_ = other.paidCost1_;
      cost1_ = other.cost1_;
      // Checks the backing field of other and not the property. A null sub-message therefore stays
      // null in the copy and does not become an empty instance, so Equals and WriteTo treat the
      // copy the same as the source.
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      iD1_ = other.iD1_;
      description1_ = other.description1_;
      SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
      Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
      gUID1_ = other.gUID1_;
      toastDescription1_ = other.toastDescription1_;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkOrderEntry_TravelToSystemDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type's descriptor by position in the MessageTypes list of
      // DataObjectsReflection. JsonFormatter in ToString uses this descriptor to name and read the
      // fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[420]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage member hands back the same static descriptor, so callers that hold
      // only an IMessage get identical metadata.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkOrderEntry_TravelToSystemDataContract Clone() {
      // Returns a new instance built by the copy constructor. Changing a scalar or string on the
      // clone does not affect the original.
      return new WorkOrderEntry_TravelToSystemDataContract(this);
    }

    /// <summary>
    /// Field numbers are the identity on the wire. Each one is shifted left by three in the tags
    /// that WriteTo and MergeFrom use, so changing a number here without changing both switch
    /// tables breaks round-tripping.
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
        // CheckNotNull throws ArgumentNullException on null, so the string fields never hold null.
        // This is why WriteTo, CalculateSize and GetHashCode can read .Length with no null check.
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

    /// <summary>
    /// SubEntries1 and Parent1 carry the Obsolete attribute, yet this class still copies, compares,
    /// hashes, writes and reads them like every other field.
    /// </summary>
    public const int SubEntries1FieldNumber = 6;
    private global::BattleTech.DataObjects.FlattenedArray subEntries1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SubEntries1 {
      get { return subEntries1_; }
      set {
        subEntries1_ = value;
      }
    }

    public const int Parent1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass parent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass Parent1 {
      get { return parent1_; }
      set {
        parent1_ = value;
      }
    }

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
      // Casts with 'as', so a null or an object of another type becomes null, and the typed
      // overload then returns false.
      return Equals(other as WorkOrderEntry_TravelToSystemDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkOrderEntry_TravelToSystemDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference is equal at once, so no fields are compared.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PaidCost1 != other.PaidCost1) return false;
      if (Cost1 != other.Cost1) return false;
      // object.Equals(a, b) returns true when both are null, false when only one is null, and
      // otherwise calls a.Equals(b). A missing sub-message is therefore not equal to an empty one
      // that is present.
      if (!object.Equals(Type1, other.Type1)) return false;
      // C# string != compares by ordinal value and not by reference.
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
      // Starts at 1 and XORs in the hash of each non-default field. Int32.GetHashCode is the value
      // itself, so equal ints in two fields cancel: PaidCost1 = Cost1 = 5 gives 1 ^ 5 ^ 5 = 1,
      // which is the same as an empty message. Equals still tells such messages apart.
      int hash = 1;
      if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      // Skipping null sub-messages keeps this check matched to Equals, where two null fields count
      // as equal.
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
      // Builds a JSON text of the fields for logs and debugging; this output is not the wire
      // format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3-style presence: a field is written only when it differs from its default, so a
      // message with every field at default writes zero bytes.
      if (PaidCost1 != 0) {
        // Tag 8 is field 1 shifted left by three, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(PaidCost1);
      }
      if (Cost1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Cost1);
      }
      if (type1_ != null) {
        // Tag 26 is field 3 shifted left by three (24) plus wire type 2, length-delimited.
        // WriteMessage writes the nested message's CalculateSize as a length prefix and then the
        // message body.
        output.WriteRawTag(26);
        output.WriteMessage(Type1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(34);
        // WriteString writes a varint byte length and then the UTF-8 bytes.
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
        // Tag 74 is field 9 shifted left by three (72) plus wire type 2.
        output.WriteString(ToastDescription1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must use the same skip tests as WriteTo. A mismatch would give a wrong length prefix when
      // this message is nested inside another one.
      int size = 0;
      if (PaidCost1 != 0) {
        // The leading 1 is the one-byte tag. ComputeInt32Size gives the varint length: 300 needs 2
        // bytes, so the total is 3. A negative value such as -1 is sign-extended to 10 bytes, so
        // the total is 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
      }
      if (Cost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (type1_ != null) {
        // ComputeMessageSize counts the nested message's own size plus the varint that holds that
        // size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (ID1.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. "abc" costs 1 +
        // 3 = 4, or 5 with the tag.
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
    public void MergeFrom(WorkOrderEntry_TravelToSystemDataContract other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // A zero or empty value in other is treated as unset and never overwrites this field, so
      // this merge cannot reset a field to 0 or "".
      if (other.PaidCost1 != 0) {
        PaidCost1 = other.PaidCost1;
      }
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      // Merges sub-messages field by field instead of replacing them. An absent one is first
      // created empty, so the result does not share other's instance.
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
      // ReadTag returns 0 at the end of the input, or at the end of the length limit when this
      // message is read as a nested one, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped and dropped, because the class keeps no
          // unknown-field store; they are lost on re-serialization. A known field number with the
          // wrong wire type, such as field 1 sent with tag 10, also lands here.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // For a repeated scalar tag the last value read wins.
            PaidCost1 = input.ReadInt32();
            break;
          }
          case 16: {
            Cost1 = input.ReadInt32();
            break;
          }
          // A repeated occurrence of a sub-message tag merges into the existing instance. That
          // instance is created only the first time the tag appears.
          case 26: {
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 34: {
            // ReadString never returns null, so the not-null check in the setter passes.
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

  /// <summary>
  /// Message for a shop: six int32 fields (1 to 6), a GUID string (7) and five FlattenedArray lists
  /// (8 to 12). Every field number stays at or below 15, so each tag fits in one byte.
  /// </summary>
  public sealed class ShopDataContract : pb::IMessage<ShopDataContract> {
    /// <summary>
    /// Shared parser whose factory creates an empty ShopDataContract before each parse fills it.
    /// </summary>
    private static readonly pb::MessageParser<ShopDataContract> _parser = new pb::MessageParser<ShopDataContract>(() => new ShopDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDataContract() {
    }
    /// <summary>
    /// Copy constructor used by Clone. The seven scalar and string fields are assigned directly,
    /// and each of the five lists is cloned only when present, so null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDataContract(ShopDataContract other) : this() {
      potentialInvMax1_ = other.potentialInvMax1_;
      potentialSpecialMax1_ = other.potentialSpecialMax1_;
      maxInventory1_ = other.maxInventory1_;
      maxSpecials1_ = other.maxSpecials1_;
      lastRefreshDay1_ = other.lastRefreshDay1_;
      specialRefreshRate1_ = other.specialRefreshRate1_;
      gUID1_ = other.gUID1_;
      PotentialInventory1 = other.potentialInventory1_ != null ? other.PotentialInventory1.Clone() : null;
      PotentialSpecials1 = other.potentialSpecials1_ != null ? other.PotentialSpecials1.Clone() : null;
      ActiveInventory1 = other.activeInventory1_ != null ? other.ActiveInventory1.Clone() : null;
      ActiveSpecials1 = other.activeSpecials1_ != null ? other.ActiveSpecials1.Clone() : null;
      ActiveSalvage1 = other.activeSalvage1_ != null ? other.ActiveSalvage1.Clone() : null;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at the next position after the work-order entry in the same
      // MessageTypes list, which ToString's JsonFormatter reads.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[421]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns a new instance from the copy constructor; setting a field on the clone leaves the
    /// source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDataContract Clone() {
      return new ShopDataContract(this);
    }

    /// <summary>
    /// These constants fix the tags below: field n uses tag n shifted left by three, plus 0 for the
    /// int32 fields or 2 for the string and list fields.
    /// </summary>
    public const int PotentialInvMax1FieldNumber = 1;
    private int potentialInvMax1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PotentialInvMax1 {
      get { return potentialInvMax1_; }
      set {
        potentialInvMax1_ = value;
      }
    }

    public const int PotentialSpecialMax1FieldNumber = 2;
    private int potentialSpecialMax1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PotentialSpecialMax1 {
      get { return potentialSpecialMax1_; }
      set {
        potentialSpecialMax1_ = value;
      }
    }

    public const int MaxInventory1FieldNumber = 3;
    private int maxInventory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxInventory1 {
      get { return maxInventory1_; }
      set {
        maxInventory1_ = value;
      }
    }

    public const int MaxSpecials1FieldNumber = 4;
    private int maxSpecials1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxSpecials1 {
      get { return maxSpecials1_; }
      set {
        maxSpecials1_ = value;
      }
    }

    public const int LastRefreshDay1FieldNumber = 5;
    private int lastRefreshDay1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastRefreshDay1 {
      get { return lastRefreshDay1_; }
      set {
        lastRefreshDay1_ = value;
      }
    }

    public const int SpecialRefreshRate1FieldNumber = 6;
    private int specialRefreshRate1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpecialRefreshRate1 {
      get { return specialRefreshRate1_; }
      set {
        specialRefreshRate1_ = value;
      }
    }

    public const int GUID1FieldNumber = 7;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Rejects null with ArgumentNullException, so GUID1 is "" or a real string and .Length
        // checks are safe.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int PotentialInventory1FieldNumber = 8;
    /// <summary>
    /// The five list fields have no null check in their setters, so null is allowed and means
    /// absent; it is then skipped by WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray potentialInventory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray PotentialInventory1 {
      get { return potentialInventory1_; }
      set {
        potentialInventory1_ = value;
      }
    }

    public const int PotentialSpecials1FieldNumber = 9;
    private global::BattleTech.DataObjects.FlattenedArray potentialSpecials1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray PotentialSpecials1 {
      get { return potentialSpecials1_; }
      set {
        potentialSpecials1_ = value;
      }
    }

    public const int ActiveInventory1FieldNumber = 10;
    private global::BattleTech.DataObjects.FlattenedArray activeInventory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ActiveInventory1 {
      get { return activeInventory1_; }
      set {
        activeInventory1_ = value;
      }
    }

    public const int ActiveSpecials1FieldNumber = 11;
    private global::BattleTech.DataObjects.FlattenedArray activeSpecials1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ActiveSpecials1 {
      get { return activeSpecials1_; }
      set {
        activeSpecials1_ = value;
      }
    }

    public const int ActiveSalvage1FieldNumber = 12;
    private global::BattleTech.DataObjects.FlattenedArray activeSalvage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ActiveSalvage1 {
      get { return activeSalvage1_; }
      set {
        activeSalvage1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopDataContract other) {
      // Null is never equal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PotentialInvMax1 != other.PotentialInvMax1) return false;
      if (PotentialSpecialMax1 != other.PotentialSpecialMax1) return false;
      if (MaxInventory1 != other.MaxInventory1) return false;
      if (MaxSpecials1 != other.MaxSpecials1) return false;
      if (LastRefreshDay1 != other.LastRefreshDay1) return false;
      if (SpecialRefreshRate1 != other.SpecialRefreshRate1) return false;
      if (GUID1 != other.GUID1) return false;
      // A list that is null on one side and empty on the other is unequal, because object.Equals
      // treats null as different from any instance.
      if (!object.Equals(PotentialInventory1, other.PotentialInventory1)) return false;
      if (!object.Equals(PotentialSpecials1, other.PotentialSpecials1)) return false;
      if (!object.Equals(ActiveInventory1, other.ActiveInventory1)) return false;
      if (!object.Equals(ActiveSpecials1, other.ActiveSpecials1)) return false;
      if (!object.Equals(ActiveSalvage1, other.ActiveSalvage1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-default field hashes, starting from 1. The order of fields does not change
      // the result, and equal values in two int fields cancel each other.
      int hash = 1;
      if (PotentialInvMax1 != 0) hash ^= PotentialInvMax1.GetHashCode();
      if (PotentialSpecialMax1 != 0) hash ^= PotentialSpecialMax1.GetHashCode();
      if (MaxInventory1 != 0) hash ^= MaxInventory1.GetHashCode();
      if (MaxSpecials1 != 0) hash ^= MaxSpecials1.GetHashCode();
      if (LastRefreshDay1 != 0) hash ^= LastRefreshDay1.GetHashCode();
      if (SpecialRefreshRate1 != 0) hash ^= SpecialRefreshRate1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (potentialInventory1_ != null) hash ^= PotentialInventory1.GetHashCode();
      if (potentialSpecials1_ != null) hash ^= PotentialSpecials1.GetHashCode();
      if (activeInventory1_ != null) hash ^= ActiveInventory1.GetHashCode();
      if (activeSpecials1_ != null) hash ^= ActiveSpecials1.GetHashCode();
      if (activeSalvage1_ != null) hash ^= ActiveSalvage1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order and skips defaults, which matches the checks in
      // CalculateSize one for one.
      if (PotentialInvMax1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PotentialInvMax1);
      }
      if (PotentialSpecialMax1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PotentialSpecialMax1);
      }
      if (MaxInventory1 != 0) {
        // Tag 24 is field 3 with wire type 0.
        output.WriteRawTag(24);
        output.WriteInt32(MaxInventory1);
      }
      if (MaxSpecials1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxSpecials1);
      }
      if (LastRefreshDay1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(LastRefreshDay1);
      }
      if (SpecialRefreshRate1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SpecialRefreshRate1);
      }
      if (GUID1.Length != 0) {
        // Tag 58 is field 7 with wire type 2: 56 + 2.
        output.WriteRawTag(58);
        output.WriteString(GUID1);
      }
      if (potentialInventory1_ != null) {
        output.WriteRawTag(66);
        // Tag 66 is field 8 with wire type 2. The list is written as a nested message with a
        // length prefix.
        output.WriteMessage(PotentialInventory1);
      }
      if (potentialSpecials1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(PotentialSpecials1);
      }
      if (activeInventory1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(ActiveInventory1);
      }
      if (activeSpecials1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(ActiveSpecials1);
      }
      if (activeSalvage1_ != null) {
        output.WriteRawTag(98);
        // Tag 98 is field 12 with wire type 2: 96 + 2. It is still below 128, so it takes one
        // byte, which matches the 1 added in CalculateSize.
        output.WriteMessage(ActiveSalvage1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums 1 tag byte plus the encoded body for each non-default field. For example,
      // MaxInventory1 = 10 and GUID1 = "ab" give (1 + 1) + (1 + 1 + 2) = 6.
      int size = 0;
      if (PotentialInvMax1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PotentialInvMax1);
      }
      if (PotentialSpecialMax1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PotentialSpecialMax1);
      }
      if (MaxInventory1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxInventory1);
      }
      if (MaxSpecials1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxSpecials1);
      }
      if (LastRefreshDay1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastRefreshDay1);
      }
      if (SpecialRefreshRate1 != 0) {
        // A negative rate would take 11 bytes here, because int32 varints sign-extend to ten
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpecialRefreshRate1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      // Each present list adds its own size plus its varint length prefix, and a list that is
      // present but empty still costs at least 2 bytes.
      if (potentialInventory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PotentialInventory1);
      }
      if (potentialSpecials1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PotentialSpecials1);
      }
      if (activeInventory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActiveInventory1);
      }
      if (activeSpecials1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActiveSpecials1);
      }
      if (activeSalvage1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActiveSalvage1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopDataContract other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Only non-zero ints and a non-empty GUID from other overwrite this message, so a merge
      // cannot clear values back to their defaults.
      if (other.PotentialInvMax1 != 0) {
        PotentialInvMax1 = other.PotentialInvMax1;
      }
      if (other.PotentialSpecialMax1 != 0) {
        PotentialSpecialMax1 = other.PotentialSpecialMax1;
      }
      if (other.MaxInventory1 != 0) {
        MaxInventory1 = other.MaxInventory1;
      }
      if (other.MaxSpecials1 != 0) {
        MaxSpecials1 = other.MaxSpecials1;
      }
      if (other.LastRefreshDay1 != 0) {
        LastRefreshDay1 = other.LastRefreshDay1;
      }
      if (other.SpecialRefreshRate1 != 0) {
        SpecialRefreshRate1 = other.SpecialRefreshRate1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      // Present lists are merged into the existing list and not swapped in. A missing target is
      // created empty first, so this object never holds other's list instance.
      if (other.potentialInventory1_ != null) {
        if (potentialInventory1_ == null) {
          potentialInventory1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        PotentialInventory1.MergeFrom(other.PotentialInventory1);
      }
      if (other.potentialSpecials1_ != null) {
        if (potentialSpecials1_ == null) {
          potentialSpecials1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        PotentialSpecials1.MergeFrom(other.PotentialSpecials1);
      }
      if (other.activeInventory1_ != null) {
        if (activeInventory1_ == null) {
          activeInventory1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ActiveInventory1.MergeFrom(other.ActiveInventory1);
      }
      if (other.activeSpecials1_ != null) {
        if (activeSpecials1_ == null) {
          activeSpecials1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ActiveSpecials1.MergeFrom(other.ActiveSpecials1);
      }
      if (other.activeSalvage1_ != null) {
        if (activeSalvage1_ == null) {
          activeSalvage1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ActiveSalvage1.MergeFrom(other.ActiveSalvage1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input or at the end of the nested
      // message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unlisted tags, and known field numbers that arrive with an unexpected wire type, are
          // skipped and not kept.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated scalar tag overwrites the earlier value, so the last value read wins.
            PotentialInvMax1 = input.ReadInt32();
            break;
          }
          case 16: {
            PotentialSpecialMax1 = input.ReadInt32();
            break;
          }
          case 24: {
            MaxInventory1 = input.ReadInt32();
            break;
          }
          case 32: {
            MaxSpecials1 = input.ReadInt32();
            break;
          }
          case 40: {
            LastRefreshDay1 = input.ReadInt32();
            break;
          }
          case 48: {
            SpecialRefreshRate1 = input.ReadInt32();
            break;
          }
          case 58: {
            GUID1 = input.ReadString();
            break;
          }
          case 66: {
            // A list tag that appears more than once merges each copy into the same instance,
            // following protobuf merge rules for embedded messages.
            if (potentialInventory1_ == null) {
              potentialInventory1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(potentialInventory1_);
            break;
          }
          case 74: {
            if (potentialSpecials1_ == null) {
              potentialSpecials1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(potentialSpecials1_);
            break;
          }
          case 82: {
            if (activeInventory1_ == null) {
              activeInventory1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(activeInventory1_);
            break;
          }
          case 90: {
            if (activeSpecials1_ == null) {
              activeSpecials1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(activeSpecials1_);
            break;
          }
          case 98: {
            // Tag 98, field 12, is created on first sight like the other lists and read within its
            // length prefix.
            if (activeSalvage1_ == null) {
              activeSalvage1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(activeSalvage1_);
            break;
          }
        }
      }
    }

  }
  #endregion
}
