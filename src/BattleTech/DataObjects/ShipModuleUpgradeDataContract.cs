#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class ShipModuleUpgradeDataContract : pb::IMessage<ShipModuleUpgradeDataContract> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for each parse, which it then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ShipModuleUpgradeDataContract> _parser = new pb::MessageParser<ShipModuleUpgradeDataContract>(() => new ShipModuleUpgradeDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShipModuleUpgradeDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position 401 in the shared file descriptor's message list, so
      // the index has to match where this message sits in that list, or reflection and JSON
      // formatting would describe a different type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[401]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShipModuleUpgradeDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShipModuleUpgradeDataContract(ShipModuleUpgradeDataContract other) : this() {
      DescriptionDefSerializer1 = other.descriptionDefSerializer1_ != null ? other.DescriptionDefSerializer1.Clone() : null;
      Location1 = other.location1_ != null ? other.Location1.Clone() : null;
      Requirements1 = other.requirements1_ != null ? other.Requirements1.Clone() : null;
      additionalCost1_ = other.additionalCost1_;
      Tags1 = other.tags1_ != null ? other.Tags1.Clone() : null;
      moraleModifier1_ = other.moraleModifier1_;
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      techCost1_ = other.techCost1_;
      purchaseCost1_ = other.purchaseCost1_;
      Stats1 = other.stats1_ != null ? other.Stats1.Clone() : null;
      Category1 = other.category1_ != null ? other.Category1.Clone() : null;
      assignedCastDefId1_ = other.assignedCastDefId1_;
      assignedCastDescription1_ = other.assignedCastDescription1_;
      illustration1_ = other.illustration1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShipModuleUpgradeDataContract Clone() {
      return new ShipModuleUpgradeDataContract(this);
    }

    /// <summary>Field number for the "DescriptionDefSerializer1" field.</summary>
    public const int DescriptionDefSerializer1FieldNumber = 1;
    /// <summary>
    /// Null here means the field is absent, and WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// all test this backing field rather than the property.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass descriptionDefSerializer1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DescriptionDefSerializer1 {
      get { return descriptionDefSerializer1_; }
      set {
        descriptionDefSerializer1_ = value;
      }
    }

    /// <summary>Field number for the "Location1" field.</summary>
    public const int Location1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember location1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Location1 {
      get { return location1_; }
      set {
        location1_ = value;
      }
    }

    /// <summary>Field number for the "Requirements1" field.</summary>
    public const int Requirements1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray requirements1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Requirements1 {
      get { return requirements1_; }
      set {
        requirements1_ = value;
      }
    }

    /// <summary>Field number for the "AdditionalCost1" field.</summary>
    public const int AdditionalCost1FieldNumber = 4;
    /// <summary>
    /// Zero is the default and is never written, so after a write and read an explicit 0 cannot be
    /// told apart from a value that was never set.
    /// </summary>
    private int additionalCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AdditionalCost1 {
      get { return additionalCost1_; }
      set {
        additionalCost1_ = value;
      }
    }

    /// <summary>Field number for the "Tags1" field.</summary>
    public const int Tags1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass tags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Tags1 {
      get { return tags1_; }
      set {
        tags1_ = value;
      }
    }

    /// <summary>Field number for the "MoraleModifier1" field.</summary>
    public const int MoraleModifier1FieldNumber = 6;
    private int moraleModifier1_;
    /// <summary>
    /// Marked Obsolete like DescriptionDefSerializer1, but it still goes through every
    /// serialization path in this class.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MoraleModifier1 {
      get { return moraleModifier1_; }
      set {
        moraleModifier1_ = value;
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass description1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "TechCost1" field.</summary>
    public const int TechCost1FieldNumber = 8;
    private int techCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechCost1 {
      get { return techCost1_; }
      set {
        techCost1_ = value;
      }
    }

    /// <summary>Field number for the "PurchaseCost1" field.</summary>
    public const int PurchaseCost1FieldNumber = 9;
    private int purchaseCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PurchaseCost1 {
      get { return purchaseCost1_; }
      set {
        purchaseCost1_ = value;
      }
    }

    /// <summary>Field number for the "Stats1" field.</summary>
    public const int Stats1FieldNumber = 10;
    private global::BattleTech.DataObjects.FlattenedArray stats1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Stats1 {
      get { return stats1_; }
      set {
        stats1_ = value;
      }
    }

    /// <summary>Field number for the "Category1" field.</summary>
    public const int Category1FieldNumber = 11;
    private global::BattleTech.DataObjects.EnumMember category1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Category1 {
      get { return category1_; }
      set {
        category1_ = value;
      }
    }

    /// <summary>Field number for the "AssignedCastDefId1" field.</summary>
    public const int AssignedCastDefId1FieldNumber = 12;
    /// <summary>
    /// Strings start as "" rather than null, and the setter rejects null, so the Length checks in
    /// the other methods can never meet a null reference.
    /// </summary>
    private string assignedCastDefId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AssignedCastDefId1 {
      get { return assignedCastDefId1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing the field means
        // assigning "", which WriteTo then omits.
        assignedCastDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AssignedCastDescription1" field.</summary>
    public const int AssignedCastDescription1FieldNumber = 13;
    private string assignedCastDescription1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AssignedCastDescription1 {
      get { return assignedCastDescription1_; }
      set {
        assignedCastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Illustration1" field.</summary>
    public const int Illustration1FieldNumber = 14;
    private string illustration1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Illustration1 {
      get { return illustration1_; }
      set {
        illustration1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload reports
      // as unequal.
      return Equals(other as ShipModuleUpgradeDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShipModuleUpgradeDataContract other) {
      // A null argument is unequal, and the same reference is equal without looking at any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal before it calls the nested
      // message's own Equals.
      if (!object.Equals(DescriptionDefSerializer1, other.DescriptionDefSerializer1)) return false;
      if (!object.Equals(Location1, other.Location1)) return false;
      if (!object.Equals(Requirements1, other.Requirements1)) return false;
      if (AdditionalCost1 != other.AdditionalCost1) return false;
      if (!object.Equals(Tags1, other.Tags1)) return false;
      if (MoraleModifier1 != other.MoraleModifier1) return false;
      if (!object.Equals(Description1, other.Description1)) return false;
      if (TechCost1 != other.TechCost1) return false;
      if (PurchaseCost1 != other.PurchaseCost1) return false;
      if (!object.Equals(Stats1, other.Stats1)) return false;
      if (!object.Equals(Category1, other.Category1)) return false;
      if (AssignedCastDefId1 != other.AssignedCastDefId1) return false;
      if (AssignedCastDescription1 != other.AssignedCastDescription1) return false;
      if (Illustration1 != other.Illustration1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Unset and default fields add
      // nothing, which matches Equals treating them as the same value. XOR does not depend on
      // order, so equal messages always hash the same.
      int hash = 1;
      if (descriptionDefSerializer1_ != null) hash ^= DescriptionDefSerializer1.GetHashCode();
      if (location1_ != null) hash ^= Location1.GetHashCode();
      if (requirements1_ != null) hash ^= Requirements1.GetHashCode();
      if (AdditionalCost1 != 0) hash ^= AdditionalCost1.GetHashCode();
      if (tags1_ != null) hash ^= Tags1.GetHashCode();
      if (MoraleModifier1 != 0) hash ^= MoraleModifier1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      if (TechCost1 != 0) hash ^= TechCost1.GetHashCode();
      if (PurchaseCost1 != 0) hash ^= PurchaseCost1.GetHashCode();
      if (stats1_ != null) hash ^= Stats1.GetHashCode();
      if (category1_ != null) hash ^= Category1.GetHashCode();
      if (AssignedCastDefId1.Length != 0) hash ^= AssignedCastDefId1.GetHashCode();
      if (AssignedCastDescription1.Length != 0) hash ^= AssignedCastDescription1.GetHashCode();
      if (Illustration1.Length != 0) hash ^= Illustration1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the descriptor, which is handy for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type. For example, 10 = 1&lt;&lt;3 | 2
    /// marks field 1 as length-delimited, 32 = 4&lt;&lt;3 | 0 marks AdditionalCost1 as a varint,
    /// and 114 = 14&lt;&lt;3 | 2 marks Illustration1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (descriptionDefSerializer1_ != null) {
        // WriteMessage writes the nested message's length as a varint prefix and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(DescriptionDefSerializer1);
      }
      if (location1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Location1);
      }
      if (requirements1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Requirements1);
      }
      if (AdditionalCost1 != 0) {
        output.WriteRawTag(32);
        // Int32 is written as a varint, so a negative value takes ten bytes while small positive
        // values take one or two.
        output.WriteInt32(AdditionalCost1);
      }
      if (tags1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Tags1);
      }
      if (MoraleModifier1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MoraleModifier1);
      }
      if (description1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Description1);
      }
      if (TechCost1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TechCost1);
      }
      if (PurchaseCost1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(PurchaseCost1);
      }
      if (stats1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Stats1);
      }
      if (category1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Category1);
      }
      if (AssignedCastDefId1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(AssignedCastDefId1);
      }
      if (AssignedCastDescription1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(AssignedCastDescription1);
      }
      if (Illustration1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Illustration1);
      }
    }

    /// <summary>
    /// Has to add up exactly the bytes WriteTo emits, field by field and under the same
    /// default-skipping conditions. Every tag here is below 128, so each fits in one varint byte,
    /// which is the 1 + on each line. For example, AdditionalCost1 = 300 costs 1 + 2 = 3 bytes, and
    /// a nested message with a 5-byte body costs 1 + 1 + 5 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (descriptionDefSerializer1_ != null) {
        // ComputeMessageSize counts both the nested message's length prefix and its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DescriptionDefSerializer1);
      }
      if (location1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location1);
      }
      if (requirements1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Requirements1);
      }
      if (AdditionalCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AdditionalCost1);
      }
      if (tags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Tags1);
      }
      if (MoraleModifier1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MoraleModifier1);
      }
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (TechCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechCost1);
      }
      if (PurchaseCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PurchaseCost1);
      }
      if (stats1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stats1);
      }
      if (category1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Category1);
      }
      if (AssignedCastDefId1.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, not the
        // character count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AssignedCastDefId1);
      }
      if (AssignedCastDescription1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AssignedCastDescription1);
      }
      if (Illustration1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Illustration1);
      }
      return size;
    }

    /// <summary>
    /// Merging from null does nothing. A nested message present in other is merged recursively into
    /// this one, and scalars and strings overwrite only when other's value is non-default. As a
    /// result a 0 or "" in other never clears a value already set here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShipModuleUpgradeDataContract other) {
      if (other == null) {
        return;
      }
      if (other.descriptionDefSerializer1_ != null) {
        if (descriptionDefSerializer1_ == null) {
          // Creates an empty target first so the recursive merge fills an object owned by this
          // instance, instead of pointing at other's nested message.
          descriptionDefSerializer1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DescriptionDefSerializer1.MergeFrom(other.DescriptionDefSerializer1);
      }
      if (other.location1_ != null) {
        if (location1_ == null) {
          location1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Location1.MergeFrom(other.Location1);
      }
      if (other.requirements1_ != null) {
        if (requirements1_ == null) {
          requirements1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Requirements1.MergeFrom(other.Requirements1);
      }
      if (other.AdditionalCost1 != 0) {
        AdditionalCost1 = other.AdditionalCost1;
      }
      if (other.tags1_ != null) {
        if (tags1_ == null) {
          tags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Tags1.MergeFrom(other.Tags1);
      }
      if (other.MoraleModifier1 != 0) {
        MoraleModifier1 = other.MoraleModifier1;
      }
      if (other.description1_ != null) {
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.TechCost1 != 0) {
        TechCost1 = other.TechCost1;
      }
      if (other.PurchaseCost1 != 0) {
        PurchaseCost1 = other.PurchaseCost1;
      }
      if (other.stats1_ != null) {
        if (stats1_ == null) {
          stats1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Stats1.MergeFrom(other.Stats1);
      }
      if (other.category1_ != null) {
        if (category1_ == null) {
          category1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Category1.MergeFrom(other.Category1);
      }
      if (other.AssignedCastDefId1.Length != 0) {
        AssignedCastDefId1 = other.AssignedCastDefId1;
      }
      if (other.AssignedCastDescription1.Length != 0) {
        AssignedCastDescription1 = other.AssignedCastDescription1;
      }
      if (other.Illustration1.Length != 0) {
        Illustration1 = other.Illustration1;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A tag this class does not know,
    /// including a known field number sent with a different wire type, is skipped by SkipLastField
    /// and not kept, so writing the message out again drops it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // An existing nested message is reused, so if the same field appears more than once in
            // the input, the later occurrences merge into the earlier one rather than replacing
            // it.
            if (descriptionDefSerializer1_ == null) {
              descriptionDefSerializer1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(descriptionDefSerializer1_);
            break;
          }
          case 18: {
            if (location1_ == null) {
              location1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(location1_);
            break;
          }
          case 26: {
            if (requirements1_ == null) {
              requirements1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(requirements1_);
            break;
          }
          case 32: {
            // For scalars, the last occurrence in the input wins.
            AdditionalCost1 = input.ReadInt32();
            break;
          }
          case 42: {
            if (tags1_ == null) {
              tags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(tags1_);
            break;
          }
          case 48: {
            MoraleModifier1 = input.ReadInt32();
            break;
          }
          case 58: {
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 64: {
            TechCost1 = input.ReadInt32();
            break;
          }
          case 72: {
            PurchaseCost1 = input.ReadInt32();
            break;
          }
          case 82: {
            if (stats1_ == null) {
              stats1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(stats1_);
            break;
          }
          case 90: {
            if (category1_ == null) {
              category1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(category1_);
            break;
          }
          case 98: {
            // ReadString decodes UTF-8, and the setter's null check passes because the result is
            // never null.
            AssignedCastDefId1 = input.ReadString();
            break;
          }
          case 106: {
            AssignedCastDescription1 = input.ReadString();
            break;
          }
          case 114: {
            Illustration1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
