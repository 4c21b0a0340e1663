/*
 * Defines four protobuf message classes that turn small game records into the protobuf binary wire
 * format and back. Each class stores its values in private backing fields, and three paths share
 * them: WriteTo writes a tag and a value for each field that is not at its default, CalculateSize
 * adds up exactly those bytes, and MergeFrom(CodedInputStream) reads tags until it gets 0, sends
 * each one to the matching field and skips tags it does not know. Zero numbers, empty strings and
 * null nested messages are never written, so after a round trip an unset field cannot be told
 * apart from one set to its default. Nested FlattenedArray and EnumMember messages are created
 * only when a merge or a read needs them, and are then merged into rather than replaced.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Holds one int count and two FlattenedArray messages; either nested message may be null, and
  /// null means absent on the wire.
  /// </summary>
  public sealed class ItemRegistryDataContract : pb::IMessage<ItemRegistryDataContract> {
    /// <summary>
    /// One shared parser for all threads; its factory lambda gives each parse a fresh empty
    /// instance to merge the input into.
    /// </summary>
    private static readonly pb::MessageParser<ItemRegistryDataContract> _parser = new pb::MessageParser<ItemRegistryDataContract>(() => new ItemRegistryDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemRegistryDataContract() {
    }

    /// <summary>
    /// Copy constructor used by Clone: the int is copied by value, and each nested message gets its
    /// own Clone so the copy and the source do not share mutable state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemRegistryDataContract(ItemRegistryDataContract other) : this() {
      itemsByGuidCount1_ = other.itemsByGuidCount1_;
      DebugItemsByGuidKeys1 = other.debugItemsByGuidKeys1_ != null ? other.DebugItemsByGuidKeys1.Clone() : null;
      DebugItemsByGuidValueTypes1 = other.debugItemsByGuidValueTypes1_ != null ? other.DebugItemsByGuidValueTypes1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemRegistryDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the message list of the shared reflection descriptor by a fixed index, so the
      // index must stay in step with the order of messages in the schema the reflection class was
      // built from.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[499]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemRegistryDataContract Clone() {
      return new ItemRegistryDataContract(this);
    }

    /// <summary>Field number for the "itemsByGuidCount1" field.</summary>
    public const int ItemsByGuidCount1FieldNumber = 1;
    private int itemsByGuidCount1_;
    /// <summary>
    /// Marked obsolete, so callers get a compiler warning, yet the value is still compared, hashed,
    /// written and read like any other field.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemsByGuidCount1 {
      get { return itemsByGuidCount1_; }
      set {
        itemsByGuidCount1_ = value;
      }
    }

    /// <summary>Field number for the "debugItemsByGuidKeys1" field.</summary>
    public const int DebugItemsByGuidKeys1FieldNumber = 2;
    /// <summary>
    /// Null until set or until a merge or a read creates it; WriteTo and CalculateSize test this
    /// field instead of the property so that no empty message is made by accident.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray debugItemsByGuidKeys1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray DebugItemsByGuidKeys1 {
      get { return debugItemsByGuidKeys1_; }
      set {
        debugItemsByGuidKeys1_ = value;
      }
    }

    /// <summary>Field number for the "debugItemsByGuidValueTypes1" field.</summary>
    public const int DebugItemsByGuidValueTypes1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray debugItemsByGuidValueTypes1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray DebugItemsByGuidValueTypes1 {
      get { return debugItemsByGuidValueTypes1_; }
      set {
        debugItemsByGuidValueTypes1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemRegistryDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemRegistryDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages are compared with object.Equals, so two nulls count as equal and a null
      // never equals an empty message.
      if (ItemsByGuidCount1 != other.ItemsByGuidCount1) return false;
      if (!object.Equals(DebugItemsByGuidKeys1, other.DebugItemsByGuidKeys1)) return false;
      if (!object.Equals(DebugItemsByGuidValueTypes1, other.DebugItemsByGuidValueTypes1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an instance with every field at its
      // default hashes to 1, and equal instances give equal hashes.
      int hash = 1;
      if (ItemsByGuidCount1 != 0) hash ^= ItemsByGuidCount1.GetHashCode();
      if (debugItemsByGuidKeys1_ != null) hash ^= DebugItemsByGuidKeys1.GetHashCode();
      if (debugItemsByGuidValueTypes1_ != null) hash ^= DebugItemsByGuidValueTypes1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order; the order of the blocks and the tag values must agree
    /// with the tags that MergeFrom(CodedInputStream) switches on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemsByGuidCount1 != 0) {
        // Tag 8 is field 1 shifted left by 3 with wire type 0 (varint): 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(ItemsByGuidCount1);
      }
      if (debugItemsByGuidKeys1_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18, so a length
        // prefix comes before the nested message bytes.
        output.WriteRawTag(18);
        output.WriteMessage(DebugItemsByGuidKeys1);
      }
      if (debugItemsByGuidValueTypes1_ != null) {
        // Tag 26 is field 3, also length-delimited: 3 << 3 | 2 = 26.
        output.WriteRawTag(26);
        output.WriteMessage(DebugItemsByGuidValueTypes1);
      }
    }

    /// <summary>
    /// Adds one byte per present field for its tag, since every field number here is below 16 and
    /// so fits in a one-byte tag, plus the encoded value size; for example ItemsByGuidCount1 = 300
    /// adds 1 + 2 = 3 bytes, and a negative count takes a 10-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemsByGuidCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemsByGuidCount1);
      }
      if (debugItemsByGuidKeys1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DebugItemsByGuidKeys1);
      }
      if (debugItemsByGuidValueTypes1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DebugItemsByGuidValueTypes1);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one: a null argument changes nothing, a non-zero count
    /// overwrites this one, and nested messages are merged field by field instead of being
    /// replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemRegistryDataContract other) {
      if (other == null) {
        return;
      }
      if (other.ItemsByGuidCount1 != 0) {
        ItemsByGuidCount1 = other.ItemsByGuidCount1;
      }
      if (other.debugItemsByGuidKeys1_ != null) {
        // Creates an empty FlattenedArray first so the merge below has a target when this side was
        // still unset.
        if (debugItemsByGuidKeys1_ == null) {
          debugItemsByGuidKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        DebugItemsByGuidKeys1.MergeFrom(other.DebugItemsByGuidKeys1);
      }
      if (other.debugItemsByGuidValueTypes1_ != null) {
        if (debugItemsByGuidValueTypes1_ == null) {
          debugItemsByGuidValueTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        DebugItemsByGuidValueTypes1.MergeFrom(other.DebugItemsByGuidValueTypes1);
      }
    }

    /// <summary>
    /// Reads fields from the stream into this instance; a field that occurs more than once keeps
    /// the last int value, while repeated nested messages are merged together.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the length limit when this
      // message is nested inside another, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, such as fields added to the schema later, are skipped instead of
            // failing, so this reader can still parse newer data.
            input.SkipLastField();
            break;
          case 8: {
            ItemsByGuidCount1 = input.ReadInt32();
            break;
          }
          case 18: {
            if (debugItemsByGuidKeys1_ == null) {
              debugItemsByGuidKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // ReadMessage reads the length prefix and merges the nested bytes into the existing or
            // new FlattenedArray.
            input.ReadMessage(debugItemsByGuidKeys1_);
            break;
          }
          case 26: {
            if (debugItemsByGuidValueTypes1_ == null) {
              debugItemsByGuidValueTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(debugItemsByGuidValueTypes1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds two strings, one nested EnumMember and one float; the strings start as "" and are kept
  /// non-null, while the EnumMember may be null.
  /// </summary>
  public sealed class ComparisonDefDataContract : pb::IMessage<ComparisonDefDataContract> {
    private static readonly pb::MessageParser<ComparisonDefDataContract> _parser = new pb::MessageParser<ComparisonDefDataContract>(() => new ComparisonDefDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComparisonDefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComparisonDefDataContract(ComparisonDefDataContract other) : this() {
      // Strings are immutable, so sharing the reference is enough; only the nested EnumMember
      // needs its own Clone.
      obj1_ = other.obj1_;
      Op1 = other.op1_ != null ? other.Op1.Clone() : null;
      val1_ = other.val1_;
      valueConstant1_ = other.valueConstant1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ComparisonDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Next fixed position in the same descriptor list, right after the index used by
      // ItemRegistryDataContract.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[500]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ComparisonDefDataContract Clone() {
      return new ComparisonDefDataContract(this);
    }

    /// <summary>Field number for the "obj1" field.</summary>
    public const int Obj1FieldNumber = 1;
    private string obj1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Obj1 {
      get { return obj1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps Obj1 non-null so that the
        // Length checks in WriteTo, CalculateSize and GetHashCode never fail.
        obj1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "op1" field.</summary>
    public const int Op1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember op1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Op1 {
      get { return op1_; }
      set {
        op1_ = value;
      }
    }

    /// <summary>Field number for the "val1" field.</summary>
    public const int Val1FieldNumber = 3;
    /// <summary>
    /// A float whose default is 0; only a non-zero value is written, so 0 and unset look the same
    /// after a round trip.
    /// </summary>
    private float val1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Val1 {
      get { return val1_; }
      set {
        val1_ = value;
      }
    }

    /// <summary>Field number for the "valueConstant1" field.</summary>
    public const int ValueConstant1FieldNumber = 4;
    private string valueConstant1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ValueConstant1 {
      get { return valueConstant1_; }
      set {
        valueConstant1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ComparisonDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ComparisonDefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Obj1 != other.Obj1) return false;
      if (!object.Equals(Op1, other.Op1)) return false;
      // Floats are compared with !=, so the values must match exactly, with no tolerance.
      if (Val1 != other.Val1) return false;
      if (ValueConstant1 != other.ValueConstant1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string adds nothing to the hash, in line with WriteTo, which also skips empty
      // strings.
      if (Obj1.Length != 0) hash ^= Obj1.GetHashCode();
      if (op1_ != null) hash ^= Op1.GetHashCode();
      if (Val1 != 0F) hash ^= Val1.GetHashCode();
      if (ValueConstant1.Length != 0) hash ^= ValueConstant1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Obj1.Length != 0) {
        // Tag 10 is field 1, length-delimited: 1 << 3 | 2 = 10; the string is written as its UTF-8
        // byte count and then the bytes.
        output.WriteRawTag(10);
        output.WriteString(Obj1);
      }
      if (op1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Op1);
      }
      if (Val1 != 0F) {
        // Tag 29 is field 3 with wire type 5 (fixed 32-bit): 3 << 3 | 5 = 29, so the float always
        // takes 4 bytes after the tag.
        output.WriteRawTag(29);
        output.WriteFloat(Val1);
      }
      if (ValueConstant1.Length != 0) {
        // Tag 34 is field 4, length-delimited: 4 << 3 | 2 = 34.
        output.WriteRawTag(34);
        output.WriteString(ValueConstant1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Obj1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Obj1);
      }
      if (op1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Op1);
      }
      if (Val1 != 0F) {
        // One tag byte plus a fixed 4-byte float, whatever its value, as the wire type of tag 29
        // requires.
        size += 1 + 4;
      }
      if (ValueConstant1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ValueConstant1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ComparisonDefDataContract other) {
      if (other == null) {
        return;
      }
      // An empty string in the other instance does not clear this one, because an empty string
      // counts as unset.
      if (other.Obj1.Length != 0) {
        Obj1 = other.Obj1;
      }
      if (other.op1_ != null) {
        if (op1_ == null) {
          op1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Op1.MergeFrom(other.Op1);
      }
      // A zero float in the other instance leaves this value as it is, for the same reason.
      if (other.Val1 != 0F) {
        Val1 = other.Val1;
      }
      if (other.ValueConstant1.Length != 0) {
        ValueConstant1 = other.ValueConstant1;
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
            Obj1 = input.ReadString();
            break;
          }
          case 18: {
            if (op1_ == null) {
              op1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(op1_);
            break;
          }
          // Case 29 must match the fixed32 tag written by WriteTo; a float sent with another wire
          // type would have a different tag and would be skipped by the default branch.
          case 29: {
            Val1 = input.ReadFloat();
            break;
          }
          case 34: {
            ValueConstant1 = input.ReadString();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds two nested EnumMember messages and no scalars, so each field is either null or a message
  /// instance.
  /// </summary>
  public sealed class TutorialSpecialResultDataContract : pb::IMessage<TutorialSpecialResultDataContract> {
    private static readonly pb::MessageParser<TutorialSpecialResultDataContract> _parser = new pb::MessageParser<TutorialSpecialResultDataContract>(() => new TutorialSpecialResultDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TutorialSpecialResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TutorialSpecialResultDataContract(TutorialSpecialResultDataContract other) : this() {
      // Each nested message is cloned on its own, and a null stays null, so the copy keeps the
      // same presence pattern as the source.
      Id1 = other.id1_ != null ? other.Id1.Clone() : null;
      Action1 = other.action1_ != null ? other.Action1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TutorialSpecialResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Next fixed position in the shared descriptor list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[501]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TutorialSpecialResultDataContract Clone() {
      return new TutorialSpecialResultDataContract(this);
    }

    /// <summary>Field number for the "id1" field.</summary>
    public const int Id1FieldNumber = 1;
    /// <summary>
    /// Null means absent; WriteTo and CalculateSize test the field directly so that reading does
    /// not create it.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember id1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Id1 {
      get { return id1_; }
      set {
        id1_ = value;
      }
    }

    /// <summary>Field number for the "action1" field.</summary>
    public const int Action1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember action1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Action1 {
      get { return action1_; }
      set {
        action1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TutorialSpecialResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TutorialSpecialResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Id1, other.Id1)) return false;
      if (!object.Equals(Action1, other.Action1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With both fields null the hash stays 1, the same as for any other all-default message in
      // this set.
      if (id1_ != null) hash ^= Id1.GetHashCode();
      if (action1_ != null) hash ^= Action1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (id1_ != null) {
        // Tag 10 is field 1, length-delimited, so the nested EnumMember is written after its byte
        // length.
        output.WriteRawTag(10);
        output.WriteMessage(Id1);
      }
      if (action1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Action1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (id1_ != null) {
        // Each present message adds one tag byte plus its length prefix and body, as counted by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Id1);
      }
      if (action1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Action1);
      }
      return size;
    }

    /// <summary>
    /// Merging creates an empty EnumMember on this side when needed, then merges the other side's
    /// fields into it, so fields already set here and unset there survive.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TutorialSpecialResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.id1_ != null) {
        if (id1_ == null) {
          id1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Id1.MergeFrom(other.Id1);
      }
      if (other.action1_ != null) {
        if (action1_ == null) {
          action1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Action1.MergeFrom(other.Action1);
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
          // A second occurrence of tag 10 merges into the same EnumMember instead of replacing it.
          case 10: {
            if (id1_ == null) {
              id1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(id1_);
            break;
          }
          case 18: {
            if (action1_ == null) {
              action1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(action1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Holds a single int; with it at 0 the message writes no bytes and CalculateSize returns 0.
  /// </summary>
  public sealed class TutorialSpecialResultMessageDataContract : pb::IMessage<TutorialSpecialResultMessageDataContract> {
    private static readonly pb::MessageParser<TutorialSpecialResultMessageDataContract> _parser = new pb::MessageParser<TutorialSpecialResultMessageDataContract>(() => new TutorialSpecialResultMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TutorialSpecialResultMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TutorialSpecialResultMessageDataContract(TutorialSpecialResultMessageDataContract other) : this() {
      // Only a value copy is needed, because the one field is an int.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TutorialSpecialResultMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Next fixed position in the shared descriptor list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[502]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TutorialSpecialResultMessageDataContract Clone() {
      return new TutorialSpecialResultMessageDataContract(this);
    }

    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is never written, so a message index of 0 cannot be told apart from no
    /// index once serialized.
    /// </summary>
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TutorialSpecialResultMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TutorialSpecialResultMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero index leaves the hash at 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 as a varint, as for the count in ItemRegistryDataContract.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example an index of 5 takes 1 tag byte plus 1 varint byte, 2 bytes in all; values
        // from 128 up to 16383 take 2 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TutorialSpecialResultMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero index in the other message does not overwrite this one.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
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
            // If the tag occurs more than once in the input, the last value read wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}
