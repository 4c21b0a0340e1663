/*
 * Maps three Protocol Buffers message types onto C# classes. One carries a visual-effect record
 * made of a nested message, string identifiers, counters and flags; the other two each carry a
 * single integer index. Every class makes the same round trip: WriteTo emits only the fields that
 * differ from their default, CalculateSize predicts exactly those bytes, and
 * MergeFrom(CodedInputStream) reads tags back into properties for the static Parser. Descriptors
 * are found by position in the shared DataObjectsReflection descriptor, so those indices depend on
 * that list's order.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code

namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Holds sixteen fields numbered 1 to 16. Field 1 is a nested NestedClass message that may be
  /// null, strings default to empty and can never be null, and ints and bools default to zero and
  /// false. WriteTo omits exactly these defaults, so a newly constructed instance serializes to
  /// zero bytes.
  /// </summary>
  public sealed class VFXEffectDataContract : pb::IMessage<VFXEffectDataContract> {
    /// <summary>
    /// One shared parser for all callers; its factory lambda gives each parse a fresh empty
    /// instance, which MergeFrom(CodedInputStream) then fills field by field.
    /// </summary>
    private static readonly pb::MessageParser<VFXEffectDataContract> _parser = new pb::MessageParser<VFXEffectDataContract>(() => new VFXEffectDataContract());

    /// <summary>
    /// Parser.ParseFrom on bytes or a stream builds a new instance through the factory above, so
    /// the result never shares state with an existing object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VFXEffectDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The lookup is positional: entry 634 of the reflection descriptor's MessageTypes list, so
      // it holds only while that list keeps its current order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[634]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VFXEffectDataContract() {
    }

    /// <summary>
    /// Copies backing fields directly and skips the setters; the strings need no null check because
    /// the source's setters already kept them non-null. Only EffectData1 goes through a Clone call,
    /// and a null source value stays null here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VFXEffectDataContract(VFXEffectDataContract other) : this() {
      EffectData1 = other.effectData1_ != null ? other.EffectData1.Clone() : null;
      creatorID1_ = other.creatorID1_;
      targetID1_ = other.targetID1_;
      id1_ = other.id1_;
      stackItemUID1_ = other.stackItemUID1_;
      attackIndex1_ = other.attackIndex1_;
      creatorGUID1_ = other.creatorGUID1_;
      aActorGUID1_ = other.aActorGUID1_;
      activationsRemaining1_ = other.activationsRemaining1_;
      phasesRemaining1_ = other.phasesRemaining1_;
      roundsRemaining1_ = other.roundsRemaining1_;
      movesRemaining1_ = other.movesRemaining1_;
      running1_ = other.running1_;
      guid1_ = other.guid1_;
      triggerCount1_ = other.triggerCount1_;
      isMark1_ = other.isMark1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VFXEffectDataContract Clone() {
      return new VFXEffectDataContract(this);
    }

    /// <summary>Field number for the "effectData1" field.</summary>
    public const int EffectData1FieldNumber = 1;
    /// <summary>
    /// Null means the nested message is absent. WriteTo, CalculateSize and GetHashCode test this
    /// field for null rather than for a default value, and both MergeFrom overloads create an
    /// instance the first time one is needed.
    /// </summary>
    private NestedClass effectData1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EffectData1 {
      get { return effectData1_; }
      set {
        effectData1_ = value;
      }
    }

    /// <summary>Field number for the "creatorID1" field.</summary>
    public const int CreatorID1FieldNumber = 2;
    private string creatorID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorID1 {
      get { return creatorID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the Length checks in
        // WriteTo, CalculateSize, GetHashCode and MergeFrom from dereferencing null; assign an
        // empty string to clear this or any other string field.
        creatorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "targetID1" field.</summary>
    public const int TargetID1FieldNumber = 3;
    private string targetID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetID1 {
      get { return targetID1_; }
      set {
        targetID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "id1" field.</summary>
    public const int Id1FieldNumber = 4;
    private string id1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id1 {
      get { return id1_; }
      set {
        id1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StackItemUID1" field.</summary>
    public const int StackItemUID1FieldNumber = 5;
    /// <summary>
    /// Plain int32 with no range check; negative values are accepted, but protobuf encodes a
    /// negative int32 as a ten-byte varint.
    /// </summary>
    private int stackItemUID1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StackItemUID1 {
      get { return stackItemUID1_; }
      set {
        stackItemUID1_ = value;
      }
    }

    /// <summary>Field number for the "AttackIndex1" field.</summary>
    public const int AttackIndex1FieldNumber = 6;
    private int attackIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackIndex1 {
      get { return attackIndex1_; }
      set {
        attackIndex1_ = value;
      }
    }

    /// <summary>Field number for the "CreatorGUID1" field.</summary>
    public const int CreatorGUID1FieldNumber = 7;
    private string creatorGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorGUID1 {
      get { return creatorGUID1_; }
      set {
        creatorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AActorGUID1" field.</summary>
    public const int AActorGUID1FieldNumber = 8;
    private string aActorGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AActorGUID1 {
      get { return aActorGUID1_; }
      set {
        aActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "activationsRemaining1" field.</summary>
    public const int ActivationsRemaining1FieldNumber = 9;
    /// <summary>
    /// The remaining-count fields have no sign or range checks, and nothing in this class changes
    /// them except assignment, so they are only stored, compared and serialized.
    /// </summary>
    private int activationsRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivationsRemaining1 {
      get { return activationsRemaining1_; }
      set {
        activationsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "phasesRemaining1" field.</summary>
    public const int PhasesRemaining1FieldNumber = 10;
    private int phasesRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PhasesRemaining1 {
      get { return phasesRemaining1_; }
      set {
        phasesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "roundsRemaining1" field.</summary>
    public const int RoundsRemaining1FieldNumber = 11;
    private int roundsRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundsRemaining1 {
      get { return roundsRemaining1_; }
      set {
        roundsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "movesRemaining1" field.</summary>
    public const int MovesRemaining1FieldNumber = 12;
    private int movesRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MovesRemaining1 {
      get { return movesRemaining1_; }
      set {
        movesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "running1" field.</summary>
    public const int Running1FieldNumber = 13;
    /// <summary>
    /// False is the default and is never written, so a receiver cannot tell an explicit false from
    /// an absent field.
    /// </summary>
    private bool running1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Running1 {
      get { return running1_; }
      set {
        running1_ = value;
      }
    }

    /// <summary>Field number for the "guid1" field.</summary>
    public const int Guid1FieldNumber = 14;
    private string guid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "triggerCount1" field.</summary>
    public const int TriggerCount1FieldNumber = 15;
    private int triggerCount1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerCount1 {
      get { return triggerCount1_; }
      set {
        triggerCount1_ = value;
      }
    }

    /// <summary>Field number for the "isMark1" field.</summary>
    public const int IsMark1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field number whose tag no longer fits in one byte, which is why
    /// WriteTo and CalculateSize treat it differently.
    /// </summary>
    private bool isMark1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMark1 {
      get { return isMark1_; }
      set {
        isMark1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so comparing with a different message type
      // returns false instead of throwing.
      return Equals(other as VFXEffectDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VFXEffectDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both nested values are null, false when exactly one is,
      // and otherwise defers to NestedClass.Equals.
      if (!object.Equals(EffectData1, other.EffectData1)) return false;
      // String == is an ordinal comparison, so identifiers that differ only in case are unequal.
      if (CreatorID1 != other.CreatorID1) return false;
      if (TargetID1 != other.TargetID1) return false;
      if (Id1 != other.Id1) return false;
      if (StackItemUID1 != other.StackItemUID1) return false;
      if (AttackIndex1 != other.AttackIndex1) return false;
      if (CreatorGUID1 != other.CreatorGUID1) return false;
      if (AActorGUID1 != other.AActorGUID1) return false;
      if (ActivationsRemaining1 != other.ActivationsRemaining1) return false;
      if (PhasesRemaining1 != other.PhasesRemaining1) return false;
      if (RoundsRemaining1 != other.RoundsRemaining1) return false;
      if (MovesRemaining1 != other.MovesRemaining1) return false;
      if (Running1 != other.Running1) return false;
      if (Guid1 != other.Guid1) return false;
      if (TriggerCount1 != other.TriggerCount1) return false;
      if (IsMark1 != other.IsMark1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so a new
      // instance hashes to 1 and equal messages always hash alike.
      int hash = 1;
      if (effectData1_ != null) hash ^= EffectData1.GetHashCode();
      if (CreatorID1.Length != 0) hash ^= CreatorID1.GetHashCode();
      if (TargetID1.Length != 0) hash ^= TargetID1.GetHashCode();
      if (Id1.Length != 0) hash ^= Id1.GetHashCode();
      if (StackItemUID1 != 0) hash ^= StackItemUID1.GetHashCode();
      if (AttackIndex1 != 0) hash ^= AttackIndex1.GetHashCode();
      if (CreatorGUID1.Length != 0) hash ^= CreatorGUID1.GetHashCode();
      if (AActorGUID1.Length != 0) hash ^= AActorGUID1.GetHashCode();
      if (ActivationsRemaining1 != 0) hash ^= ActivationsRemaining1.GetHashCode();
      if (PhasesRemaining1 != 0) hash ^= PhasesRemaining1.GetHashCode();
      if (RoundsRemaining1 != 0) hash ^= RoundsRemaining1.GetHashCode();
      if (MovesRemaining1 != 0) hash ^= MovesRemaining1.GetHashCode();
      if (Running1 != false) hash ^= Running1.GetHashCode();
      if (Guid1.Length != 0) hash ^= Guid1.GetHashCode();
      if (TriggerCount1 != 0) hash ^= TriggerCount1.GetHashCode();
      if (IsMark1 != false) hash ^= IsMark1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON through JsonFormatter.ToDiagnosticString, which is meant for logs and
      // debugging rather than for reading back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, each as a fixed tag followed by its
    /// value, and skips every field still at its default. The bytes must match CalculateSize
    /// exactly, so any condition changed here must be changed there too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (effectData1_ != null) {
        // Tag 10 is field 1 shifted left three bits (8) plus wire type 2 for length-delimited
        // data; WriteMessage then writes the nested message's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(EffectData1);
      }
      if (CreatorID1.Length != 0) {
        // Tag 18 is field 2 × 8 + 2; every string field uses wire type 2, and WriteString adds a
        // length prefix ahead of the UTF-8 bytes.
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
        // Tag 40 is field 5 × 8 + 0, where wire type 0 is the varint type used here for both int32
        // and bool.
        output.WriteRawTag(40);
        output.WriteInt32(StackItemUID1);
      }
      if (AttackIndex1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(AttackIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(CreatorGUID1);
      }
      if (AActorGUID1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(AActorGUID1);
      }
      if (ActivationsRemaining1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(ActivationsRemaining1);
      }
      if (PhasesRemaining1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PhasesRemaining1);
      }
      if (RoundsRemaining1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RoundsRemaining1);
      }
      if (MovesRemaining1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(MovesRemaining1);
      }
      if (Running1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(Running1);
      }
      if (Guid1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Guid1);
      }
      if (TriggerCount1 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(TriggerCount1);
      }
      if (IsMark1 != false) {
        // Field 16 gives tag 16 × 8 + 0 = 128, which as a varint takes two bytes, 0x80 then 0x01,
        // so the raw tag is passed as the two bytes 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsMark1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field: one tag byte for fields 1 to 15, plus the value's encoded
      // size. For example, StackItemUID1 = 300 adds 1 + 2 = 3 bytes, because 300 needs two varint
      // bytes, and a CreatorID1 of three ASCII characters adds 1 + 1 + 3 = 5.
      int size = 0;
      if (effectData1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body,
        // matching what WriteMessage emits.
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
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StackItemUID1);
      }
      if (AttackIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackIndex1);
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
        // A bool always encodes as one varint byte, so a true Running1 costs one tag byte plus one
        // value byte.
        size += 1 + 1;
      }
      if (Guid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (TriggerCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerCount1);
      }
      if (IsMark1 != false) {
        // Two tag bytes for field 16, as in WriteTo, plus one byte for the value.
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not at their default, so a zero, empty or false
    /// value in other can never overwrite a value set here; clearing a field needs a direct
    /// assignment. A null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VFXEffectDataContract other) {
      if (other == null) {
        return;
      }
      // The nested message is merged rather than replaced: an instance is created if missing, and
      // NestedClass.MergeFrom then combines other's values into it, so this object never holds
      // other's nested instance itself.
      if (other.effectData1_ != null) {
        if (effectData1_ == null) {
          effectData1_ = new NestedClass();
        }
        EffectData1.MergeFrom(other.EffectData1);
      }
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
      if (other.Guid1.Length != 0) {
        Guid1 = other.Guid1;
      }
      if (other.TriggerCount1 != 0) {
        TriggerCount1 = other.TriggerCount1;
      }
      if (other.IsMark1 != false) {
        IsMark1 = other.IsMark1;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input and assigns each recognized field.
    /// Fields absent from the input keep their current values, and a scalar field that occurs twice
    /// ends with its last value. Unrecognized tags are skipped by SkipLastField and are not kept,
    /// so they are gone if the message is written out again.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // If field 1 occurs more than once, ReadMessage merges each occurrence into the same
          // nested instance instead of replacing it.
          case 10: {
            if (effectData1_ == null) {
              effectData1_ = new NestedClass();
            }
            input.ReadMessage(effectData1_);
            break;
          }
          case 18: {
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
            StackItemUID1 = input.ReadInt32();
            break;
          }
          case 48: {
            AttackIndex1 = input.ReadInt32();
            break;
          }
          case 58: {
            CreatorGUID1 = input.ReadString();
            break;
          }
          case 66: {
            AActorGUID1 = input.ReadString();
            break;
          }
          case 72: {
            ActivationsRemaining1 = input.ReadInt32();
            break;
          }
          case 80: {
            PhasesRemaining1 = input.ReadInt32();
            break;
          }
          case 88: {
            RoundsRemaining1 = input.ReadInt32();
            break;
          }
          case 96: {
            MovesRemaining1 = input.ReadInt32();
            break;
          }
          case 104: {
            Running1 = input.ReadBool();
            break;
          }
          case 114: {
            Guid1 = input.ReadString();
            break;
          }
          case 120: {
            TriggerCount1 = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded tag value, so the two-byte wire tag 0x80 0x01 for field 16
          // arrives here as 128.
          case 128: {
            IsMark1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one int32, MessageIndex1, as field 1. Its wire layout is the same as
  /// SimGameContractCompleteMessageDataContract's, so bytes from either parse into the other, and
  /// only the descriptor index tells the two apart.
  /// </summary>
  public sealed class CreditsCompleteMessageDataContract : pb::IMessage<CreditsCompleteMessageDataContract> {
    private static readonly pb::MessageParser<CreditsCompleteMessageDataContract> _parser = new pb::MessageParser<CreditsCompleteMessageDataContract>(() => new CreditsCompleteMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreditsCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 635 in the same positional list, directly after the VFX effect message at 634.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[635]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreditsCompleteMessageDataContract() {
    }

    /// <summary>
    /// There is only one value type field to copy, so the copy is complete and shares nothing with
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreditsCompleteMessageDataContract(CreditsCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreditsCompleteMessageDataContract Clone() {
      return new CreditsCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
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
      return Equals(other as CreditsCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreditsCompleteMessageDataContract other) {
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
      // An index of 0 hashes to 1; an index of 5 hashes to 1 ^ 5 = 4, because int.GetHashCode
      // returns the value itself.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type 0. An index of 0 writes nothing, and the resulting
      // empty byte sequence parses back to 0.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // MessageIndex1 = 5 gives 1 tag byte + 1 value byte = 2; 200 needs two varint bytes, giving
      // 3; any negative index gives 1 + 10 = 11.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreditsCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A 0 in other cannot be told apart from unset, so it leaves this value unchanged.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Any tag other than 8 falls through to default and is skipped, including field 1 sent with
      // another wire type, such as tag 10.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same single-field shape as CreditsCompleteMessageDataContract but bound to descriptor entry
  /// 636. Equals still accepts only its own type, so equal indices in the two classes do not make
  /// the objects equal.
  /// </summary>
  public sealed class SimGameContractCompleteMessageDataContract : pb::IMessage<SimGameContractCompleteMessageDataContract> {
    private static readonly pb::MessageParser<SimGameContractCompleteMessageDataContract> _parser = new pb::MessageParser<SimGameContractCompleteMessageDataContract>(() => new SimGameContractCompleteMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimGameContractCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[636]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameContractCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameContractCompleteMessageDataContract(SimGameContractCompleteMessageDataContract other) : this() {
      // Copies the single index directly, so the clone is fully independent of other.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameContractCompleteMessageDataContract Clone() {
      return new SimGameContractCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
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
      return Equals(other as SimGameContractCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameContractCompleteMessageDataContract other) {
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
      // Uses the same hashing as the credits message, so the two types give equal hash codes for
      // equal indices even though Equals keeps them apart.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Same tag 8 and same omission of 0 as the credits message, so the encoded bytes of the two
      // types are identical for equal indices.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameContractCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Like the stream overload below, this leaves the value alone unless a nonzero index
      // arrives.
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
          // If tag 8 appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
