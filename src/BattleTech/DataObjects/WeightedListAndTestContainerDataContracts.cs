/*
 * Defines four Protocol Buffers message classes: one holds a reverse flag, an EnumMember, three
 * FlattenedArray fields and an integer cap; one holds a single integer; one wraps a
 * FlattenedArray; one wraps a NestedClass. Each class follows the same cycle. The static Parser
 * builds an empty instance and fills it through MergeFrom(CodedInputStream). WriteTo emits set
 * fields in ascending field-number order, and CalculateSize must return exactly the byte count
 * WriteTo produces. Scalars at their default (false, 0) and null message fields are never written,
 * so a parsed copy cannot tell an unset field from a default one. Property setters store
 * references as given, so an assigned nested message is shared with the caller.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace BattleTech.DataObjects {

  /// <summary>
  /// Holds six fields numbered 1 to 6; the four message fields stay null until assigned, merged or
  /// read, and every member below checks that null before touching them.
  /// </summary>
  public sealed class WeightedListCoreDataContract : pb::IMessage<WeightedListCoreDataContract> {
    /// <summary>
    /// Shared by all callers; its factory returns a fresh empty instance for each parse, so parsing
    /// never writes into an existing object.
    /// </summary>
    private static readonly pb::MessageParser<WeightedListCoreDataContract> _parser = new pb::MessageParser<WeightedListCoreDataContract>(() => new WeightedListCoreDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeightedListCoreDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeightedListCoreDataContract(WeightedListCoreDataContract other) : this() {
      isReverse1_ = other.isReverse1_;
      UnderscoreType1 = other.underscoreType1_ != null ? other.UnderscoreType1.Clone() : null;
      RootWeights1 = other.rootWeights1_ != null ? other.RootWeights1.Clone() : null;
      ActiveWeights1 = other.activeWeights1_ != null ? other.ActiveWeights1.Clone() : null;
      Uses1 = other.uses1_ != null ? other.Uses1.Clone() : null;
      maxUses1_ = other.maxUses1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeightedListCoreDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by position in the shared descriptor's MessageTypes list;
      // reflection-based tools such as the JSON formatter read field names and types from whatever
      // descriptor sits at that index.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[425]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeightedListCoreDataContract Clone() {
      // Delegates to the copy constructor, so Clone and new WeightedListCoreDataContract(x) give
      // the same result.
      return new WeightedListCoreDataContract(this);
    }

    /// <summary>Field number for the "isReverse_1" field.</summary>
    public const int IsReverse1FieldNumber = 1;
    /// <summary>
    /// Defaults to false; false is never written, so it survives a round trip only as the default.
    /// </summary>
    private bool isReverse1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsReverse1 {
      get { return isReverse1_; }
      set {
        isReverse1_ = value;
      }
    }

    /// <summary>Field number for the "_type_1" field.</summary>
    public const int UnderscoreType1FieldNumber = 2;
    /// <summary>
    /// Like the other message-typed setters, this stores the reference without copying; assigning
    /// null clears the field, and WriteTo then omits it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember underscoreType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember UnderscoreType1 {
      get { return underscoreType1_; }
      set {
        underscoreType1_ = value;
      }
    }

    /// <summary>Field number for the "rootWeights_1" field.</summary>
    public const int RootWeights1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray rootWeights1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray RootWeights1 {
      get { return rootWeights1_; }
      set {
        rootWeights1_ = value;
      }
    }

    /// <summary>Field number for the "activeWeights_1" field.</summary>
    public const int ActiveWeights1FieldNumber = 4;
    private global::BattleTech.DataObjects.FlattenedArray activeWeights1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ActiveWeights1 {
      get { return activeWeights1_; }
      set {
        activeWeights1_ = value;
      }
    }

    /// <summary>Field number for the "uses_1" field.</summary>
    public const int Uses1FieldNumber = 5;
    private global::BattleTech.DataObjects.FlattenedArray uses1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Uses1 {
      get { return uses1_; }
      set {
        uses1_ = value;
      }
    }

    /// <summary>Field number for the "maxUses_1" field.</summary>
    public const int MaxUses1FieldNumber = 6;
    /// <summary>
    /// Any int is accepted; zero is treated as unset, and a negative value is written as a ten-byte
    /// varint.
    /// </summary>
    private int maxUses1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxUses1 {
      get { return maxUses1_; }
      set {
        maxUses1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or an object of another type into null, which the typed overload
      // answers with false.
      return Equals(other as WeightedListCoreDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeightedListCoreDataContract other) {
      // Null is never equal; the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsReverse1 != other.IsReverse1) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // the nested message's own Equals.
      if (!object.Equals(UnderscoreType1, other.UnderscoreType1)) return false;
      if (!object.Equals(RootWeights1, other.RootWeights1)) return false;
      if (!object.Equals(ActiveWeights1, other.ActiveWeights1)) return false;
      if (!object.Equals(Uses1, other.Uses1)) return false;
      if (MaxUses1 != other.MaxUses1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so default fields add nothing and equal
      // objects hash alike; for example, MaxUses1 = 5 alone gives 1 ^ 5 = 4.
      int hash = 1;
      if (IsReverse1 != false) hash ^= IsReverse1.GetHashCode();
      if (underscoreType1_ != null) hash ^= UnderscoreType1.GetHashCode();
      if (rootWeights1_ != null) hash ^= RootWeights1.GetHashCode();
      if (activeWeights1_ != null) hash ^= ActiveWeights1.GetHashCode();
      if (uses1_ != null) hash ^= Uses1.GetHashCode();
      if (MaxUses1 != 0) hash ^= MaxUses1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left three bits, ORed with the wire type: 8 =
      // 1<<3|0 (varint bool), 18 = 2<<3|2 (length-delimited message), and so on up to 48 = 6<<3|0.
      if (IsReverse1 != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsReverse1);
      }
      if (underscoreType1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(UnderscoreType1);
      }
      if (rootWeights1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RootWeights1);
      }
      if (activeWeights1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ActiveWeights1);
      }
      if (uses1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Uses1);
      }
      // Zero is skipped, matching CalculateSize and MergeFrom, which also treat zero as unset.
      if (MaxUses1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MaxUses1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag here fits in one byte because all field numbers are below 16, hence each leading
      // 1; a bool adds one byte, and ComputeMessageSize includes the nested message's length
      // prefix. For example, MaxUses1 = 300 adds 1 + 2 = 3 bytes, and MaxUses1 = -1 adds 1 + 10 =
      // 11.
      int size = 0;
      if (IsReverse1 != false) {
        size += 1 + 1;
      }
      if (underscoreType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnderscoreType1);
      }
      if (rootWeights1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RootWeights1);
      }
      if (activeWeights1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActiveWeights1);
      }
      if (uses1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Uses1);
      }
      if (MaxUses1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxUses1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeightedListCoreDataContract other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so merging a source with false or 0 cannot clear a
      // true flag or a nonzero cap already held here.
      if (other.IsReverse1 != false) {
        IsReverse1 = other.IsReverse1;
      }
      if (other.underscoreType1_ != null) {
        // An empty instance is created first so the source's data is merged into an object this
        // instance owns, instead of adopting the source's reference.
        if (underscoreType1_ == null) {
          underscoreType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        UnderscoreType1.MergeFrom(other.UnderscoreType1);
      }
      if (other.rootWeights1_ != null) {
        if (rootWeights1_ == null) {
          rootWeights1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        RootWeights1.MergeFrom(other.RootWeights1);
      }
      if (other.activeWeights1_ != null) {
        if (activeWeights1_ == null) {
          activeWeights1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ActiveWeights1.MergeFrom(other.ActiveWeights1);
      }
      if (other.uses1_ != null) {
        if (uses1_ == null) {
          uses1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Uses1.MergeFrom(other.Uses1);
      }
      if (other.MaxUses1 != 0) {
        MaxUses1 = other.MaxUses1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; tags not listed here are
      // skipped, so data with extra fields still parses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A repeated scalar tag overwrites the earlier value, so the last occurrence wins.
          case 8: {
            IsReverse1 = input.ReadBool();
            break;
          }
          case 18: {
            // If the field already holds an instance, because this object was reused or the tag
            // appears twice, the read merges into it rather than replacing it.
            if (underscoreType1_ == null) {
              underscoreType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(underscoreType1_);
            break;
          }
          case 26: {
            if (rootWeights1_ == null) {
              rootWeights1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(rootWeights1_);
            break;
          }
          case 34: {
            if (activeWeights1_ == null) {
              activeWeights1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(activeWeights1_);
            break;
          }
          case 42: {
            if (uses1_ == null) {
              uses1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(uses1_);
            break;
          }
          case 48: {
            MaxUses1 = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds one int at field 1; zero is treated as unset throughout.
  /// </summary>
  public sealed class TestReferenceDataContract : pb::IMessage<TestReferenceDataContract> {
    private static readonly pb::MessageParser<TestReferenceDataContract> _parser = new pb::MessageParser<TestReferenceDataContract>(() => new TestReferenceDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestReferenceDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestReferenceDataContract(TestReferenceDataContract other) : this() {
      // A single value copy is enough because the only field is a scalar.
      i1_ = other.i1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestReferenceDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same descriptor lookup as above, at the next position in the shared list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[426]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestReferenceDataContract Clone() {
      return new TestReferenceDataContract(this);
    }

    /// <summary>Field number for the "i_1" field.</summary>
    public const int I1FieldNumber = 1;
    private int i1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int I1 {
      get { return i1_; }
      set {
        i1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestReferenceDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestReferenceDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (I1 != other.I1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For example, I1 = 7 gives 1 ^ 7 = 6; I1 = 1 gives 0, and I1 = 0 leaves the hash at 1.
      if (I1 != 0) hash ^= I1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (I1 != 0) {
        // Tag 8 is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(I1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (I1 != 0) {
        // The varint grows with magnitude: I1 = 127 costs 1 + 1 = 2 bytes, I1 = 128 costs 1 + 2 =
        // 3, and any negative value costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(I1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestReferenceDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in the source cannot overwrite a nonzero value here.
      if (other.I1 != 0) {
        I1 = other.I1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the end of input; later occurrences of tag 8 replace earlier ones, and other
      // tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            I1 = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Wraps a single FlattenedArray at field 1, null until assigned, merged or read.
  /// </summary>
  public sealed class ListOfByteArraysDataContract : pb::IMessage<ListOfByteArraysDataContract> {
    private static readonly pb::MessageParser<ListOfByteArraysDataContract> _parser = new pb::MessageParser<ListOfByteArraysDataContract>(() => new ListOfByteArraysDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListOfByteArraysDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListOfByteArraysDataContract(ListOfByteArraysDataContract other) : this() {
      // A null source field stays null; otherwise the copy receives the nested value's own Clone
      // result.
      ListOfByteArrays1 = other.listOfByteArrays1_ != null ? other.ListOfByteArrays1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ListOfByteArraysDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[427]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ListOfByteArraysDataContract Clone() {
      return new ListOfByteArraysDataContract(this);
    }

    /// <summary>Field number for the "listOfByteArrays_1" field.</summary>
    public const int ListOfByteArrays1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray listOfByteArrays1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ListOfByteArrays1 {
      get { return listOfByteArrays1_; }
      set {
        listOfByteArrays1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ListOfByteArraysDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ListOfByteArraysDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests entirely on the nested array's Equals, with two nulls counted as equal.
      if (!object.Equals(ListOfByteArrays1, other.ListOfByteArrays1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null field leaves the hash at 1, the same as an empty instance.
      if (listOfByteArrays1_ != null) hash ^= ListOfByteArrays1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (listOfByteArrays1_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type, so the nested message follows
        // with its length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(ListOfByteArrays1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (listOfByteArrays1_ != null) {
        // One tag byte plus the nested size, length prefix included; a null field costs nothing.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ListOfByteArrays1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ListOfByteArraysDataContract other) {
      if (other == null) {
        return;
      }
      if (other.listOfByteArrays1_ != null) {
        // The nested array is created on demand, so merging a source with a set field into an
        // empty target still yields a set field.
        if (listOfByteArrays1_ == null) {
          listOfByteArrays1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ListOfByteArrays1.MergeFrom(other.ListOfByteArrays1);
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
          // A repeated tag 10 merges into the array read earlier instead of replacing it.
          case 10: {
            if (listOfByteArrays1_ == null) {
              listOfByteArrays1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(listOfByteArrays1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Wraps a single NestedClass at field 1, handled exactly like the other single message fields
  /// here: null means absent.
  /// </summary>
  public sealed class StructContainerDataContract : pb::IMessage<StructContainerDataContract> {
    private static readonly pb::MessageParser<StructContainerDataContract> _parser = new pb::MessageParser<StructContainerDataContract>(() => new StructContainerDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StructContainerDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StructContainerDataContract(StructContainerDataContract other) : this() {
      // The copy receives the nested value's Clone result, or null when the source has none.
      Def1 = other.def1_ != null ? other.Def1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StructContainerDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[428]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StructContainerDataContract Clone() {
      return new StructContainerDataContract(this);
    }

    /// <summary>Field number for the "def_1" field.</summary>
    public const int Def1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass def1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Def1 {
      get { return def1_; }
      set {
        def1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StructContainerDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StructContainerDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances with null Def1 are equal; one null and one set are not.
      if (!object.Equals(Def1, other.Def1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (def1_ != null) hash ^= Def1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (def1_ != null) {
        // Tag 10 is field 1, length-delimited, so WriteMessage writes the nested size before its
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Def1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (def1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Def1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StructContainerDataContract other) {
      if (other == null) {
        return;
      }
      if (other.def1_ != null) {
        if (def1_ == null) {
          // Creating an empty NestedClass first lets MergeFrom combine the source into an object
          // this instance owns.
          def1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Def1.MergeFrom(other.Def1);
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
          case 10: {
            // Reads into the existing nested object when one is present, so repeated tag 10
            // entries accumulate rather than replace.
            if (def1_ == null) {
              def1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(def1_);
            break;
          }
        }
      }
    }
  }

}
#endregion Messages

#endregion Designer generated code
