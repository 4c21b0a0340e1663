/*
 * Three protocol buffer message classes that share one pattern. Each class keeps its fields in
 * private members behind properties. WriteTo writes the fields in field-number order,
 * CalculateSize sizes them, and MergeFrom(CodedInputStream) reads them back by dispatching on each
 * wire tag. Default values (0, false, empty string, null nested message) are never written, and
 * both hashing and MergeFrom(other) treat them as unset. Nested messages are created only when
 * first needed while reading or merging, so later data for the same field merges into the existing
 * instance. The static Parser starts from a fresh instance for each parse, and Descriptor links
 * each class to its entry in DataObjectsReflection's message list.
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
  /// Message with a single optional nested FlattenedArray at field 1. An instance whose field is
  /// null serializes to zero bytes and equals any other instance whose field is also null.
  /// </summary>
  public sealed class InvocationWeaponListDataContract : pb::IMessage<InvocationWeaponListDataContract> {
    /// <summary>
    /// Shared parser whose factory makes a new empty instance for every parse, so parsed messages
    /// never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<InvocationWeaponListDataContract> _parser = new pb::MessageParser<InvocationWeaponListDataContract>(() => new InvocationWeaponListDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InvocationWeaponListDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 193 is this message's position in the reflection descriptor's message list. The next
      // two classes use 194 and 195, so these numbers and the order of that list have to stay in
      // step.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[193]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code that reaches the message through IMessage gets the same
      // static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvocationWeaponListDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvocationWeaponListDataContract(InvocationWeaponListDataContract other) : this() {
      // The nested array is copied through its own Clone, so the copy does not hold the source's
      // FlattenedArray reference. A null source field stays null.
      WeaponIDs1 = other.weaponIDs1_ != null ? other.WeaponIDs1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InvocationWeaponListDataContract Clone() {
      // Goes through the copy constructor, so it follows the same rule of copying the nested array
      // via its own Clone.
      return new InvocationWeaponListDataContract(this);
    }

    /// <summary>Field number for the "WeaponIDs1" field.</summary>
    public const int WeaponIDs1FieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent. WriteTo, CalculateSize, GetHashCode and both MergeFrom
    /// overloads test this backing member rather than the property.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray weaponIDs1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray WeaponIDs1 {
      get { return weaponIDs1_; }
      set {
        // No null check here: assigning null clears the field. The string setters in the other
        // classes reject null instead.
        weaponIDs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as InvocationWeaponListDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InvocationWeaponListDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null versus non-null as unequal, then defers
      // to FlattenedArray's own Equals.
      if (!object.Equals(WeaponIDs1, other.WeaponIDs1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1, so an instance with no field set hashes to 1. Each set field is
      // mixed in with XOR.
      int hash = 1;
      if (weaponIDs1_ != null) hash ^= WeaponIDs1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (weaponIDs1_ != null) {
        // Tag 10 is (field 1 << 3) | wire type 2, the length-delimited form used for embedded
        // messages. WriteMessage then writes the nested message's length prefix followed by its
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(WeaponIDs1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (weaponIDs1_ != null) {
        // One byte for tag 10, plus the length prefix and body that ComputeMessageSize counts. For
        // example, a 3-byte nested body adds 1 + 1 + 3 = 5. This total has to match what WriteTo
        // emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WeaponIDs1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InvocationWeaponListDataContract other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      if (other.weaponIDs1_ != null) {
        // The target array is created only when missing and is then merged into. Existing contents
        // of this instance's array are combined with the source's, and the source object itself is
        // never stored here.
        if (weaponIDs1_ == null) {
          weaponIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        WeaponIDs1.MergeFrom(other.WeaponIDs1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. Each tag is handled as soon as it
      // is read, so a field repeated in the stream is applied once per occurrence.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including field 1 arriving with a different wire type, are skipped so
            // parsing continues. Nothing from a skipped field is stored on this instance.
            input.SkipLastField();
            break;
          case 10: {
            if (weaponIDs1_ == null) {
              weaponIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // ReadMessage reads the length prefix and merges the nested bytes into the existing
            // instance. Two occurrences of field 1 therefore merge rather than the last one
            // replacing the first.
            input.ReadMessage(weaponIDs1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with eight fields: nested NestedClass values at fields 1, 5 and 6, int32 values at 2
  /// and 7, and strings at 3, 4 and 8. Strings start empty and are kept non-null, while nested
  /// messages start as null.
  /// </summary>
  public sealed class MechDFAInvocationDataContract : pb::IMessage<MechDFAInvocationDataContract> {
    private static readonly pb::MessageParser<MechDFAInvocationDataContract> _parser = new pb::MessageParser<MechDFAInvocationDataContract>(() => new MechDFAInvocationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechDFAInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[194]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDFAInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDFAInvocationDataContract(MechDFAInvocationDataContract other) : this() {
      // Nested messages go through their own Clone, so the copy does not share those references.
      // Ints and strings are assigned directly, since strings are immutable.
      InvocationWeapons1 = other.invocationWeapons1_ != null ? other.InvocationWeapons1.Clone() : null;
      messageIndex1_ = other.messageIndex1_;
      sourceGUID1_ = other.sourceGUID1_;
      targetGUID1_ = other.targetGUID1_;
      JumpLocation1 = other.jumpLocation1_ != null ? other.JumpLocation1.Clone() : null;
      JumpRotation1 = other.jumpRotation1_ != null ? other.JumpRotation1.Clone() : null;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechDFAInvocationDataContract Clone() {
      return new MechDFAInvocationDataContract(this);
    }

    /// <summary>Field number for the "InvocationWeapons1" field.</summary>
    public const int InvocationWeapons1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass invocationWeapons1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass InvocationWeapons1 {
      get { return invocationWeapons1_; }
      set {
        invocationWeapons1_ = value;
      }
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 2;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "SourceGUID1" field.</summary>
    public const int SourceGUID1FieldNumber = 3;
    /// <summary>
    /// The empty string is this field's unset value: it is not written, hashed or merged.
    /// </summary>
    private string sourceGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SourceGUID1 {
      get { return sourceGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. This keeps the string fields
        // non-null, which WriteTo, CalculateSize, MergeFrom and GetHashCode rely on when they read
        // Length.
        sourceGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TargetGUID1" field.</summary>
    public const int TargetGUID1FieldNumber = 4;
    private string targetGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "JumpLocation1" field.</summary>
    public const int JumpLocation1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass jumpLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass JumpLocation1 {
      get { return jumpLocation1_; }
      set {
        jumpLocation1_ = value;
      }
    }

    /// <summary>Field number for the "JumpRotation1" field.</summary>
    public const int JumpRotation1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass jumpRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass JumpRotation1 {
      get { return jumpRotation1_; }
      set {
        jumpRotation1_ = value;
      }
    }

    /// <summary>Field number for the "RandomSeed1" field.</summary>
    public const int RandomSeed1FieldNumber = 7;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    /// <summary>Field number for the "InvocationID1" field.</summary>
    public const int InvocationID1FieldNumber = 8;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MechDFAInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechDFAInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false. Nested
      // values use object.Equals, so two null fields match.
      if (!object.Equals(InvocationWeapons1, other.InvocationWeapons1)) return false;
      if (MessageIndex1 != other.MessageIndex1) return false;
      // String != in C# compares contents, not references, so equal text held in different string
      // objects counts as equal.
      if (SourceGUID1 != other.SourceGUID1) return false;
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (!object.Equals(JumpLocation1, other.JumpLocation1)) return false;
      if (!object.Equals(JumpRotation1, other.JumpRotation1)) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (invocationWeapons1_ != null) hash ^= InvocationWeapons1.GetHashCode();
      // Zero and empty-string fields are left out of the hash, matching WriteTo's rule that they
      // are unset. Int32.GetHashCode is the value itself, so MessageIndex1 = 5 alone gives 1 ^ 5 =
      // 4. If RandomSeed1 is also 5, the result is 1 ^ 5 ^ 5 = 1, so equal hashes do not imply
      // equal messages.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (SourceGUID1.Length != 0) hash ^= SourceGUID1.GetHashCode();
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
      if (jumpLocation1_ != null) hash ^= JumpLocation1.GetHashCode();
      if (jumpRotation1_ != null) hash ^= JumpRotation1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (invocationWeapons1_ != null) {
        // Each tag is (field number << 3) | wire type. Tags 10, 26, 34, 42, 50 and 66 use wire
        // type 2 for messages and strings; 16 and 56 use wire type 0 for varint ints.
        output.WriteRawTag(10);
        output.WriteMessage(InvocationWeapons1);
      }
      if (MessageIndex1 != 0) {
        output.WriteRawTag(16);
        // WriteInt32 writes a varint, and a negative value is sign-extended to ten bytes.
        // ComputeInt32Size in CalculateSize accounts for this.
        output.WriteInt32(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SourceGUID1);
      }
      if (TargetGUID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(TargetGUID1);
      }
      if (jumpLocation1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(JumpLocation1);
      }
      if (jumpRotation1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(JumpRotation1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (invocationWeapons1_ != null) {
        // Every field number here is below 16, so each tag takes exactly one byte, hence the
        // constant 1 added for each present field.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InvocationWeapons1);
      }
      if (MessageIndex1 != 0) {
        // For example, MessageIndex1 = 5 adds 1 + 1 = 2 bytes, 300 adds 1 + 2 = 3, and -1 adds 1 +
        // 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix. A
        // 36-character ASCII string adds 1 + 1 + 36 = 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceGUID1);
      }
      if (TargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (jumpLocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JumpLocation1);
      }
      if (jumpRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(JumpRotation1);
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechDFAInvocationDataContract other) {
      if (other == null) {
        return;
      }
      // Nested fields merge recursively into this instance's own value, which is created first if
      // absent. The source's NestedClass objects are never stored on this instance.
      if (other.invocationWeapons1_ != null) {
        if (invocationWeapons1_ == null) {
          invocationWeapons1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        InvocationWeapons1.MergeFrom(other.InvocationWeapons1);
      }
      // Scalars and strings are copied only when non-default in the source. MergeFrom can set such
      // a field but never reset it to 0 or empty; assign the property directly to clear it.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.SourceGUID1.Length != 0) {
        SourceGUID1 = other.SourceGUID1;
      }
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
      }
      if (other.jumpLocation1_ != null) {
        if (jumpLocation1_ == null) {
          jumpLocation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        JumpLocation1.MergeFrom(other.JumpLocation1);
      }
      if (other.jumpRotation1_ != null) {
        if (jumpRotation1_ == null) {
          jumpRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        JumpRotation1.MergeFrom(other.JumpRotation1);
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same read loop as the weapon list: it ends when ReadTag returns 0, and unknown tags are
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (invocationWeapons1_ == null) {
              invocationWeapons1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(invocationWeapons1_);
            break;
          }
          // Tag 16 is field 2 as a varint. A later occurrence overwrites an earlier one, unlike
          // the nested fields, which merge.
          case 16: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          // Tag 26 is field 3, length-delimited. The string passes through the property setter and
          // its null check.
          case 26: {
            SourceGUID1 = input.ReadString();
            break;
          }
          case 34: {
            TargetGUID1 = input.ReadString();
            break;
          }
          // Tag 42 is field 5. It is created on demand and merged like field 1, so repeated
          // occurrences combine.
          case 42: {
            if (jumpLocation1_ == null) {
              jumpLocation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(jumpLocation1_);
            break;
          }
          case 50: {
            if (jumpRotation1_ == null) {
              jumpRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(jumpRotation1_);
            break;
          }
          // Tag 56 is field 7 as a varint, read back into the int32 written by WriteTo.
          case 56: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          // Tag 66 is field 8, the last string field, length-delimited.
          case 66: {
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with nine fields: int32 values at fields 1 and 7, strings at 2 and 8, bools at 3 and
  /// 6, and nested NestedClass values at 4, 5 and 9. Unlike MechDFAInvocationDataContract, field 1
  /// here is a plain int, so its tag is 8 rather than 10.
  /// </summary>
  public sealed class MechJumpInvocationDataContract : pb::IMessage<MechJumpInvocationDataContract> {
    private static readonly pb::MessageParser<MechJumpInvocationDataContract> _parser = new pb::MessageParser<MechJumpInvocationDataContract>(() => new MechJumpInvocationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MechJumpInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[195]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechJumpInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechJumpInvocationDataContract(MechJumpInvocationDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      mechGUID1_ = other.mechGUID1_;
      abilityConsumesFiring1_ = other.abilityConsumesFiring1_;
      // Only the three nested messages are cloned; ints, bools and strings are assigned directly.
      FinalDestination1 = other.finalDestination1_ != null ? other.FinalDestination1.Clone() : null;
      FinalRotation1 = other.finalRotation1_ != null ? other.FinalRotation1.Clone() : null;
      isDFA1_ = other.isDFA1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
      DFATarget1 = other.dFATarget1_ != null ? other.DFATarget1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MechJumpInvocationDataContract Clone() {
      return new MechJumpInvocationDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "MechGUID1" field.</summary>
    public const int MechGUID1FieldNumber = 2;
    private string mechGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string MechGUID1 {
      get { return mechGUID1_; }
      set {
        mechGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AbilityConsumesFiring1" field.</summary>
    public const int AbilityConsumesFiring1FieldNumber = 3;
    /// <summary>
    /// False is the unset value for both bool fields: it is not written, hashed or merged.
    /// </summary>
    private bool abilityConsumesFiring1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AbilityConsumesFiring1 {
      get { return abilityConsumesFiring1_; }
      set {
        abilityConsumesFiring1_ = value;
      }
    }

    /// <summary>Field number for the "FinalDestination1" field.</summary>
    public const int FinalDestination1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass finalDestination1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass FinalDestination1 {
      get { return finalDestination1_; }
      set {
        finalDestination1_ = value;
      }
    }

    /// <summary>Field number for the "FinalRotation1" field.</summary>
    public const int FinalRotation1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass finalRotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass FinalRotation1 {
      get { return finalRotation1_; }
      set {
        finalRotation1_ = value;
      }
    }

    /// <summary>Field number for the "IsDFA1" field.</summary>
    public const int IsDFA1FieldNumber = 6;
    private bool isDFA1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDFA1 {
      get { return isDFA1_; }
      set {
        isDFA1_ = value;
      }
    }

    /// <summary>Field number for the "RandomSeed1" field.</summary>
    public const int RandomSeed1FieldNumber = 7;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    /// <summary>Field number for the "InvocationID1" field.</summary>
    public const int InvocationID1FieldNumber = 8;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DFATarget1" field.</summary>
    public const int DFATarget1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass dFATarget1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DFATarget1 {
      get { return dFATarget1_; }
      set {
        dFATarget1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MechJumpInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MechJumpInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (MechGUID1 != other.MechGUID1) return false;
      if (AbilityConsumesFiring1 != other.AbilityConsumesFiring1) return false;
      if (!object.Equals(FinalDestination1, other.FinalDestination1)) return false;
      if (!object.Equals(FinalRotation1, other.FinalRotation1)) return false;
      if (IsDFA1 != other.IsDFA1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      if (!object.Equals(DFATarget1, other.DFATarget1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (MechGUID1.Length != 0) hash ^= MechGUID1.GetHashCode();
      // Boolean.GetHashCode returns 1 for true. If both bools are true and nothing else is set,
      // the hash is 1 ^ 1 ^ 1 = 1, the same as an empty message.
      if (AbilityConsumesFiring1 != false) hash ^= AbilityConsumesFiring1.GetHashCode();
      if (finalDestination1_ != null) hash ^= FinalDestination1.GetHashCode();
      if (finalRotation1_ != null) hash ^= FinalRotation1.GetHashCode();
      if (IsDFA1 != false) hash ^= IsDFA1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      if (dFATarget1_ != null) hash ^= DFATarget1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 with wire type 0 (varint). The wire order follows field numbers 1
        // through 9.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MechGUID1);
      }
      if (AbilityConsumesFiring1 != false) {
        // Tag 24 is field 3 as a varint. WriteBool writes a single byte here, because only true
        // reaches this line.
        output.WriteRawTag(24);
        output.WriteBool(AbilityConsumesFiring1);
      }
      if (finalDestination1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(FinalDestination1);
      }
      if (finalRotation1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(FinalRotation1);
      }
      if (IsDFA1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsDFA1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(InvocationID1);
      }
      if (dFATarget1_ != null) {
        output.WriteRawTag(74);
        // Tag 74 is (9 << 3) | 2: field 9, length-delimited, still small enough for a one-byte
        // tag.
        output.WriteMessage(DFATarget1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechGUID1);
      }
      if (AbilityConsumesFiring1 != false) {
        // A true bool costs one tag byte plus one value byte, so no size helper is called.
        size += 1 + 1;
      }
      if (finalDestination1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinalDestination1);
      }
      if (finalRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinalRotation1);
      }
      if (IsDFA1 != false) {
        size += 1 + 1;
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      if (dFATarget1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DFATarget1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MechJumpInvocationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.MechGUID1.Length != 0) {
        MechGUID1 = other.MechGUID1;
      }
      // Only a true source value is copied, so merging can turn a flag on but never off.
      if (other.AbilityConsumesFiring1 != false) {
        AbilityConsumesFiring1 = other.AbilityConsumesFiring1;
      }
      if (other.finalDestination1_ != null) {
        if (finalDestination1_ == null) {
          finalDestination1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        FinalDestination1.MergeFrom(other.FinalDestination1);
      }
      if (other.finalRotation1_ != null) {
        if (finalRotation1_ == null) {
          finalRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        FinalRotation1.MergeFrom(other.FinalRotation1);
      }
      if (other.IsDFA1 != false) {
        IsDFA1 = other.IsDFA1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
      // Field 9 follows the same create-then-merge rule as fields 4 and 5, so an existing
      // DFATarget1 keeps its own values wherever the source leaves them unset.
      if (other.dFATarget1_ != null) {
        if (dFATarget1_ == null) {
          dFATarget1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DFATarget1.MergeFrom(other.DFATarget1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are handled in whatever order they arrive. Fields missing from the stream keep their
      // current values, so parsing into a used instance acts as a merge.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            MechGUID1 = input.ReadString();
            break;
          }
          case 24: {
            // Tag 24 is field 3. ReadBool reads a varint and treats any nonzero value as true.
            AbilityConsumesFiring1 = input.ReadBool();
            break;
          }
          case 34: {
            if (finalDestination1_ == null) {
              finalDestination1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(finalDestination1_);
            break;
          }
          case 42: {
            if (finalRotation1_ == null) {
              finalRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(finalRotation1_);
            break;
          }
          case 48: {
            // Tag 48 is field 6, the second bool, read the same way as field 3.
            IsDFA1 = input.ReadBool();
            break;
          }
          case 56: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 66: {
            InvocationID1 = input.ReadString();
            break;
          }
          // Tag 74 is field 9. Like fields 4 and 5, it merges into an existing NestedClass when
          // the field appears more than once.
          case 74: {
            if (dFATarget1_ == null) {
              dFATarget1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dFATarget1_);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
