/*
 * Holds one effect record as a protobuf message of sixteen fields (one nested NestedClass message,
 * six strings, seven 32-bit integers and two flags) and converts it to and from the protobuf wire
 * format. WriteTo and CalculateSize walk the fields in field-number order and apply the same
 * default tests, so the byte count the library takes from CalculateSize matches what WriteTo
 * emits. MergeFrom(CodedInputStream) reverses WriteTo by switching on each raw tag.
 * MergeFrom(EffectDataContract), the copy constructor and Clone move values between instances.
 * Parser is the shared entry point that makes an empty instance and fills it from input.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Values live in private backing fields; every string starts as empty rather than null and the
  /// string setters keep it that way, so the code below reads .Length with no null checks.
  /// </summary>
  public sealed class EffectDataContract : pb::IMessage<EffectDataContract> {
    /// <summary>Field number for the "effectData1" field.</summary>
    public const int EffectData1FieldNumber = 1;
    /// <summary>
    /// Null means the nested message is absent; it is the only field that may be null, so WriteTo,
    /// CalculateSize, GetHashCode and both MergeFrom overloads test it for null before use.
    /// </summary>
    private NestedClass effectData1_;

    /// <summary>Field number for the "creatorID1" field.</summary>
    public const int CreatorID1FieldNumber = 2;
    /// <summary>
    /// An empty string is this field's default and, like every empty string field here, is never
    /// written to the wire.
    /// </summary>
    private string creatorID1_ = "";

    /// <summary>Field number for the "targetID1" field.</summary>
    public const int TargetID1FieldNumber = 3;
    private string targetID1_ = "";

    /// <summary>Field number for the "id1" field.</summary>
    public const int Id1FieldNumber = 4;
    private string id1_ = "";

    /// <summary>Field number for the "stackItemUID1" field.</summary>
    public const int StackItemUID1FieldNumber = 5;
    /// <summary>
    /// Zero is the default for this and every other int field and is never written, so after a
    /// round trip a stored 0 cannot be told apart from a field that was never set.
    /// </summary>
    private int stackItemUID1_;

    /// <summary>Field number for the "attackIndex1" field.</summary>
    public const int AttackIndex1FieldNumber = 6;
    private int attackIndex1_;

    /// <summary>Field number for the "guid1" field.</summary>
    public const int Guid1FieldNumber = 7;
    private string guid1_ = "";

    /// <summary>Field number for the "creatorGUID1" field.</summary>
    public const int CreatorGUID1FieldNumber = 8;
    private string creatorGUID1_ = "";

    /// <summary>Field number for the "AActorGUID1" field.</summary>
    public const int AActorGUID1FieldNumber = 9;
    private string aActorGUID1_ = "";

    /// <summary>Field number for the "activationsRemaining1" field.</summary>
    public const int ActivationsRemaining1FieldNumber = 10;
    private int activationsRemaining1_;

    /// <summary>Field number for the "phasesRemaining1" field.</summary>
    public const int PhasesRemaining1FieldNumber = 11;
    private int phasesRemaining1_;

    /// <summary>Field number for the "roundsRemaining1" field.</summary>
    public const int RoundsRemaining1FieldNumber = 12;
    private int roundsRemaining1_;

    /// <summary>Field number for the "movesRemaining1" field.</summary>
    public const int MovesRemaining1FieldNumber = 13;
    private int movesRemaining1_;

    /// <summary>Field number for the "running1" field.</summary>
    public const int Running1FieldNumber = 14;
    /// <summary>
    /// False is the default for both bool fields and is never written, so only true values reach
    /// the wire.
    /// </summary>
    private bool running1_;

    /// <summary>Field number for the "triggerCount1" field.</summary>
    public const int TriggerCount1FieldNumber = 15;
    private int triggerCount1_;

    /// <summary>Field number for the "isMark1" field.</summary>
    public const int IsMark1FieldNumber = 16;
    private bool isMark1_;

    /// <summary>
    /// One parser is shared by all callers; its factory builds a fresh empty instance for each
    /// parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<EffectDataContract> _parser = new pb::MessageParser<EffectDataContract>(() => new EffectDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataContract(EffectDataContract other) : this() {
      // Deep-copies the nested message through its own Clone so later edits to the copy do not
      // reach the source; the strings are assigned directly because .NET strings are immutable.
      EffectData1 = other.effectData1_ != null ? other.EffectData1.Clone() : null;
      creatorID1_ = other.creatorID1_;
      targetID1_ = other.targetID1_;
      id1_ = other.id1_;
      stackItemUID1_ = other.stackItemUID1_;
      attackIndex1_ = other.attackIndex1_;
      guid1_ = other.guid1_;
      creatorGUID1_ = other.creatorGUID1_;
      aActorGUID1_ = other.aActorGUID1_;
      activationsRemaining1_ = other.activationsRemaining1_;
      phasesRemaining1_ = other.phasesRemaining1_;
      roundsRemaining1_ = other.roundsRemaining1_;
      movesRemaining1_ = other.movesRemaining1_;
      running1_ = other.running1_;
      triggerCount1_ = other.triggerCount1_;
      isMark1_ = other.isMark1_;
    }

    /// <summary>
    /// Calls such as Parser.ParseFrom go through the shared _parser, so each call gets a new
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EffectDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes this message's descriptor by its fixed position in the file-level descriptor's
      // message list; reflection and the JSON form built by ToString read field names and numbers
      // from it.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[618]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataContract Clone() {
      // Returns an independent deep copy by way of the copy constructor.
      return new EffectDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EffectData1 {
      get { return effectData1_; }
      set {
        // Unlike the string setters, this one stores null unchecked, which clears the nested
        // message so it is skipped on write.
        effectData1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorID1 {
      get { return creatorID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the rule that string
        // fields are never null; assign an empty string to clear a field.
        creatorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetID1 {
      get { return targetID1_; }
      set {
        targetID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id1 {
      get { return id1_; }
      set {
        id1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StackItemUID1 {
      get { return stackItemUID1_; }
      set {
        stackItemUID1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackIndex1 {
      get { return attackIndex1_; }
      set {
        attackIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorGUID1 {
      get { return creatorGUID1_; }
      set {
        creatorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AActorGUID1 {
      get { return aActorGUID1_; }
      set {
        aActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivationsRemaining1 {
      get { return activationsRemaining1_; }
      set {
        activationsRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PhasesRemaining1 {
      get { return phasesRemaining1_; }
      set {
        phasesRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundsRemaining1 {
      get { return roundsRemaining1_; }
      set {
        roundsRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MovesRemaining1 {
      get { return movesRemaining1_; }
      set {
        movesRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Running1 {
      get { return running1_; }
      set {
        running1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerCount1 {
      get { return triggerCount1_; }
      set {
        triggerCount1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMark1 {
      get { return isMark1_; }
      set {
        isMark1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or an object of another type into null, which the typed overload
      // reports as not equal.
      return Equals(other as EffectDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EffectDataContract other) {
      // A null argument is never equal; the reference check after it skips the field-by-field
      // comparison when both sides are the same instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null nested messages as equal and exactly one null as unequal,
      // and calls the nested type's Equals only when both are present.
      if (!object.Equals(EffectData1, other.EffectData1)) return false;
      // The string != operator compares contents ordinally, not references.
      if (CreatorID1 != other.CreatorID1) return false;
      if (TargetID1 != other.TargetID1) return false;
      if (Id1 != other.Id1) return false;
      if (StackItemUID1 != other.StackItemUID1) return false;
      if (AttackIndex1 != other.AttackIndex1) return false;
      if (Guid1 != other.Guid1) return false;
      if (CreatorGUID1 != other.CreatorGUID1) return false;
      if (AActorGUID1 != other.AActorGUID1) return false;
      if (ActivationsRemaining1 != other.ActivationsRemaining1) return false;
      if (PhasesRemaining1 != other.PhasesRemaining1) return false;
      if (RoundsRemaining1 != other.RoundsRemaining1) return false;
      if (MovesRemaining1 != other.MovesRemaining1) return false;
      if (Running1 != other.Running1) return false;
      if (TriggerCount1 != other.TriggerCount1) return false;
      if (IsMark1 != other.IsMark1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field not at its default, so defaults add nothing
      // and equal instances, which hold equal values, get equal hashes; because XOR ignores order,
      // swapping one equal value between two fields of the same type leaves the hash unchanged.
      int hash = 1;
      if (effectData1_ != null) hash ^= EffectData1.GetHashCode();
      if (CreatorID1.Length != 0) hash ^= CreatorID1.GetHashCode();
      if (TargetID1.Length != 0) hash ^= TargetID1.GetHashCode();
      if (Id1.Length != 0) hash ^= Id1.GetHashCode();
      if (StackItemUID1 != 0) hash ^= StackItemUID1.GetHashCode();
      if (AttackIndex1 != 0) hash ^= AttackIndex1.GetHashCode();
      if (Guid1.Length != 0) hash ^= Guid1.GetHashCode();
      if (CreatorGUID1.Length != 0) hash ^= CreatorGUID1.GetHashCode();
      if (AActorGUID1.Length != 0) hash ^= AActorGUID1.GetHashCode();
      if (ActivationsRemaining1 != 0) hash ^= ActivationsRemaining1.GetHashCode();
      if (PhasesRemaining1 != 0) hash ^= PhasesRemaining1.GetHashCode();
      if (RoundsRemaining1 != 0) hash ^= RoundsRemaining1.GetHashCode();
      if (MovesRemaining1 != 0) hash ^= MovesRemaining1.GetHashCode();
      if (Running1 != false) hash ^= Running1.GetHashCode();
      if (TriggerCount1 != 0) hash ^= TriggerCount1.GetHashCode();
      if (IsMark1 != false) hash ^= IsMark1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the library's diagnostic JSON text, built from the descriptor's field names.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits each non-default field as a raw tag followed by its value, in ascending field-number
    /// order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (effectData1_ != null) {
        // Each raw tag is the field number shifted left three bits OR'd with the wire type: field
        // 1 with type 2 (length-delimited) gives 1*8+2 = 10; WriteMessage then writes the nested
        // message's length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(EffectData1);
      }
      if (CreatorID1.Length != 0) {
        // Field 2, length-delimited: 2*8+2 = 18; WriteString writes the UTF-8 byte length, then
        // the bytes.
        output.WriteRawTag(18);
        output.WriteString(CreatorID1);
      }
      if (TargetID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TargetID1);
      }
      if (Id1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Id1);
      }
      if (StackItemUID1 != 0) {
        // Field 5 with wire type 0 (varint): 5*8+0 = 40. A negative int32 is sign-extended and
        // takes ten bytes.
        output.WriteRawTag(40);
        output.WriteInt32(StackItemUID1);
      }
      if (AttackIndex1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(AttackIndex1);
      }
      if (Guid1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Guid1);
      }
      if (CreatorGUID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(CreatorGUID1);
      }
      if (AActorGUID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(AActorGUID1);
      }
      if (ActivationsRemaining1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(ActivationsRemaining1);
      }
      if (PhasesRemaining1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(PhasesRemaining1);
      }
      if (RoundsRemaining1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(RoundsRemaining1);
      }
      if (MovesRemaining1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(MovesRemaining1);
      }
      if (Running1 != false) {
        // Field 14, varint: 14*8 = 112; true goes out as the single byte 1.
        output.WriteRawTag(112);
        output.WriteBool(Running1);
      }
      if (TriggerCount1 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(TriggerCount1);
      }
      if (IsMark1 != false) {
        // Field 16 gives 16*8 = 128, which needs more than seven bits, so the tag varint spans two
        // bytes: 0x80 (low bits zero, continuation bit set), then 0x01.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsMark1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte, so it skips exactly the fields that WriteTo skips,
      // under the same tests.
      int size = 0;
      if (effectData1_ != null) {
        // One byte for tag 10, plus ComputeMessageSize, which counts the nested message's length
        // prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectData1);
      }
      if (CreatorID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorID1);
      }
      if (TargetID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetID1);
      }
      if (Id1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id1);
      }
      if (StackItemUID1 != 0) {
        // One tag byte plus the varint length: StackItemUID1 = 300 gives 1 + 2 = 3 bytes, since
        // 300 needs two varint bytes, while -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StackItemUID1);
      }
      if (AttackIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackIndex1);
      }
      if (Guid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (CreatorGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorGUID1);
      }
      if (AActorGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AActorGUID1);
      }
      if (ActivationsRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivationsRemaining1);
      }
      if (PhasesRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PhasesRemaining1);
      }
      if (RoundsRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RoundsRemaining1);
      }
      if (MovesRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MovesRemaining1);
      }
      if (Running1 != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (TriggerCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerCount1);
      }
      if (IsMark1 != false) {
        // Two tag bytes, because tag 128 is a two-byte varint, plus one value byte.
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EffectDataContract other) {
      // A null source is ignored and this instance stays unchanged.
      if (other == null) {
        return;
      }
      // The nested message is merged field by field into the existing one, which is created if
      // absent, rather than replaced, so fields set only on this side survive.
      if (other.effectData1_ != null) {
        if (effectData1_ == null) {
          effectData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EffectData1.MergeFrom(other.EffectData1);
      }
      // Only non-default source values overwrite, so an empty string, 0 or false in other never
      // clears a value here; with StackItemUID1 = 7 here and 0 in other, the result keeps 7.
      if (other.CreatorID1.Length != 0) {
        CreatorID1 = other.CreatorID1;
      }
      if (other.TargetID1.Length != 0) {
        TargetID1 = other.TargetID1;
      }
      if (other.Id1.Length != 0) {
        Id1 = other.Id1;
      }
      if (other.StackItemUID1 != 0) {
        StackItemUID1 = other.StackItemUID1;
      }
      if (other.AttackIndex1 != 0) {
        AttackIndex1 = other.AttackIndex1;
      }
      if (other.Guid1.Length != 0) {
        Guid1 = other.Guid1;
      }
      if (other.CreatorGUID1.Length != 0) {
        CreatorGUID1 = other.CreatorGUID1;
      }
      if (other.AActorGUID1.Length != 0) {
        AActorGUID1 = other.AActorGUID1;
      }
      if (other.ActivationsRemaining1 != 0) {
        ActivationsRemaining1 = other.ActivationsRemaining1;
      }
      if (other.PhasesRemaining1 != 0) {
        PhasesRemaining1 = other.PhasesRemaining1;
      }
      if (other.RoundsRemaining1 != 0) {
        RoundsRemaining1 = other.RoundsRemaining1;
      }
      if (other.MovesRemaining1 != 0) {
        MovesRemaining1 = other.MovesRemaining1;
      }
      if (other.Running1 != false) {
        Running1 = other.Running1;
      }
      if (other.TriggerCount1 != 0) {
        TriggerCount1 = other.TriggerCount1;
      }
      if (other.IsMark1 != false) {
        IsMark1 = other.IsMark1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a scalar field appears more
      // than once, each read overwrites the last, so the final value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for other field numbers, or known numbers with an unexpected wire type, are
            // skipped and dropped; this class keeps no unknown-field store, so writing it out
            // again loses them.
            input.SkipLastField();
            break;
          case 10: {
            // A second tag 10 in the same stream merges into the nested message already read
            // instead of replacing it.
            if (effectData1_ == null) {
              effectData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(effectData1_);
            break;
          }
          case 18: {
            // ReadString returns a string rather than null, so the setter's null check passes.
            CreatorID1 = input.ReadString();
            break;
          }
          case 26: {
            TargetID1 = input.ReadString();
            break;
          }
          case 34: {
            Id1 = input.ReadString();
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint; ReadInt32 takes the low 32 bits, so the ten-byte form
            // of a negative value reads back to the same number.
            StackItemUID1 = input.ReadInt32();
            break;
          }
          case 48: {
            AttackIndex1 = input.ReadInt32();
            break;
          }
          case 58: {
            Guid1 = input.ReadString();
            break;
          }
          case 66: {
            CreatorGUID1 = input.ReadString();
            break;
          }
          case 74: {
            AActorGUID1 = input.ReadString();
            break;
          }
          case 80: {
            ActivationsRemaining1 = input.ReadInt32();
            break;
          }
          case 88: {
            PhasesRemaining1 = input.ReadInt32();
            break;
          }
          case 96: {
            RoundsRemaining1 = input.ReadInt32();
            break;
          }
          case 104: {
            MovesRemaining1 = input.ReadInt32();
            break;
          }
          case 112: {
            Running1 = input.ReadBool();
            break;
          }
          case 120: {
            TriggerCount1 = input.ReadInt32();
            break;
          }
          // ReadTag hands back the decoded varint, so the two bytes 0x80 0x01 written by WriteTo
          // arrive here as the single value 128.
          case 128: {
            IsMark1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion
}
