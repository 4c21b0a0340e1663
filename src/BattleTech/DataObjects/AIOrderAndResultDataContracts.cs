/*
 * Holds four Protocol Buffers message classes that carry AI results and orders between parts of
 * the program, each with Equals, hashing, copying and the two MergeFrom methods built on the same
 * field list. Each class pairs a static parser with a descriptor taken by index from
 * DataObjectsReflection. WriteTo and CalculateSize walk the fields in the same order and must stay
 * in step, because length prefixes are taken from CalculateSize. MergeFrom(CodedInputStream) reads
 * tags until the input ends. Empty strings, empty byte strings and null submessages count as
 * unset: they are never written, hashed or merged over existing values.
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
  /// Carries a string in field 1 and an EnumMember submessage in field 2; either may be unset, and
  /// an unset message serializes to zero bytes.
  /// </summary>
  public sealed class SetBehaviorTreeResultDataContract : pb::IMessage<SetBehaviorTreeResultDataContract> {
    /// <summary>
    /// One parser is shared by every caller; its factory lambda gives each parse a fresh empty
    /// instance, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<SetBehaviorTreeResultDataContract> _parser = new pb::MessageParser<SetBehaviorTreeResultDataContract>(() => new SetBehaviorTreeResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetBehaviorTreeResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 84 picks this message out of the file descriptor's message list, so it must keep
      // matching this message's position in DataObjectsReflection; the three classes below use 85,
      // 86 and 87.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[84]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returning the static descriptor means reflection through the IMessage interface and
      // through the type itself reach the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetBehaviorTreeResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetBehaviorTreeResultDataContract(SetBehaviorTreeResultDataContract other) : this() {
      // Strings are immutable, so sharing the reference is enough; the submessage goes through its
      // own Clone rather than being shared, so the copy does not hold the source's EnumMember
      // reference.
      targetTag1_ = other.targetTag1_;
      TreeID1 = other.treeID1_ != null ? other.TreeID1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetBehaviorTreeResultDataContract Clone() {
      return new SetBehaviorTreeResultDataContract(this);
    }

    public const int TargetTag1FieldNumber = 1;
    /// <summary>
    /// Defaults to empty rather than null, which WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// rely on when they read Length with no null check.
    /// </summary>
    private string targetTag1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetTag1 {
      get { return targetTag1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps targetTag1_ non-null;
        // clear the field by assigning an empty string instead.
        targetTag1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TreeID1FieldNumber = 2;
    /// <summary>
    /// Null means field 2 is absent; only the two MergeFrom methods create an instance here on
    /// their own.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember treeID1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleTech.DataObjects.EnumMember TreeID1 {
      get { return treeID1_; }
      set {
        // Unlike the string setter this accepts null, which removes field 2 from the output of
        // WriteTo.
        treeID1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetBehaviorTreeResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetBehaviorTreeResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetTag1 != other.TargetTag1) return false;
      // object.Equals treats two nulls as equal and otherwise uses EnumMember's Equals, so a null
      // field and a present but empty submessage are not equal.
      if (!object.Equals(TreeID1, other.TreeID1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each set field; an empty string is skipped, so a message
      // with nothing set hashes to 1, in line with Equals treating empty and default alike.
      if (TargetTag1.Length != 0) hash ^= TargetTag1.GetHashCode();
      if (treeID1_ != null) hash ^= TreeID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetTag1.Length != 0) {
        // Tag 10 is the field number shifted left three bits plus wire type 2 (length-delimited):
        // (1 << 3) | 2 = 8 + 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(TargetTag1);
      }
      if (treeID1_ != null) {
        // Tag 18 is (2 << 3) | 2; WriteMessage writes the submessage's length and then its bytes,
        // so that length comes from EnumMember's own size calculation.
        output.WriteRawTag(18);
        output.WriteMessage(TreeID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetTag1.Length != 0) {
        // Each set field costs one tag byte plus a length prefix and the payload: for TargetTag1 =
        // "abc" that is 1 + (1 + 3) = 5 bytes. The total must equal what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetTag1);
      }
      if (treeID1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TreeID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetBehaviorTreeResultDataContract other) {
      if (other == null) {
        return;
      }
      // An empty string in other looks the same as an unset one, so merging can overwrite
      // TargetTag1 but never clear it.
      if (other.TargetTag1.Length != 0) {
        TargetTag1 = other.TargetTag1;
      }
      if (other.treeID1_ != null) {
        // An empty submessage is created first and then merged into, so fields already set in this
        // TreeID1 stay unless other sets them too.
        if (treeID1_ == null) {
          treeID1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TreeID1.MergeFrom(other.TreeID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is read as a nested one, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with unknown field numbers or wire types are skipped and not stored, so writing
            // the message out again leaves them out.
            input.SkipLastField();
            break;
          case 10: {
            // If tag 10 appears more than once, the last value read wins.
            TargetTag1 = input.ReadString();
            break;
          }
          case 18: {
            if (treeID1_ == null) {
              treeID1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // A repeated tag 18 merges into the instance already there instead of replacing it.
            input.ReadMessage(treeID1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds five optional NestedClass submessages in fields 1 to 5, handled identically and
  /// independently; any subset of them may be present.
  /// </summary>
  public sealed class SpawnLancesResultDataContract : pb::IMessage<SpawnLancesResultDataContract> {
    private static readonly pb::MessageParser<SpawnLancesResultDataContract> _parser = new pb::MessageParser<SpawnLancesResultDataContract>(() => new SpawnLancesResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpawnLancesResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[85]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpawnLancesResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpawnLancesResultDataContract(SpawnLancesResultDataContract other) : this() {
      // Each slot is cloned on its own; a null slot stays null in the copy.
      LanceSpawnerOne1 = other.lanceSpawnerOne1_ != null ? other.LanceSpawnerOne1.Clone() : null;
      LanceSpawnerTwo1 = other.lanceSpawnerTwo1_ != null ? other.LanceSpawnerTwo1.Clone() : null;
      LanceSpawnerThree1 = other.lanceSpawnerThree1_ != null ? other.LanceSpawnerThree1.Clone() : null;
      LanceSpawnerFour1 = other.lanceSpawnerFour1_ != null ? other.LanceSpawnerFour1.Clone() : null;
      LanceSpawnerFive1 = other.lanceSpawnerFive1_ != null ? other.LanceSpawnerFive1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpawnLancesResultDataContract Clone() {
      return new SpawnLancesResultDataContract(this);
    }

    public const int LanceSpawnerOne1FieldNumber = 1;
    /// <summary>
    /// Null means the slot is absent; the setters accept null to remove a slot.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass lanceSpawnerOne1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerOne1 {
      get { return lanceSpawnerOne1_; }
      set {
        lanceSpawnerOne1_ = value;
      }
    }

    public const int LanceSpawnerTwo1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass lanceSpawnerTwo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerTwo1 {
      get { return lanceSpawnerTwo1_; }
      set {
        lanceSpawnerTwo1_ = value;
      }
    }

    public const int LanceSpawnerThree1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass lanceSpawnerThree1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerThree1 {
      get { return lanceSpawnerThree1_; }
      set {
        lanceSpawnerThree1_ = value;
      }
    }

    public const int LanceSpawnerFour1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass lanceSpawnerFour1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerFour1 {
      get { return lanceSpawnerFour1_; }
      set {
        lanceSpawnerFour1_ = value;
      }
    }

    public const int LanceSpawnerFive1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass lanceSpawnerFive1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LanceSpawnerFive1 {
      get { return lanceSpawnerFive1_; }
      set {
        lanceSpawnerFive1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpawnLancesResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpawnLancesResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Slots are compared by position, so equal values sitting in different slots of two messages
      // do not make the messages equal.
      if (!object.Equals(LanceSpawnerOne1, other.LanceSpawnerOne1)) return false;
      if (!object.Equals(LanceSpawnerTwo1, other.LanceSpawnerTwo1)) return false;
      if (!object.Equals(LanceSpawnerThree1, other.LanceSpawnerThree1)) return false;
      if (!object.Equals(LanceSpawnerFour1, other.LanceSpawnerFour1)) return false;
      if (!object.Equals(LanceSpawnerFive1, other.LanceSpawnerFive1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The XOR order does not matter. If One and Two hold equal values, their hashes cancel and
      // the result is 1, the same as a message with no slots; Equals still tells the two apart.
      if (lanceSpawnerOne1_ != null) hash ^= LanceSpawnerOne1.GetHashCode();
      if (lanceSpawnerTwo1_ != null) hash ^= LanceSpawnerTwo1.GetHashCode();
      if (lanceSpawnerThree1_ != null) hash ^= LanceSpawnerThree1.GetHashCode();
      if (lanceSpawnerFour1_ != null) hash ^= LanceSpawnerFour1.GetHashCode();
      if (lanceSpawnerFive1_ != null) hash ^= LanceSpawnerFive1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (lanceSpawnerOne1_ != null) {
        // The tags 10, 18, 26, 34 and 42 are fields 1 to 5 with wire type 2, from (n << 3) | 2;
        // for example field 4 gives 32 + 2 = 34.
        output.WriteRawTag(10);
        output.WriteMessage(LanceSpawnerOne1);
      }
      if (lanceSpawnerTwo1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(LanceSpawnerTwo1);
      }
      if (lanceSpawnerThree1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(LanceSpawnerThree1);
      }
      if (lanceSpawnerFour1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(LanceSpawnerFour1);
      }
      if (lanceSpawnerFive1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LanceSpawnerFive1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (lanceSpawnerOne1_ != null) {
        // The leading 1 is the tag byte; one byte holds it because every field number here is
        // below 16.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerOne1);
      }
      if (lanceSpawnerTwo1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerTwo1);
      }
      if (lanceSpawnerThree1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerThree1);
      }
      if (lanceSpawnerFour1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerFour1);
      }
      if (lanceSpawnerFive1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LanceSpawnerFive1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpawnLancesResultDataContract other) {
      if (other == null) {
        return;
      }
      // Slots absent from other leave this message's slots as they are; present ones are merged
      // into rather than replaced.
      if (other.lanceSpawnerOne1_ != null) {
        if (lanceSpawnerOne1_ == null) {
          lanceSpawnerOne1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerOne1.MergeFrom(other.LanceSpawnerOne1);
      }
      if (other.lanceSpawnerTwo1_ != null) {
        if (lanceSpawnerTwo1_ == null) {
          lanceSpawnerTwo1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerTwo1.MergeFrom(other.LanceSpawnerTwo1);
      }
      if (other.lanceSpawnerThree1_ != null) {
        if (lanceSpawnerThree1_ == null) {
          lanceSpawnerThree1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerThree1.MergeFrom(other.LanceSpawnerThree1);
      }
      if (other.lanceSpawnerFour1_ != null) {
        if (lanceSpawnerFour1_ == null) {
          lanceSpawnerFour1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerFour1.MergeFrom(other.LanceSpawnerFour1);
      }
      if (other.lanceSpawnerFive1_ != null) {
        if (lanceSpawnerFive1_ == null) {
          lanceSpawnerFive1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LanceSpawnerFive1.MergeFrom(other.LanceSpawnerFive1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Slots may arrive in any order; the switch does not depend on the order WriteTo uses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (lanceSpawnerOne1_ == null) {
              lanceSpawnerOne1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerOne1_);
            break;
          }
          case 18: {
            if (lanceSpawnerTwo1_ == null) {
              lanceSpawnerTwo1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerTwo1_);
            break;
          }
          case 26: {
            if (lanceSpawnerThree1_ == null) {
              lanceSpawnerThree1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerThree1_);
            break;
          }
          case 34: {
            if (lanceSpawnerFour1_ == null) {
              lanceSpawnerFour1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerFour1_);
            break;
          }
          case 42: {
            if (lanceSpawnerFive1_ == null) {
              lanceSpawnerFive1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lanceSpawnerFive1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Pairs a byte payload in field 1 and a type name string in field 2 with an optional NestedClass
  /// in field 3; the bytes are stored and copied here without being read.
  /// </summary>
  public sealed class AIOrderBoxDataContract : pb::IMessage<AIOrderBoxDataContract> {
    private static readonly pb::MessageParser<AIOrderBoxDataContract> _parser = new pb::MessageParser<AIOrderBoxDataContract>(() => new AIOrderBoxDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AIOrderBoxDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[86]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIOrderBoxDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIOrderBoxDataContract(AIOrderBoxDataContract other) : this() {
      // ByteString and string are both immutable, so their references are shared; only Cargo1 is
      // cloned.
      cargoStreamVTwo1_ = other.cargoStreamVTwo1_;
      cargoTypeName1_ = other.cargoTypeName1_;
      Cargo1 = other.cargo1_ != null ? other.Cargo1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIOrderBoxDataContract Clone() {
      return new AIOrderBoxDataContract(this);
    }

    public const int CargoStreamVTwo1FieldNumber = 1;
    /// <summary>
    /// Defaults to ByteString.Empty rather than null, because the size, write and hash code read
    /// Length without a null check.
    /// </summary>
    private pb::ByteString cargoStreamVTwo1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString CargoStreamVTwo1 {
      get { return cargoStreamVTwo1_; }
      set {
        // Null is rejected with ArgumentNullException; assign ByteString.Empty to clear the
        // payload.
        cargoStreamVTwo1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CargoTypeName1FieldNumber = 2;
    private string cargoTypeName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CargoTypeName1 {
      get { return cargoTypeName1_; }
      set {
        cargoTypeName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Cargo1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass cargo1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Cargo1 {
      get { return cargo1_; }
      set {
        cargo1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AIOrderBoxDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AIOrderBoxDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString's != compares contents, so two payloads read separately with the same bytes
      // count as equal.
      if (CargoStreamVTwo1 != other.CargoStreamVTwo1) return false;
      if (CargoTypeName1 != other.CargoTypeName1) return false;
      if (!object.Equals(Cargo1, other.Cargo1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CargoStreamVTwo1.Length != 0) hash ^= CargoStreamVTwo1.GetHashCode();
      if (CargoTypeName1.Length != 0) hash ^= CargoTypeName1.GetHashCode();
      if (cargo1_ != null) hash ^= Cargo1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CargoStreamVTwo1.Length != 0) {
        output.WriteRawTag(10);
        // WriteBytes writes the length as a varint and then the raw bytes: a 300-byte payload
        // takes 1 tag byte, 2 length bytes and 300 data bytes, 303 in all, the same as 1 +
        // ComputeBytesSize gives below.
        output.WriteBytes(CargoStreamVTwo1);
      }
      if (CargoTypeName1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CargoTypeName1);
      }
      if (cargo1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Cargo1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CargoStreamVTwo1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(CargoStreamVTwo1);
      }
      if (CargoTypeName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CargoTypeName1);
      }
      if (cargo1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cargo1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AIOrderBoxDataContract other) {
      if (other == null) {
        return;
      }
      // As with the type name, an empty payload in other cannot clear the bytes held here.
      if (other.CargoStreamVTwo1.Length != 0) {
        CargoStreamVTwo1 = other.CargoStreamVTwo1;
      }
      if (other.CargoTypeName1.Length != 0) {
        CargoTypeName1 = other.CargoTypeName1;
      }
      if (other.cargo1_ != null) {
        if (cargo1_ == null) {
          cargo1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Cargo1.MergeFrom(other.Cargo1);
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
            // A repeated tag 10 replaces the earlier bytes rather than adding to them.
            CargoStreamVTwo1 = input.ReadBytes();
            break;
          }
          case 18: {
            CargoTypeName1 = input.ReadString();
            break;
          }
          case 26: {
            if (cargo1_ == null) {
              cargo1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(cargo1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Declares no fields: every instance equals every other, hashes to 1 and writes zero bytes, and
  /// parsing skips every tag it reads.
  /// </summary>
  public sealed class AIOrderDataContract : pb::IMessage<AIOrderDataContract> {
    private static readonly pb::MessageParser<AIOrderDataContract> _parser = new pb::MessageParser<AIOrderDataContract>(() => new AIOrderDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[87]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIOrderDataContract() {
    }

    /// <summary>
    /// With no fields there is nothing to copy, so Clone just yields a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIOrderDataContract(AIOrderDataContract other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AIOrderDataContract Clone() {
      return new AIOrderDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reached for any two distinct non-null instances, since no fields are compared.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, in line with CalculateSize returning 0; when written as a submessage,
    /// WriteMessage still emits a tag and a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AIOrderDataContract other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag falls to the default case, so any field data in the input is consumed and
            // dropped.
            input.SkipLastField();
            break;
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
