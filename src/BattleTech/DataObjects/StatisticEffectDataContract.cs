/*
 * Stores the saved state of a statistic effect as a protobuf message of eighteen fields: seven
 * strings, seven int32 counters, two flags and two nested messages of types FlattenedArray and
 * NestedClass. Data goes out through WriteTo, whose byte count CalculateSize predicts using the
 * same branches. Data comes back through Parser or MergeFrom(CodedInputStream), which assigns each
 * recognised tag to its field through the public setters. Both directions follow proto3 rules: an
 * empty string, zero, false or null nested message is the default, is never written, and on
 * reading simply stays as it was. Equals, GetHashCode, the copy constructor and MergeFrom(other)
 * all walk the same eighteen fields, so a new field must be added to every one of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code

namespace BattleTech.DataObjects {

  public sealed class StatisticEffectDataContract : pb::IMessage<StatisticEffectDataContract> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty message for each parse; Parser.ParseFrom
    /// then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<StatisticEffectDataContract> _parser = new pb::MessageParser<StatisticEffectDataContract>(() => new StatisticEffectDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StatisticEffectDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up the schema by its position in DataObjectsReflection.Descriptor.MessageTypes, so the
    /// index has to stay in step with the order of messages registered there. Reflection-based code
    /// such as JsonFormatter reads field names and types from this descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[632]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Field number for the "StatCollectionOwnerGUID1" field.</summary>
    public const int StatCollectionOwnerGUID1FieldNumber = 1;
    /// <summary>
    /// String fields start empty rather than null, and their setters reject null, so GetHashCode,
    /// WriteTo, CalculateSize and MergeFrom can read Length without a null check; an empty string
    /// counts as unset.
    /// </summary>
    private string statCollectionOwnerGUID1_ = "";

    /// <summary>Field number for the "HistoryEventUIDs1" field.</summary>
    public const int HistoryEventUIDs1FieldNumber = 2;
    /// <summary>
    /// Nested message fields use null to mean absent; unlike the string setters, the
    /// HistoryEventUIDs1 and EffectData1 setters accept null, which drops the field from output,
    /// equality and hashing.
    /// </summary>
    private FlattenedArray historyEventUIDs1_ = null;

    /// <summary>Field number for the "EffectData1" field.</summary>
    public const int EffectData1FieldNumber = 3;
    private NestedClass effectData1_ = null;

    /// <summary>Field number for the "CreatorID1" field.</summary>
    public const int CreatorID1FieldNumber = 4;
    private string creatorID1_ = "";

    /// <summary>Field number for the "TargetID1" field.</summary>
    public const int TargetID1FieldNumber = 5;
    private string targetID1_ = "";

    /// <summary>Field number for the "Id1" field.</summary>
    public const int Id1FieldNumber = 6;
    private string id1_ = "";

    /// <summary>Field number for the "StackItemUID1" field.</summary>
    public const int StackItemUID1FieldNumber = 7;
    /// <summary>
    /// Int32 fields default to zero and zero counts as unset: it is not written and not merged, so
    /// MergeFrom(other) cannot use a zero to overwrite a nonzero value.
    /// </summary>
    private int stackItemUID1_;

    /// <summary>Field number for the "AttackIndex1" field.</summary>
    public const int AttackIndex1FieldNumber = 8;
    private int attackIndex1_;

    /// <summary>Field number for the "CreatorGUID1" field.</summary>
    public const int CreatorGUID1FieldNumber = 9;
    private string creatorGUID1_ = "";

    /// <summary>Field number for the "AActorGUID1" field.</summary>
    public const int AActorGUID1FieldNumber = 10;
    private string aActorGUID1_ = "";

    /// <summary>Field number for the "ActivationsRemaining1" field.</summary>
    public const int ActivationsRemaining1FieldNumber = 11;
    private int activationsRemaining1_;

    /// <summary>Field number for the "PhasesRemaining1" field.</summary>
    public const int PhasesRemaining1FieldNumber = 12;
    private int phasesRemaining1_;

    /// <summary>Field number for the "RoundsRemaining1" field.</summary>
    public const int RoundsRemaining1FieldNumber = 13;
    private int roundsRemaining1_;

    /// <summary>Field number for the "MovesRemaining1" field.</summary>
    public const int MovesRemaining1FieldNumber = 14;
    private int movesRemaining1_;

    /// <summary>Field number for the "Running1" field.</summary>
    public const int Running1FieldNumber = 15;
    /// <summary>
    /// For the two flags, false plays the same role that zero plays for the ints.
    /// </summary>
    private bool running1_;

    /// <summary>Field number for the "Guid1" field.</summary>
    public const int Guid1FieldNumber = 16;
    private string guid1_ = "";

    /// <summary>Field number for the "TriggerCount1" field.</summary>
    public const int TriggerCount1FieldNumber = 17;
    private int triggerCount1_;

    /// <summary>Field number for the "IsMark1" field.</summary>
    public const int IsMark1FieldNumber = 18;
    private bool isMark1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticEffectDataContract() {
    }

    /// <summary>
    /// Copies every field from other; strings and value types are assigned directly, while the two
    /// nested messages are assigned from their own Clone calls rather than from other's references.
    /// Passing a null other throws NullReferenceException on the first field access.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticEffectDataContract(StatisticEffectDataContract other) : this() {
      statCollectionOwnerGUID1_ = other.statCollectionOwnerGUID1_;
      // The null test reads the private field and Clone goes through the getter; a null nested
      // message stays null in the copy.
      HistoryEventUIDs1 = other.historyEventUIDs1_ != null ? other.HistoryEventUIDs1.Clone() : null;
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
    /// Returns a new message built by the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatisticEffectDataContract Clone() {
      return new StatisticEffectDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StatCollectionOwnerGUID1 {
      get { return statCollectionOwnerGUID1_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null, so assigning null
        // fails instead of storing it; assign "" to clear the field.
        statCollectionOwnerGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FlattenedArray HistoryEventUIDs1 {
      get { return historyEventUIDs1_; }
      set {
        // No null check here: assigning null clears the nested message, and the getter may return
        // null, so callers must test it before use.
        historyEventUIDs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EffectData1 {
      get { return effectData1_; }
      set {
        effectData1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorID1 {
      get { return creatorID1_; }
      set {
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
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>
    /// The as cast turns an object of any other type into null, which the typed overload then
    /// answers with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StatisticEffectDataContract);
    }

    /// <summary>
    /// Compares field by field in field-number order and returns at the first difference. Strings
    /// compare ordinally through !=, and nested messages go through object.Equals, which counts two
    /// nulls as equal and one null as unequal before calling the nested Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StatisticEffectDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StatCollectionOwnerGUID1 != other.StatCollectionOwnerGUID1) return false;
      if (!object.Equals(HistoryEventUIDs1, other.HistoryEventUIDs1)) return false;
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

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so a message
    /// with every field at its default hashes to 1. For example, a message with only AttackIndex1 =
    /// 3 hashes to 1 ^ 3 = 2, since an int hashes to its own value. Skipping defaults matches
    /// Equals, which treats an unset field and a default value alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StatCollectionOwnerGUID1.Length != 0) hash ^= StatCollectionOwnerGUID1.GetHashCode();
      // The private field is tested first because the nested message may be null, and calling
      // GetHashCode on null would throw.
      if (historyEventUIDs1_ != null) hash ^= HistoryEventUIDs1.GetHashCode();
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

    /// <summary>
    /// Produces JSON text through JsonFormatter.ToDiagnosticString, intended for logs and
    /// debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field-number
    /// order. Each tag is the field number shifted left three bits, plus the wire type: 2 for
    /// strings and nested messages, 0 for int32 and bool. For example, CreatorID1 is field 4 with
    /// wire type 2, giving (4 &lt;&lt; 3) | 2 = 34. When this message is itself nested, its length
    /// prefix comes from CalculateSize, so the conditions here must match that method exactly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StatCollectionOwnerGUID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(StatCollectionOwnerGUID1);
      }
      if (historyEventUIDs1_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's byte length before the nested fields
        // themselves.
        output.WriteMessage(HistoryEventUIDs1);
      }
      if (effectData1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(EffectData1);
      }
      if (CreatorID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CreatorID1);
      }
      if (TargetID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TargetID1);
      }
      if (Id1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Id1);
      }
      if (StackItemUID1 != 0) {
        // Tag 56 is (7 << 3) | 0, a varint field; WriteInt32 sign-extends negative values, so any
        // negative number takes ten bytes on the wire.
        output.WriteRawTag(56);
        output.WriteInt32(StackItemUID1);
      }
      if (AttackIndex1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(AttackIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(CreatorGUID1);
      }
      if (AActorGUID1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(AActorGUID1);
      }
      if (ActivationsRemaining1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ActivationsRemaining1);
      }
      if (PhasesRemaining1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(PhasesRemaining1);
      }
      if (RoundsRemaining1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(RoundsRemaining1);
      }
      if (MovesRemaining1 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(MovesRemaining1);
      }
      if (Running1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(Running1);
      }
      if (Guid1.Length != 0) {
        // Field 16 is the first whose tag needs two varint bytes, because (16 << 3) | 2 = 130
        // exceeds 127. Its low seven bits (2) are written with the continuation bit set, giving
        // 130, and the remaining high part gives 1.
        output.WriteRawTag(130, 1);
        output.WriteString(Guid1);
      }
      if (TriggerCount1 != 0) {
        // Same two-byte form for field 17: (17 << 3) | 0 = 136 is written as 136, then 1.
        output.WriteRawTag(136, 1);
        output.WriteInt32(TriggerCount1);
      }
      if (IsMark1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(IsMark1);
      }
    }

    /// <summary>
    /// Sums, for each field that WriteTo would write, the tag length plus the encoded value length:
    /// one tag byte for fields 1 to 15 and two for fields 16 to 18. ComputeStringSize and
    /// ComputeMessageSize already include the length prefix. For example, a message with only
    /// CreatorID1 = "abc" is 1 + (1 + 3) = 5 bytes, and one with only Running1 set is 1 + 1 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StatCollectionOwnerGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StatCollectionOwnerGUID1);
      }
      if (historyEventUIDs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HistoryEventUIDs1);
      }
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
        // ComputeInt32Size gives 1 byte for 0 to 127, more for larger values, and 10 for any
        // negative value; for example, StackItemUID1 = 300 costs 1 + 2 = 3 bytes.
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
        // A bool always encodes as one varint byte, so its size is the tag byte plus one.
        size += 1 + 1;
      }
      if (Guid1.Length != 0) {
        // The 2 is the two-byte tag (130, 1) that WriteTo emits for field 16.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (TriggerCount1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TriggerCount1);
      }
      if (IsMark1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. A null other changes nothing; each scalar that is
    /// non-default in other overwrites the local value, and defaults in other leave local values
    /// alone. Merging therefore cannot reset a field to empty, zero or false; assign the property
    /// directly for that.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StatisticEffectDataContract other) {
      if (other == null) {
        return;
      }
      if (other.StatCollectionOwnerGUID1.Length != 0) {
        StatCollectionOwnerGUID1 = other.StatCollectionOwnerGUID1;
      }
      if (other.historyEventUIDs1_ != null) {
        // Nested messages are merged, not replaced: an empty instance is created if this side has
        // none, then other's nested message is merged into this side's instance through its own
        // MergeFrom.
        if (historyEventUIDs1_ == null) {
          historyEventUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        HistoryEventUIDs1.MergeFrom(other.HistoryEventUIDs1);
      }
      if (other.effectData1_ != null) {
        if (effectData1_ == null) {
          effectData1_ = new global::BattleTech.DataObjects.NestedClass();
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
    /// Reads tags until ReadTag returns 0 at the end of the input, dispatching on the whole tag
    /// value. A known field number that arrives with a different wire type therefore falls to
    /// default. Unrecognised tags are skipped and not kept, so serialising the message again leaves
    /// them out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Scalar fields are simply assigned, so if a tag appears more than once in the input
            // the last value read wins.
            StatCollectionOwnerGUID1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence of a message field merges into the existing instance instead
            // of replacing it. ReadMessage reads the length prefix and confines the nested parse
            // to that many bytes.
            if (historyEventUIDs1_ == null) {
              historyEventUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(historyEventUIDs1_);
            break;
          }
          case 26: {
            if (effectData1_ == null) {
              effectData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(effectData1_);
            break;
          }
          case 34: {
            CreatorID1 = input.ReadString();
            break;
          }
          case 42: {
            TargetID1 = input.ReadString();
            break;
          }
          case 50: {
            Id1 = input.ReadString();
            break;
          }
          case 56: {
            // ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte form of a
            // negative value written by WriteInt32 reads back as the same negative number.
            StackItemUID1 = input.ReadInt32();
            break;
          }
          case 64: {
            AttackIndex1 = input.ReadInt32();
            break;
          }
          case 74: {
            CreatorGUID1 = input.ReadString();
            break;
          }
          case 82: {
            AActorGUID1 = input.ReadString();
            break;
          }
          case 88: {
            ActivationsRemaining1 = input.ReadInt32();
            break;
          }
          case 96: {
            PhasesRemaining1 = input.ReadInt32();
            break;
          }
          case 104: {
            RoundsRemaining1 = input.ReadInt32();
            break;
          }
          case 112: {
            MovesRemaining1 = input.ReadInt32();
            break;
          }
          case 120: {
            // ReadBool returns true for any nonzero varint, not just 1.
            Running1 = input.ReadBool();
            break;
          }
          // Cases 130, 136 and 144 are the tags of fields 16 to 18; ReadTag has already combined
          // the two varint bytes, so a single value matches here.
          case 130: {
            Guid1 = input.ReadString();
            break;
          }
          case 136: {
            TriggerCount1 = input.ReadInt32();
            break;
          }
          case 144: {
            IsMark1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion
