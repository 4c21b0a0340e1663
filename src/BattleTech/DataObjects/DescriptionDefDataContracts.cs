/*
 * Defines two protobuf message classes that hold the same ten values: seven strings, an int cost,
 * a float rarity and a bool flag. Each class keeps its values in private fields, and every string
 * setter rejects null. CalculateSize and WriteTo walk the fields in field-number order and skip
 * any field still at its default value, and MergeFrom(CodedInputStream) reverses this by
 * dispatching on each tag it reads. The static Parser creates an empty instance and merges input
 * into it, while Clone, the copy constructor and MergeFrom(other) copy values between instances.
 * Both classes use identical field numbers and wire types, so bytes written by one parse into the
 * other.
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
  /// Message type whose ten fields are numbered 1 to 10. A field left at its default ("" for
  /// strings, 0 for numbers, false for the flag) is never written, so an instance holding only
  /// defaults serializes to zero bytes.
  /// </summary>
  public sealed class DescriptionDefSerializerDataContract : pb::IMessage<DescriptionDefSerializerDataContract> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance for each parse. Stream data is
    /// then merged into that instance, so a field absent from the input keeps its default.
    /// </summary>
    private static readonly pb::MessageParser<DescriptionDefSerializerDataContract> _parser = new pb::MessageParser<DescriptionDefSerializerDataContract>(() => new DescriptionDefSerializerDataContract());
    public static pb::MessageParser<DescriptionDefSerializerDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the schema by its position in DataObjectsReflection's descriptor list. If the order
    /// of that list changes, this index must change with it.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[385]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DescriptionDefSerializerDataContract() {
    }

    /// <summary>
    /// Copies every backing field directly and skips the setter checks. Strings are immutable in
    /// .NET, so sharing the references between the two instances is harmless.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DescriptionDefSerializerDataContract(DescriptionDefSerializerDataContract other) : this() {
      id1_ = other.id1_;
      name1_ = other.name1_;
      details1_ = other.details1_;
      icon1_ = other.icon1_;
      cost1_ = other.cost1_;
      rarity1_ = other.rarity1_;
      purchasable1_ = other.purchasable1_;
      manufacturer1_ = other.manufacturer1_;
      model1_ = other.model1_;
      uiName1_ = other.uiName1_;
    }

    /// <summary>
    /// Returns an independent instance through the copy constructor. Changing a property on the
    /// clone does not affect the source.
    /// </summary>
    public DescriptionDefSerializerDataContract Clone() {
      return new DescriptionDefSerializerDataContract(this);
    }

    /// <summary>Field number for the "id1" field.</summary>
    public const int Id1FieldNumber = 1;
    /// <summary>Field number for the "name1" field.</summary>
    public const int Name1FieldNumber = 2;
    /// <summary>Field number for the "details1" field.</summary>
    public const int Details1FieldNumber = 3;
    /// <summary>Field number for the "icon1" field.</summary>
    public const int Icon1FieldNumber = 4;
    /// <summary>Field number for the "cost1" field.</summary>
    public const int Cost1FieldNumber = 5;
    /// <summary>
    /// Numeric and bool backing fields start at 0, 0F and false. These are the values that WriteTo,
    /// CalculateSize and MergeFrom(other) treat as "not set".
    /// </summary>
    private int cost1_;
    /// <summary>Field number for the "rarity1" field.</summary>
    public const int Rarity1FieldNumber = 6;
    private float rarity1_;
    /// <summary>Field number for the "purchasable1" field.</summary>
    public const int Purchasable1FieldNumber = 7;
    private bool purchasable1_;
    /// <summary>Field number for the "manufacturer1" field.</summary>
    public const int Manufacturer1FieldNumber = 8;
    /// <summary>Field number for the "model1" field.</summary>
    public const int Model1FieldNumber = 9;
    /// <summary>Field number for the "uiName1" field.</summary>
    public const int UiName1FieldNumber = 10;
    /// <summary>
    /// Every string starts as "" rather than null. Together with the setter checks, this lets the
    /// rest of the class call .Length without testing for null.
    /// </summary>
    private string id1_ = "";
    private string name1_ = "";
    private string details1_ = "";
    private string icon1_ = "";
    private string manufacturer1_ = "";
    private string model1_ = "";
    private string uiName1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id1 {
      get { return id1_; }
      set {
        // Passing null throws an ArgumentNullException and leaves the field unchanged. Every
        // string property below follows the same rule.
        id1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Details1 {
      get { return details1_; }
      set {
        details1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon1 {
      get { return icon1_; }
      set {
        icon1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The numeric and bool setters accept any value, including negatives and NaN. Whatever is
    /// assigned is also what gets serialized.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost1 {
      get { return cost1_; }
      set {
        cost1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Rarity1 {
      get { return rarity1_; }
      set {
        rarity1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Purchasable1 {
      get { return purchasable1_; }
      set {
        purchasable1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Manufacturer1 {
      get { return manufacturer1_; }
      set {
        manufacturer1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model1 {
      get { return model1_; }
      set {
        model1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UiName1 {
      get { return uiName1_; }
      set {
        uiName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// The as-cast turns an object of any other type into null, so the typed overload returns false
    /// for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DescriptionDefSerializerDataContract);
    }

    /// <summary>
    /// Compares all ten properties field by field. Two separately built instances with the same
    /// values are equal, and a null argument is never equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DescriptionDefSerializerDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id1 != other.Id1) return false;
      if (Name1 != other.Name1) return false;
      if (Details1 != other.Details1) return false;
      if (Icon1 != other.Icon1) return false;
      if (Cost1 != other.Cost1) return false;
      // This is a plain float comparison, so values that differ only in their last bits count as
      // different.
      if (Rarity1 != other.Rarity1) return false;
      if (Purchasable1 != other.Purchasable1) return false;
      if (Manufacturer1 != other.Manufacturer1) return false;
      if (Model1 != other.Model1) return false;
      if (UiName1 != other.UiName1) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of non-default fields onto a start value of 1. For example, an instance
    /// holding only defaults hashes to 1, and equal instances always produce equal hashes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id1.Length != 0) hash ^= Id1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (Details1.Length != 0) hash ^= Details1.GetHashCode();
      if (Icon1.Length != 0) hash ^= Icon1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      if (Rarity1 != 0F) hash ^= Rarity1.GetHashCode();
      if (Purchasable1 != false) hash ^= Purchasable1.GetHashCode();
      if (Manufacturer1.Length != 0) hash ^= Manufacturer1.GetHashCode();
      if (Model1.Length != 0) hash ^= Model1.GetHashCode();
      if (UiName1.Length != 0) hash ^= UiName1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The tag byte written before each value is the field number shifted left by three, OR'd with
    /// the wire type. For example, 10 = 1&lt;&lt;3|2 (length-delimited Id1), 40 = 5&lt;&lt;3|0
    /// (varint Cost1), 53 = 6&lt;&lt;3|5 (4-byte Rarity1), 56 = 7&lt;&lt;3|0 (varint bool).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A string is written only when it is non-empty. Readers therefore see an absent field,
      // which they read back as "".
      if (Id1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id1);
      }
      if (Name1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name1);
      }
      if (Details1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Details1);
      }
      if (Icon1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon1);
      }
      // Skipped when Cost1 is 0. A negative cost is still written as a varint, and
      // ComputeInt32Size counts it as ten bytes.
      if (Cost1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Cost1);
      }
      // Written as a fixed four-byte float whenever it is non-zero. A value of -0F compares equal
      // to 0F, so it is omitted as well.
      if (Rarity1 != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Rarity1);
      }
      if (Purchasable1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(Purchasable1);
      }
      if (Manufacturer1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Manufacturer1);
      }
      if (Model1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Model1);
      }
      if (UiName1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(UiName1);
      }
    }

    /// <summary>
    /// Must count exactly the bytes WriteTo emits, using the same skip conditions. Each field
    /// number is at most 15, so every tag costs one byte.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id1.Length != 0) {
        // ComputeStringSize covers the length prefix plus the UTF-8 bytes. For example, Id1 =
        // "abc" adds 1 tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id1);
      }
      if (Name1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (Details1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Details1);
      }
      if (Icon1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon1);
      }
      if (Cost1 != 0) {
        // The varint size grows with magnitude. For example, Cost1 = 300 needs two varint bytes,
        // so this line adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (Rarity1 != 0F) {
        // One tag byte plus a fixed four-byte float, matching wire type 5 in tag 53.
        size += 1 + 4;
      }
      if (Purchasable1 != false) {
        // One tag byte plus one varint byte, since a true flag encodes as the single byte 1.
        size += 1 + 1;
      }
      if (Manufacturer1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Manufacturer1);
      }
      if (Model1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model1);
      }
      if (UiName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UiName1);
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not at their default. As a result, merging cannot
    /// reset a field here: other.Cost1 = 0 leaves this Cost1 unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DescriptionDefSerializerDataContract other) {
      // A null source is a no-op instead of an error.
      if (other == null) {
        return;
      }
      // An empty source string is skipped, so a non-empty Id1 already set here survives the merge.
      if (other.Id1.Length != 0) {
        Id1 = other.Id1;
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.Details1.Length != 0) {
        Details1 = other.Details1;
      }
      if (other.Icon1.Length != 0) {
        Icon1 = other.Icon1;
      }
      // For example, if this Cost1 is 50 and other.Cost1 is 120, the result is 120. If other.Cost1
      // is 0, the result stays 50.
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      if (other.Rarity1 != 0F) {
        Rarity1 = other.Rarity1;
      }
      if (other.Purchasable1 != false) {
        Purchasable1 = other.Purchasable1;
      }
      if (other.Manufacturer1.Length != 0) {
        Manufacturer1 = other.Manufacturer1;
      }
      if (other.Model1.Length != 0) {
        Model1 = other.Model1;
      }
      if (other.UiName1.Length != 0) {
        UiName1 = other.UiName1;
      }
    }

    /// <summary>
    /// Reads tag and value pairs until ReadTag returns 0 at the end of the input. A field that
    /// appears twice takes the last value read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unrecognized tags are skipped and their contents are not kept. A later WriteTo will
          // therefore not reproduce them.
          default:
            input.SkipLastField();
            break;
          // ReadString yields a string, so the setter's null check passes. The same holds for
          // every string case below.
          case 10: {
            Id1 = input.ReadString();
            break;
          }
          case 18: {
            Name1 = input.ReadString();
            break;
          }
          case 26: {
            Details1 = input.ReadString();
            break;
          }
          case 34: {
            Icon1 = input.ReadString();
            break;
          }
          case 40: {
            Cost1 = input.ReadInt32();
            break;
          }
          // Tag 53 is read as a fixed four-byte float, the mirror of the write path.
          case 53: {
            Rarity1 = input.ReadFloat();
            break;
          }
          case 56: {
            Purchasable1 = input.ReadBool();
            break;
          }
          case 66: {
            Manufacturer1 = input.ReadString();
            break;
          }
          case 74: {
            Model1 = input.ReadString();
            break;
          }
          case 82: {
            UiName1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout, field numbers and behavior as the class above, so the same bytes decode into
  /// either. It differs in its descriptor index and in naming the tenth property UIName1.
  /// </summary>
  public sealed class DescriptionDefDataContract : pb::IMessage<DescriptionDefDataContract> {
    private static readonly pb::MessageParser<DescriptionDefDataContract> _parser = new pb::MessageParser<DescriptionDefDataContract>(() => new DescriptionDefDataContract());
    public static pb::MessageParser<DescriptionDefDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Uses position 386 in the shared descriptor list, the entry right after the first class's
      // 385.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[386]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DescriptionDefDataContract() {
    }

    /// <summary>
    /// Copies the backing fields as-is, including uIName1_, without running the setter checks.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DescriptionDefDataContract(DescriptionDefDataContract other) : this() {
      id1_ = other.id1_;
      name1_ = other.name1_;
      details1_ = other.details1_;
      icon1_ = other.icon1_;
      cost1_ = other.cost1_;
      rarity1_ = other.rarity1_;
      purchasable1_ = other.purchasable1_;
      manufacturer1_ = other.manufacturer1_;
      model1_ = other.model1_;
      uIName1_ = other.uIName1_;
    }

    public DescriptionDefDataContract Clone() {
      return new DescriptionDefDataContract(this);
    }

    /// <summary>Field number for the "id1" field.</summary>
    public const int Id1FieldNumber = 1;
    /// <summary>Field number for the "name1" field.</summary>
    public const int Name1FieldNumber = 2;
    /// <summary>Field number for the "details1" field.</summary>
    public const int Details1FieldNumber = 3;
    /// <summary>Field number for the "icon1" field.</summary>
    public const int Icon1FieldNumber = 4;
    /// <summary>Field number for the "cost1" field.</summary>
    public const int Cost1FieldNumber = 5;
    private int cost1_;
    /// <summary>Field number for the "rarity1" field.</summary>
    public const int Rarity1FieldNumber = 6;
    private float rarity1_;
    /// <summary>Field number for the "purchasable1" field.</summary>
    public const int Purchasable1FieldNumber = 7;
    private bool purchasable1_;
    /// <summary>Field number for the "manufacturer1" field.</summary>
    public const int Manufacturer1FieldNumber = 8;
    /// <summary>Field number for the "model1" field.</summary>
    public const int Model1FieldNumber = 9;
    /// <summary>Field number for the "uIName1" field.</summary>
    public const int UIName1FieldNumber = 10;
    /// <summary>
    /// Strings start as "" so that Length checks never meet null.
    /// </summary>
    private string id1_ = "";
    private string name1_ = "";
    private string details1_ = "";
    private string icon1_ = "";
    private string manufacturer1_ = "";
    private string model1_ = "";
    private string uIName1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id1 {
      get { return id1_; }
      set {
        id1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Details1 {
      get { return details1_; }
      set {
        details1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon1 {
      get { return icon1_; }
      set {
        icon1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
    public float Rarity1 {
      get { return rarity1_; }
      set {
        rarity1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Purchasable1 {
      get { return purchasable1_; }
      set {
        purchasable1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Manufacturer1 {
      get { return manufacturer1_; }
      set {
        manufacturer1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model1 {
      get { return model1_; }
      set {
        model1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// As with the other string setters, null is rejected. This field is written under tag 82
    /// (10&lt;&lt;3|2).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UIName1 {
      get { return uIName1_; }
      set {
        uIName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DescriptionDefDataContract);
    }

    /// <summary>
    /// Compares all ten values. A null argument returns false, and the same reference returns true
    /// at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DescriptionDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id1 != other.Id1) return false;
      if (Name1 != other.Name1) return false;
      if (Details1 != other.Details1) return false;
      if (Icon1 != other.Icon1) return false;
      if (Cost1 != other.Cost1) return false;
      if (Rarity1 != other.Rarity1) return false;
      if (Purchasable1 != other.Purchasable1) return false;
      if (Manufacturer1 != other.Manufacturer1) return false;
      if (Model1 != other.Model1) return false;
      if (UIName1 != other.UIName1) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in only the non-default fields, so an empty instance hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id1.Length != 0) hash ^= Id1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (Details1.Length != 0) hash ^= Details1.GetHashCode();
      if (Icon1.Length != 0) hash ^= Icon1.GetHashCode();
      if (Cost1 != 0) hash ^= Cost1.GetHashCode();
      if (Rarity1 != 0F) hash ^= Rarity1.GetHashCode();
      if (Purchasable1 != false) hash ^= Purchasable1.GetHashCode();
      if (Manufacturer1.Length != 0) hash ^= Manufacturer1.GetHashCode();
      if (Model1.Length != 0) hash ^= Model1.GetHashCode();
      if (UIName1.Length != 0) hash ^= UIName1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, one tag byte each, and skips every default.
    /// Its output length must match CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id1);
      }
      if (Name1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name1);
      }
      if (Details1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Details1);
      }
      if (Icon1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon1);
      }
      if (Cost1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Cost1);
      }
      if (Rarity1 != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Rarity1);
      }
      if (Purchasable1 != false) {
        output.WriteRawTag(56);
        output.WriteBool(Purchasable1);
      }
      if (Manufacturer1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Manufacturer1);
      }
      if (Model1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Model1);
      }
      // UIName1 is written last, as field 10, only when non-empty.
      if (UIName1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(UIName1);
      }
    }

    /// <summary>
    /// Adds 1 + payload for each non-default field. For example, Rarity1 = 0.5F adds 5, and
    /// Purchasable1 = true adds 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id1);
      }
      if (Name1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (Details1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Details1);
      }
      if (Icon1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon1);
      }
      if (Cost1 != 0) {
        // Negative costs are sized at ten varint bytes plus one tag byte, the same as the write
        // path.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
      }
      if (Rarity1 != 0F) {
        size += 1 + 4;
      }
      if (Purchasable1 != false) {
        size += 1 + 1;
      }
      if (Manufacturer1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Manufacturer1);
      }
      if (Model1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model1);
      }
      if (UIName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UIName1);
      }
      return size;
    }

    /// <summary>
    /// A null source does nothing. Non-default values in the source overwrite those here, while
    /// defaults in the source leave existing values alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DescriptionDefDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Id1.Length != 0) {
        Id1 = other.Id1;
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.Details1.Length != 0) {
        Details1 = other.Details1;
      }
      if (other.Icon1.Length != 0) {
        Icon1 = other.Icon1;
      }
      // Cost1 is copied only when the source value is non-zero.
      if (other.Cost1 != 0) {
        Cost1 = other.Cost1;
      }
      if (other.Rarity1 != 0F) {
        Rarity1 = other.Rarity1;
      }
      if (other.Purchasable1 != false) {
        Purchasable1 = other.Purchasable1;
      }
      if (other.Manufacturer1.Length != 0) {
        Manufacturer1 = other.Manufacturer1;
      }
      if (other.Model1.Length != 0) {
        Model1 = other.Model1;
      }
      if (other.UIName1.Length != 0) {
        UIName1 = other.UIName1;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0, assigning each recognized field through its setter. Repeated
    /// fields keep the last value read.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown or unexpected tags are skipped and dropped, not stored.
          default:
            input.SkipLastField();
            break;
          case 10: {
            Id1 = input.ReadString();
            break;
          }
          case 18: {
            Name1 = input.ReadString();
            break;
          }
          case 26: {
            Details1 = input.ReadString();
            break;
          }
          case 34: {
            Icon1 = input.ReadString();
            break;
          }
          case 40: {
            Cost1 = input.ReadInt32();
            break;
          }
          // Tag 53 is Rarity1 encoded as a fixed four-byte float.
          case 53: {
            Rarity1 = input.ReadFloat();
            break;
          }
          case 56: {
            Purchasable1 = input.ReadBool();
            break;
          }
          case 66: {
            Manufacturer1 = input.ReadString();
            break;
          }
          case 74: {
            Model1 = input.ReadString();
            break;
          }
          // Tag 82 fills UIName1, the last field in the layout.
          case 82: {
            UIName1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
