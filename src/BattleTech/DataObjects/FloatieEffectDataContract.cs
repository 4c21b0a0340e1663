/*
 * Carries sixteen protobuf fields (one nested message, six strings, seven 32-bit ints and two
 * bools) and converts them to and from the protobuf binary wire format. Values sit in private
 * fields behind properties. WriteTo and CalculateSize walk the same fields in field-number order
 * and skip any field at its default (null, empty string, zero or false), so the two must stay in
 * step. The stream MergeFrom reads tags until the input ends and routes each one to the matching
 * property. The message MergeFrom, Equals, GetHashCode and the copy constructor all cover that
 * same field set.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class FloatieEffectDataContract : pb::IMessage<FloatieEffectDataContract> {
    /// <summary>
    /// Each parse starts from a new, empty instance made by this lambda, so no state carries over
    /// from one parse to the next.
    /// </summary>
    private static readonly pb::MessageParser<FloatieEffectDataContract> _parser = new pb::MessageParser<FloatieEffectDataContract>(() => new FloatieEffectDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FloatieEffectDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its position in the DataObjectsReflection message list, so
      // the index must match where this message sits in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[629]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FloatieEffectDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FloatieEffectDataContract(FloatieEffectDataContract other) : this() {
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
    public FloatieEffectDataContract Clone() {
      return new FloatieEffectDataContract(this);
    }

    /// <summary>Field number for the "EffectData1" field.</summary>
    public const int EffectData1FieldNumber = 1;
    /// <summary>
    /// Null means EffectData1 is absent. Unlike the string fields it has no empty default, and its
    /// setter accepts null.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass effectData1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EffectData1 {
      get { return effectData1_; }
      set {
        effectData1_ = value;
      }
    }

    /// <summary>Field number for the "CreatorID1" field.</summary>
    public const int CreatorID1FieldNumber = 2;
    /// <summary>
    /// Strings start as "" rather than null, which lets WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom test Length without a null check.
    /// </summary>
    private string creatorID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorID1 {
      get { return creatorID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that
        // the Length tests rely on; to clear the field, assign "".
        creatorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TargetID1" field.</summary>
    public const int TargetID1FieldNumber = 3;
    private string targetID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetID1 {
      get { return targetID1_; }
      set {
        targetID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Id1" field.</summary>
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
    /// Zero is both the initial value and the unset value: a stored 0 is never written and reads
    /// back the same as an absent field.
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

    /// <summary>Field number for the "ActivationsRemaining1" field.</summary>
    public const int ActivationsRemaining1FieldNumber = 9;
    private int activationsRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivationsRemaining1 {
      get { return activationsRemaining1_; }
      set {
        activationsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "PhasesRemaining1" field.</summary>
    public const int PhasesRemaining1FieldNumber = 10;
    private int phasesRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PhasesRemaining1 {
      get { return phasesRemaining1_; }
      set {
        phasesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "RoundsRemaining1" field.</summary>
    public const int RoundsRemaining1FieldNumber = 11;
    private int roundsRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundsRemaining1 {
      get { return roundsRemaining1_; }
      set {
        roundsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "MovesRemaining1" field.</summary>
    public const int MovesRemaining1FieldNumber = 12;
    private int movesRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MovesRemaining1 {
      get { return movesRemaining1_; }
      set {
        movesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "Running1" field.</summary>
    public const int Running1FieldNumber = 13;
    /// <summary>
    /// False, like 0 and "", counts as unset and is left out of the wire form.
    /// </summary>
    private bool running1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Running1 {
      get { return running1_; }
      set {
        running1_ = value;
      }
    }

    /// <summary>Field number for the "Guid1" field.</summary>
    public const int Guid1FieldNumber = 14;
    private string guid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TriggerCount1" field.</summary>
    public const int TriggerCount1FieldNumber = 15;
    private int triggerCount1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerCount1 {
      get { return triggerCount1_; }
      set {
        triggerCount1_ = value;
      }
    }

    /// <summary>Field number for the "IsMark1" field.</summary>
    public const int IsMark1FieldNumber = 16;
    /// <summary>
    /// IsMark1 is field 16, the first field whose tag no longer fits in one byte (see WriteTo).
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
      // The as-cast turns null or any other type into null, which the typed Equals reports as
      // unequal.
      return Equals(other as FloatieEffectDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FloatieEffectDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: two absent nested messages are equal, one
      // absent and one present are not, and otherwise the nested type's Equals decides.
      if (!object.Equals(EffectData1, other.EffectData1)) return false;
      // String != compares contents ordinally, not references.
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
      // Starts at 1 and XORs in the hash of each non-default field, so default fields contribute
      // nothing, just as they are left out of the wire form. Example: with only StackItemUID1 = 5
      // set, the int hash is 5 and the result is 1 ^ 5 = 4.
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
      // JsonFormatter renders the message as JSON text for display; this is separate from the
      // binary form WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each present field goes out as a tag, the varint (fieldNumber << 3) | wireType, followed
      // by its value. For example, 10 = (1 << 3) | 2 marks field 1 as length-delimited, and
      // WriteMessage puts the nested message's size before its bytes.
      if (effectData1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(EffectData1);
      }
      if (CreatorID1.Length != 0) {
        // 18 = (2 << 3) | 2: strings are length-delimited, written as a byte count followed by
        // UTF-8 bytes.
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
        // 40 = (5 << 3) | 0, the varint wire type; a negative value is sign-extended to ten bytes.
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
        // Field 16 gives tag (16 << 3) | 0 = 128, which as a varint takes two bytes, 0x80 then
        // 0x01. That is why WriteRawTag gets two arguments here and CalculateSize counts a 2-byte
        // tag.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsMark1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must total exactly what WriteTo emits, because callers can use it to size buffers and
      // length prefixes. Each "1 +" is the one-byte tag of fields 1 to 15.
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
        // Example: StackItemUID1 = 300 encodes as a 2-byte varint, adding 1 + 2 = 3 bytes; any
        // negative value adds 1 + 10.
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
        // A bool is a single varint byte, 0 or 1, so its size is fixed.
        size += 1 + 1;
      }
      if (Guid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (TriggerCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerCount1);
      }
      if (IsMark1 != false) {
        // Two tag bytes for field 16, plus one value byte.
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FloatieEffectDataContract other) {
      if (other == null) {
        return;
      }
      // An incoming nested message is merged field by field into the existing one, which is
      // created empty if absent, rather than replacing it. Fields set only on this side therefore
      // survive.
      if (other.effectData1_ != null) {
        if (effectData1_ == null) {
          effectData1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EffectData1.MergeFrom(other.EffectData1);
      }
      // Only non-default incoming values overwrite, so a merge can never reset a field to "", 0 or
      // false. Example: merging a source with AttackIndex1 = 0 into a target holding 3 leaves 3.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each case value is the decoded
      // tag, the same number WriteTo writes.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed here are skipped and their data is not kept, so those fields will
            // not appear if this message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated field-1 entry merges into the same nested instance. The scalar cases
            // below simply overwrite, so the last occurrence wins.
            if (effectData1_ == null) {
              effectData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(effectData1_);
            break;
          }
          case 18: {
            // ReadString returns a non-null string, so the setter's null check passes.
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
          // The switch sees the decoded value 128, not the two raw bytes that WriteTo emits for
          // field 16.
          case 128: {
            IsMark1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
