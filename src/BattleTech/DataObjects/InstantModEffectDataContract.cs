/*
 * Stores one instant modifier effect as a protobuf message: a nested EffectData1 message plus
 * fifteen string, int and bool fields, numbered 1 to 16. WriteTo and CalculateSize look only at
 * fields that differ from their defaults (null, empty string, zero, false). CalculateSize must
 * predict exactly the bytes WriteTo emits. The two MergeFrom overloads fill an instance either
 * from another instance or from a wire stream. The static Parser builds an empty instance and
 * merges input into it. Equals, GetHashCode, Clone and both merges each walk the same field list,
 * so a new field has to be added to every one of them.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {
  /// <summary>
  /// Sealed message type implementing pb::IMessage for itself. Every backing field starts at the
  /// value protobuf treats as unset, so a new instance has a CalculateSize of 0 and WriteTo writes
  /// nothing for it.
  /// </summary>
  public sealed class InstantModEffectDataContract : pb::IMessage<InstantModEffectDataContract> {
    /// <summary>Field number for the "EffectData1" field.</summary>
    public const int EffectData1FieldNumber = 1;

    /// <summary>
    /// Null means the nested message is absent. This is the only field that can hold null, and
    /// WriteTo, CalculateSize and the copy constructor test this backing field directly.
    /// </summary>
    private NestedClass effectData1_ = null;
    [DebuggerNonUserCode]
    public InstantModEffectDataContract() {
    }

    /// <summary>
    /// Copy constructor. The copy gets the result of the nested message's Clone() rather than the
    /// same reference. Strings are shared because they are immutable, and the remaining fields are
    /// value types.
    /// </summary>
    [DebuggerNonUserCode]
    public InstantModEffectDataContract(InstantModEffectDataContract other) : this() {
      // A null EffectData1 on the source leaves the copy's nested message null, with no Clone
      // call.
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

    /// <summary>
    /// Static parser whose factory (see _parser) creates an empty instance before wire data is
    /// merged into it.
    /// </summary>
    [DebuggerNonUserCode]
    public static pb::MessageParser<InstantModEffectDataContract> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the generated reflection class's
      // MessageTypes list. The index must stay in step with the order of message types there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[630]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public InstantModEffectDataContract Clone() {
      // Goes through the copy constructor, so the clone receives its own Clone() of EffectData1.
      return new InstantModEffectDataContract(this);
    }

    [DebuggerNonUserCode]
    public NestedClass EffectData1 {
      get { return effectData1_; }
      // No null check here: assigning null clears the nested message. A cleared message is then
      // left out of output, size and hash.
      set {
        effectData1_ = value;
      }
    }

    /// <summary>Field number for the "CreatorID1" field.</summary>
    public const int CreatorID1FieldNumber = 2;
    /// <summary>
    /// String fields start as "" and their setters reject null through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException. Because of this, the
    /// Length checks in the serialization methods never see a null string.
    /// </summary>
    private string creatorID1_ = "";
    [DebuggerNonUserCode]
    public string CreatorID1 {
      get { return creatorID1_; }
      set {
        creatorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TargetID1" field.</summary>
    public const int TargetID1FieldNumber = 3;
    private string targetID1_ = "";
    [DebuggerNonUserCode]
    public string TargetID1 {
      get { return targetID1_; }
      set {
        targetID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Id1" field.</summary>
    public const int Id1FieldNumber = 4;
    private string id1_ = "";
    [DebuggerNonUserCode]
    public string Id1 {
      get { return id1_; }
      set {
        id1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StackItemUID1" field.</summary>
    public const int StackItemUID1FieldNumber = 5;
    /// <summary>
    /// Int fields use 0 as their unset value. A field set to 0 looks the same on the wire as one
    /// that was never set.
    /// </summary>
    private int stackItemUID1_;
    [DebuggerNonUserCode]
    public int StackItemUID1 {
      get { return stackItemUID1_; }
      set {
        stackItemUID1_ = value;
      }
    }

    /// <summary>Field number for the "AttackIndex1" field.</summary>
    public const int AttackIndex1FieldNumber = 6;
    private int attackIndex1_;
    [DebuggerNonUserCode]
    public int AttackIndex1 {
      get { return attackIndex1_; }
      set {
        attackIndex1_ = value;
      }
    }

    /// <summary>Field number for the "CreatorGUID1" field.</summary>
    public const int CreatorGUID1FieldNumber = 7;
    private string creatorGUID1_ = "";
    [DebuggerNonUserCode]
    public string CreatorGUID1 {
      get { return creatorGUID1_; }
      set {
        creatorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AActorGUID1" field.</summary>
    public const int AActorGUID1FieldNumber = 8;
    private string aActorGUID1_ = "";
    [DebuggerNonUserCode]
    public string AActorGUID1 {
      get { return aActorGUID1_; }
      set {
        aActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActivationsRemaining1" field.</summary>
    public const int ActivationsRemaining1FieldNumber = 9;
    private int activationsRemaining1_;
    [DebuggerNonUserCode]
    public int ActivationsRemaining1 {
      get { return activationsRemaining1_; }
      set {
        activationsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "PhasesRemaining1" field.</summary>
    public const int PhasesRemaining1FieldNumber = 10;
    private int phasesRemaining1_;
    [DebuggerNonUserCode]
    public int PhasesRemaining1 {
      get { return phasesRemaining1_; }
      set {
        phasesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "RoundsRemaining1" field.</summary>
    public const int RoundsRemaining1FieldNumber = 11;
    private int roundsRemaining1_;
    [DebuggerNonUserCode]
    public int RoundsRemaining1 {
      get { return roundsRemaining1_; }
      set {
        roundsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "MovesRemaining1" field.</summary>
    public const int MovesRemaining1FieldNumber = 12;
    private int movesRemaining1_;
    [DebuggerNonUserCode]
    public int MovesRemaining1 {
      get { return movesRemaining1_; }
      set {
        movesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "Running1" field.</summary>
    public const int Running1FieldNumber = 13;
    /// <summary>
    /// Bool fields default to false, and false counts as unset everywhere below.
    /// </summary>
    private bool running1_;
    [DebuggerNonUserCode]
    public bool Running1 {
      get { return running1_; }
      set {
        running1_ = value;
      }
    }

    /// <summary>Field number for the "Guid1" field.</summary>
    public const int Guid1FieldNumber = 14;
    private string guid1_ = "";
    [DebuggerNonUserCode]
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TriggerCount1" field.</summary>
    public const int TriggerCount1FieldNumber = 15;
    private int triggerCount1_;
    [DebuggerNonUserCode]
    public int TriggerCount1 {
      get { return triggerCount1_; }
      set {
        triggerCount1_ = value;
      }
    }

    /// <summary>Field number for the "IsMark1" field.</summary>
    public const int IsMark1FieldNumber = 16;
    private bool isMark1_;
    [DebuggerNonUserCode]
    public bool IsMark1 {
      get { return isMark1_; }
      set {
        isMark1_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type into null, and the typed overload returns
      // false for null.
      return Equals(other as InstantModEffectDataContract);
    }

    /// <summary>
    /// Compares field by field in field-number order. For the nested message, object.Equals counts
    /// two nulls as equal and a single null as unequal. Otherwise it calls the nested message's own
    /// Equals.
    /// </summary>
    [DebuggerNonUserCode]
    public bool Equals(InstantModEffectDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(EffectData1, other.EffectData1)) return false;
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

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Default fields add nothing, so
      // instances that are equal under Equals hash the same. For example, an instance whose only
      // set field is StackItemUID1 = 5 hashes to 1 ^ 5 = 4, since Int32.GetHashCode returns the
      // value itself.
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

    [DebuggerNonUserCode]
    public override string ToString() {
      // Renders the set fields as JSON through JsonFormatter's diagnostic mode, for logging and
      // debugging only.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (effectData1_ != null) {
        // Tag 10 is field 1 with wire type 2. WriteMessage then writes the nested message's length
        // prefix followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(EffectData1);
      }
      if (CreatorID1.Length != 0) {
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
        // Field 16 gives 16<<3|0 = 128, which does not fit in one varint byte. It is written as
        // 128 (low seven bits zero, continuation bit set) followed by 1. This two-byte tag is why
        // CalculateSize charges 2 for it.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsMark1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (effectData1_ != null) {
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
        // One tag byte plus one byte for the encoded true value.
        size += 1 + 1;
      }
      if (Guid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (TriggerCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerCount1);
      }
      if (IsMark1 != false) {
        // The two-byte tag for field 16 plus one byte for true.
        size += 2 + 1;
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(InstantModEffectDataContract other) {
      if (other == null) {
        return;
      }
      // The nested message is merged into rather than replaced. An empty one is created first if
      // needed, so sub-fields already set here stay unless other's nested MergeFrom overwrites
      // them.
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

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped, not kept. This includes a known field number arriving with
          // an unexpected wire type, because that produces a different tag value. Input with extra
          // fields therefore still parses.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing nested instance, so a second occurrence of field 1 in the stream
            // merges into the first instead of discarding it.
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
          // ReadTag returns the decoded varint, so the two bytes 128, 1 written by WriteTo arrive
          // here as the single value 128.
          case 128: {
            IsMark1 = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Factory handed to MessageParser. Every parse starts from a default-valued instance, so
    /// fields missing from the input keep their defaults.
    /// </summary>
    private static readonly pb::MessageParser<InstantModEffectDataContract> _parser = new pb::MessageParser<InstantModEffectDataContract>(() => new InstantModEffectDataContract());
  }
}
