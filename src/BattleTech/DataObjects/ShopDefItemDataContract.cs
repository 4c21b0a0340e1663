#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class ShopDefItemDataContract : pb::IMessage<ShopDefItemDataContract> {
    private static readonly pb::MessageParser<ShopDefItemDataContract> _parser = new pb::MessageParser<ShopDefItemDataContract>(() => new ShopDefItemDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopDefItemDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor position 402 in the shared message list has to match this type, just as the
      // neighbouring message uses its own fixed index.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[402]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDefItemDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDefItemDataContract(ShopDefItemDataContract other) : this() {
      // Only Type1 is a mutable nested message needing Clone. The float, ints, bool and immutable
      // strings are copied by value straight into the backing fields.
      discountModifier1_ = other.discountModifier1_;
      count1_ = other.count1_;
      iD1_ = other.iD1_;
      Type1 = other.type1_ != null ? other.Type1.Clone() : null;
      simGameUID1_ = other.simGameUID1_;
      gUID1_ = other.gUID1_;
      isDamaged1_ = other.isDamaged1_;
      sellCost1_ = other.sellCost1_;
      weight1_ = other.weight1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDefItemDataContract Clone() {
      return new ShopDefItemDataContract(this);
    }

    /// <summary>Field number for the "DiscountModifier1" field.</summary>
    public const int DiscountModifier1FieldNumber = 1;
    /// <summary>
    /// The default is 0F and is never written. Because -0.0F != 0F is false, a negative zero is
    /// skipped too and reads back as 0.
    /// </summary>
    private float discountModifier1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DiscountModifier1 {
      get { return discountModifier1_; }
      set {
        discountModifier1_ = value;
      }
    }

    /// <summary>Field number for the "Count1" field.</summary>
    public const int Count1FieldNumber = 2;
    private int count1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count1 {
      get { return count1_; }
      set {
        count1_ = value;
      }
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 3;
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        // Null is rejected, so the Length checks elsewhere always see a string, with "" meaning
        // unset.
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Type1" field.</summary>
    public const int Type1FieldNumber = 4;
    private global::BattleTech.DataObjects.EnumMember type1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Type1 {
      get { return type1_; }
      set {
        type1_ = value;
      }
    }

    /// <summary>Field number for the "SimGameUID1" field.</summary>
    public const int SimGameUID1FieldNumber = 5;
    private string simGameUID1_ = "";
    /// <summary>
    /// Still copied, compared, hashed and serialized despite ObsoleteAttribute, as is GUID1 below.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SimGameUID1 {
      get { return simGameUID1_; }
      set {
        simGameUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 6;
    private string gUID1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsDamaged1" field.</summary>
    public const int IsDamaged1FieldNumber = 7;
    private bool isDamaged1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDamaged1 {
      get { return isDamaged1_; }
      set {
        isDamaged1_ = value;
      }
    }

    /// <summary>Field number for the "SellCost1" field.</summary>
    public const int SellCost1FieldNumber = 8;
    private int sellCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SellCost1 {
      get { return sellCost1_; }
      set {
        sellCost1_ = value;
      }
    }

    /// <summary>Field number for the "Weight1" field.</summary>
    public const int Weight1FieldNumber = 9;
    private int weight1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Weight1 {
      get { return weight1_; }
      set {
        weight1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopDefItemDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopDefItemDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The float is compared with exact equality, not within a tolerance.
      if (DiscountModifier1 != other.DiscountModifier1) return false;
      if (Count1 != other.Count1) return false;
      if (ID1 != other.ID1) return false;
      if (!object.Equals(Type1, other.Type1)) return false;
      if (SimGameUID1 != other.SimGameUID1) return false;
      if (GUID1 != other.GUID1) return false;
      if (IsDamaged1 != other.IsDamaged1) return false;
      if (SellCost1 != other.SellCost1) return false;
      if (Weight1 != other.Weight1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of non-default fields into a starting value of 1. A false IsDamaged1 or a
      // zero number adds nothing, so these fields hash the same as unset ones.
      int hash = 1;
      if (DiscountModifier1 != 0F) hash ^= DiscountModifier1.GetHashCode();
      if (Count1 != 0) hash ^= Count1.GetHashCode();
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (type1_ != null) hash ^= Type1.GetHashCode();
      if (SimGameUID1.Length != 0) hash ^= SimGameUID1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (IsDamaged1 != false) hash ^= IsDamaged1.GetHashCode();
      if (SellCost1 != 0) hash ^= SellCost1.GetHashCode();
      if (Weight1 != 0) hash ^= Weight1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 13 = 1&lt;&lt;3 | 5 marks DiscountModifier1 as a fixed 32-bit value. 16 = 2&lt;&lt;3 | 0
    /// and 56 = 7&lt;&lt;3 | 0 are varints, and 26 = 3&lt;&lt;3 | 2 is a length-delimited string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DiscountModifier1 != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(DiscountModifier1);
      }
      if (Count1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count1);
      }
      if (ID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ID1);
      }
      if (type1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Type1);
      }
      if (SimGameUID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(SimGameUID1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GUID1);
      }
      if (IsDamaged1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsDamaged1);
      }
      if (SellCost1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SellCost1);
      }
      if (Weight1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Weight1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DiscountModifier1 != 0F) {
        // A float always takes four bytes on the wire, so its size is 1 tag byte + 4 with no call
        // needed.
        size += 1 + 4;
      }
      if (Count1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count1);
      }
      if (ID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID1);
      }
      if (type1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
      }
      if (SimGameUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SimGameUID1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (IsDamaged1 != false) {
        // A true bool is encoded as the single varint byte 1, giving 1 tag byte + 1. False is
        // never written.
        size += 1 + 1;
      }
      if (SellCost1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SellCost1);
      }
      if (Weight1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Weight1);
      }
      return size;
    }

    /// <summary>
    /// Merging from null does nothing. Only non-default values in other are copied, so a false
    /// IsDamaged1 or a 0 count in other never clears what is set here. Type1 is merged recursively
    /// into an object owned by this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopDefItemDataContract other) {
      if (other == null) {
        return;
      }
      if (other.DiscountModifier1 != 0F) {
        DiscountModifier1 = other.DiscountModifier1;
      }
      if (other.Count1 != 0) {
        Count1 = other.Count1;
      }
      if (other.ID1.Length != 0) {
        ID1 = other.ID1;
      }
      if (other.type1_ != null) {
        if (type1_ == null) {
          type1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Type1.MergeFrom(other.Type1);
      }
      if (other.SimGameUID1.Length != 0) {
        SimGameUID1 = other.SimGameUID1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.IsDamaged1 != false) {
        IsDamaged1 = other.IsDamaged1;
      }
      if (other.SellCost1 != 0) {
        SellCost1 = other.SellCost1;
      }
      if (other.Weight1 != 0) {
        Weight1 = other.Weight1;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Unknown tags are skipped and not stored, and a repeated
    /// scalar tag overwrites the earlier value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 13: {
            DiscountModifier1 = input.ReadFloat();
            break;
          }
          case 16: {
            Count1 = input.ReadInt32();
            break;
          }
          case 26: {
            ID1 = input.ReadString();
            break;
          }
          case 34: {
            // An existing Type1 is reused, so repeated occurrences in the input merge together
            // rather than replace each other.
            if (type1_ == null) {
              type1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(type1_);
            break;
          }
          case 42: {
            SimGameUID1 = input.ReadString();
            break;
          }
          case 50: {
            GUID1 = input.ReadString();
            break;
          }
          case 56: {
            IsDamaged1 = input.ReadBool();
            break;
          }
          case 64: {
            SellCost1 = input.ReadInt32();
            break;
          }
          case 72: {
            Weight1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
