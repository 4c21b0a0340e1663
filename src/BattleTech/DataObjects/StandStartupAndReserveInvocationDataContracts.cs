/*
 * Defines three protobuf messages that move invocation data between objects and the protobuf
 * binary format. The first has an index, a string id, an obsolete bool flag, a seed and a second
 * string id. The second has the same fields without the flag. The third adds a nested EnumMember,
 * a target string and a round number. Each type reads bytes through its static Parser or
 * MergeFrom(CodedInputStream), writes through WriteTo with CalculateSize giving the matching
 * length, and copies, merges, compares and hashes field by field. Fields at their default (0,
 * false, empty string, null) are never written, so they read back as defaults.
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
  /// Message with fields numbered 1 to 5. Field 3 is a bool marked obsolete, yet every method below
  /// still copies, compares, hashes, writes, sizes and reads it like the other fields, so payloads
  /// that set it keep round-tripping.
  /// </summary>
  public sealed class MechStandInvocationDataContract : pb::IMessage<MechStandInvocationDataContract> {
    /// <summary>
    /// Each type has one shared parser, and its factory hands each parse a fresh empty instance, so
    /// parsed objects never share field state.
    /// </summary>
    private static readonly pb::MessageParser<MechStandInvocationDataContract> _parser = new pb::MessageParser<MechStandInvocationDataContract>(() => new MechStandInvocationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MechStandInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by position 198 in the shared descriptor's message list. The position
      // alone ties this class to its schema, so reordering that list would make this return
      // another message's schema.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[198]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MechStandInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MechStandInvocationDataContract(MechStandInvocationDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      mechGUID1_ = other.mechGUID1_;
      consumesMovement1_ = other.consumesMovement1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MechStandInvocationDataContract Clone() {
      return new MechStandInvocationDataContract(this);
    }

    /// <summary>
    /// Field numbers are the wire identity of each field. The tag bytes in WriteTo and MergeFrom
    /// come from them as number × 8 plus the wire type: field 1 as a varint gives 8, and field 2 as
    /// a length-delimited string gives 2 × 8 + 2 = 18.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int MechGUID1FieldNumber = 2;
    /// <summary>
    /// Starts as empty rather than null. The setter below rejects null with ArgumentNullException,
    /// so the empty string is the only absent value.
    /// </summary>
    private string mechGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MechGUID1 {
      get { return mechGUID1_; }
      set {
        mechGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ConsumesMovement1FieldNumber = 3;
    private bool consumesMovement1_;
    /// <summary>
    /// Marked obsolete, so callers get a warning, but its field number 3 must stay fixed or older
    /// bytes would decode into the wrong field.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ConsumesMovement1 {
      get { return consumesMovement1_; }
      set {
        consumesMovement1_ = value;
      }
    }

    public const int RandomSeed1FieldNumber = 4;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    public const int InvocationID1FieldNumber = 5;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast turns an object of another type into null, which the typed overload then
      // rejects.
      return Equals(other as MechStandInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MechStandInvocationDataContract other) {
      // Null never equals an instance, and the same reference returns true before any field is
      // checked.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // String fields compare by value with ordinal ==, not by reference.
      if (MechGUID1 != other.MechGUID1) return false;
      if (ConsumesMovement1 != other.ConsumesMovement1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, matching Equals so that equal messages
      // always hash alike. XOR lets equal ints cancel: MessageIndex1 = 5 with RandomSeed1 = 5
      // gives 1 ^ 5 ^ 5 = 1, the same as an empty message.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (MechGUID1.Length != 0) hash ^= MechGUID1.GetHashCode();
      if (ConsumesMovement1 != false) hash ^= ConsumesMovement1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Gives the JSON diagnostic text, which is separate from the binary form WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in number order and skips any at its default, so an empty message writes
      // zero bytes. Each raw tag fits in one byte because every field number here is below 16.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MechGUID1);
      }
      // A false flag is left out entirely, so a reader cannot tell false from absent.
      if (ConsumesMovement1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(ConsumesMovement1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must mirror WriteTo condition for condition, because this number serves as the length
      // prefix when the message is embedded, and a mismatch corrupts the surrounding bytes. Each
      // present field costs 1 tag byte plus its value: MessageIndex1 = 300 is a 2-byte varint, 3
      // bytes in all, while a negative int32 such as -1 takes 10 varint bytes, 11 in all.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "abc" gives 1 + 3 = 4,
        // so the whole field costs 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechGUID1);
      }
      if (ConsumesMovement1 != false) {
        // A bool is always one varint byte, so no helper call is needed.
        size += 1 + 1;
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MechStandInvocationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.MechGUID1.Length != 0) {
        MechGUID1 = other.MechGUID1;
      }
      if (other.ConsumesMovement1 != false) {
        ConsumesMovement1 = other.ConsumesMovement1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Skipping consumes the value bytes of an unrecognised tag, so the next ReadTag lands on
          // a real tag. Such fields are dropped and do not survive re-serialising.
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
            ConsumesMovement1 = input.ReadBool();
            break;
          }
          case 32: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 42: {
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same layout as the stand message without the flag, so the later field numbers shift down:
  /// RandomSeed1 is field 3 (tag 24) and InvocationID1 is field 4 (tag 34). Bytes of one type must
  /// not be parsed as the other. A stand payload's flag under tag 24 would land in RandomSeed1 here
  /// as 1, and its tags 32 and 42 would be skipped.
  /// </summary>
  public sealed class MechStartupInvocationDataContract : pb::IMessage<MechStartupInvocationDataContract> {
    private static readonly pb::MessageParser<MechStartupInvocationDataContract> _parser = new pb::MessageParser<MechStartupInvocationDataContract>(() => new MechStartupInvocationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<MechStartupInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 199 in the same descriptor list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[199]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MechStartupInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MechStartupInvocationDataContract(MechStartupInvocationDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      mechGUID1_ = other.mechGUID1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public MechStartupInvocationDataContract Clone() {
      return new MechStartupInvocationDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int MechGUID1FieldNumber = 2;
    private string mechGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MechGUID1 {
      get { return mechGUID1_; }
      set {
        mechGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field number 3 here, not 4 as in the stand message, so its tag is 3 × 8 + 0 = 24.
    /// </summary>
    public const int RandomSeed1FieldNumber = 3;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    /// <summary>
    /// Field number 4 here, so as a length-delimited string its tag is 4 × 8 + 2 = 34.
    /// </summary>
    public const int InvocationID1FieldNumber = 4;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as MechStartupInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(MechStartupInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (MechGUID1 != other.MechGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (MechGUID1.Length != 0) hash ^= MechGUID1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MechGUID1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // An empty message sizes to 0. With only MechGUID1 = "abc" set, the size is 1 tag byte + 1
      // length byte + 3 text bytes = 5.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (MechGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MechGUID1);
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(MechStartupInvocationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.MechGUID1.Length != 0) {
        MechGUID1 = other.MechGUID1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each case matches its tag wherever it appears, and a stream with no tags leaves every
      // field at its default.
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
          // Tag 24 is read as the seed here, not as a flag as in the stand message.
          case 24: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 34: {
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Adds a nested EnumMember message as field 2 and a round number as field 6. The nested field
  /// uses null as its absent state, so copy, hash, write, size and merge test its reference instead
  /// of a default value.
  /// </summary>
  public sealed class ReserveActorInvocationDataContract : pb::IMessage<ReserveActorInvocationDataContract> {
    private static readonly pb::MessageParser<ReserveActorInvocationDataContract> _parser = new pb::MessageParser<ReserveActorInvocationDataContract>(() => new ReserveActorInvocationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReserveActorInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 200 in the same descriptor list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[200]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReserveActorInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReserveActorInvocationDataContract(ReserveActorInvocationDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      // Clones the nested message, so later changes to the copy's ReserveAction1 do not reach the
      // source. A null source field stays null.
      ReserveAction1 = other.reserveAction1_ != null ? other.ReserveAction1.Clone() : null;
      targetGUID1_ = other.targetGUID1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
      targetRound1_ = other.targetRound1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReserveActorInvocationDataContract Clone() {
      return new ReserveActorInvocationDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public const int ReserveAction1FieldNumber = 2;
    /// <summary>
    /// Null means absent. Unlike the string setters, this setter accepts null.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember reserveAction1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember ReserveAction1 {
      get { return reserveAction1_; }
      set {
        reserveAction1_ = value;
      }
    }

    /// <summary>
    /// Field 3 here is a string, so its tag is 3 × 8 + 2 = 26, not the varint tag 24 used for field
    /// 3 in the other two messages.
    /// </summary>
    public const int TargetGUID1FieldNumber = 3;
    private string targetGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int RandomSeed1FieldNumber = 4;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    public const int InvocationID1FieldNumber = 5;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Field 6 as a varint gives tag 6 × 8 + 0 = 48.
    /// </summary>
    public const int TargetRound1FieldNumber = 6;
    private int targetRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TargetRound1 {
      get { return targetRound1_; }
      set {
        targetRound1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReserveActorInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReserveActorInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // object.Equals treats two nulls as equal and a single null as unequal, and calls
      // EnumMember's own Equals only when both are present.
      if (!object.Equals(ReserveAction1, other.ReserveAction1)) return false;
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      if (TargetRound1 != other.TargetRound1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      // A present nested message adds its hash even if its contents are all default, because the
      // test is on the reference, not the content.
      if (reserveAction1_ != null) hash ^= ReserveAction1.GetHashCode();
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      if (TargetRound1 != 0) hash ^= TargetRound1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      // A present nested message is always written as tag 18, then a length prefix, then its own
      // bytes, even if its contents are all default.
      if (reserveAction1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ReserveAction1);
      }
      if (TargetGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(InvocationID1);
      }
      if (TargetRound1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TargetRound1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (reserveAction1_ != null) {
        // ComputeMessageSize adds the length prefix to the nested message's own CalculateSize, so
        // this total is only right if the nested size is.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ReserveAction1);
      }
      if (TargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      if (TargetRound1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TargetRound1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReserveActorInvocationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // Merges other's nested message into this one's, creating an empty instance first if needed,
      // instead of taking other's instance. The two messages therefore never share the nested
      // object.
      if (other.reserveAction1_ != null) {
        if (reserveAction1_ == null) {
          reserveAction1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ReserveAction1.MergeFrom(other.ReserveAction1);
      }
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
      if (other.TargetRound1 != 0) {
        TargetRound1 = other.TargetRound1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
            // A repeated tag 18 merges into the same nested instance instead of replacing it, as
            // the protobuf format specifies for embedded messages.
            if (reserveAction1_ == null) {
              reserveAction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(reserveAction1_);
            break;
          }
          case 26: {
            TargetGUID1 = input.ReadString();
            break;
          }
          case 32: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 42: {
            InvocationID1 = input.ReadString();
            break;
          }
          // A round of 0 is never written, so a missing tag 48 leaves TargetRound1 at 0.
          case 48: {
            TargetRound1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
