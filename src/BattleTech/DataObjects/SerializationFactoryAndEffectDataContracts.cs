#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Message with one bytes field; an instance whose GuidBytes1 is empty writes no bytes at all and
  /// reports size 0.
  /// </summary>
  public sealed class GuidSerializationFactoryDataContract : pb::IMessage<GuidSerializationFactoryDataContract> {
    /// <summary>
    /// Shared parser whose factory creates a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<GuidSerializationFactoryDataContract> _parser = new pb::MessageParser<GuidSerializationFactoryDataContract>(() => new GuidSerializationFactoryDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuidSerializationFactoryDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuidSerializationFactoryDataContract(GuidSerializationFactoryDataContract other) : this() {
      // ByteString is immutable, so sharing the same instance still leaves the copy unaffected by
      // later assignments on the source.
      guidBytes1_ = other.guidBytes1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuidSerializationFactoryDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the reflection data's message list;
      // reflection-based code such as JsonFormatter in ToString uses it to find field names and
      // numbers.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[616]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuidSerializationFactoryDataContract Clone() {
      // Clone goes through the copy constructor, so any field added to the message must also be
      // copied there.
      return new GuidSerializationFactoryDataContract(this);
    }

    /// <summary>Field number for the "GuidBytes1" field.</summary>
    public const int GuidBytes1FieldNumber = 1;
    /// <summary>
    /// Starts as ByteString.Empty rather than null, so the Length checks in the other methods need
    /// no null guard; the setter keeps that true.
    /// </summary>
    private pb::ByteString guidBytes1_ = pb::ByteString.Empty;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString GuidBytes1 {
      get { return guidBytes1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; to clear the field, assign
        // ByteString.Empty instead.
        guidBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of another type becomes null through the as cast, and the typed overload then
      // returns false.
      return Equals(other as GuidSerializationFactoryDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuidSerializationFactoryDataContract other) {
      // A null argument compares unequal; the same reference returns true at once without
      // comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // ByteString's == compares contents byte by byte, so two separately parsed copies of the
      // same bytes are equal.
      if (GuidBytes1 != other.GuidBytes1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty bytes leave the hash at 1, consistent with Equals treating every empty instance as
      // equal.
      if (GuidBytes1.Length != 0) hash ^= GuidBytes1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GuidBytes1.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteBytes
        // then adds the length prefix and the bytes.
        output.WriteRawTag(10);
        output.WriteBytes(GuidBytes1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GuidBytes1.Length != 0) {
        // One tag byte plus the length prefix and payload; for a 16-byte value that is 1 + 1 + 16
        // = 18. The condition and tag width must match WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(GuidBytes1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuidSerializationFactoryDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Proto3 merge rule: an empty source value counts as unset, so it can never clear a value
      // already held here.
      if (other.GuidBytes1.Length != 0) {
        GuidBytes1 = other.GuidBytes1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if the field appears more
      // than once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including field 1 sent with a different wire type, is skipped and
            // discarded, so WriteTo will not write it back.
            input.SkipLastField();
            break;
          case 10: {
            GuidBytes1 = input.ReadBytes();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with nineteen fields. Field numbers 1 to 15 take one tag byte on the wire and 16 to 19
  /// take two, which is why WriteTo, CalculateSize and the reader handle the last four differently.
  /// </summary>
  public sealed class ActorBurningEffectDataContract : pb::IMessage<ActorBurningEffectDataContract> {
    private static readonly pb::MessageParser<ActorBurningEffectDataContract> _parser = new pb::MessageParser<ActorBurningEffectDataContract>(() => new ActorBurningEffectDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorBurningEffectDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorBurningEffectDataContract(ActorBurningEffectDataContract other) : this() {
      // Scalars and immutable strings are copied directly; only EffectData1, a nested message, is
      // cloned, so edits to the copy's nested message do not reach the source.
      hasGameRep1_ = other.hasGameRep1_;
      initialTickDone1_ = other.initialTickDone1_;
      hitLocation1_ = other.hitLocation1_;
      // Assigning through the property works here because that setter accepts null, so an absent
      // nested message stays absent in the copy.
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
    public static pb::MessageParser<ActorBurningEffectDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same lookup as the other message, at the next position in the message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[617]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorBurningEffectDataContract Clone() {
      return new ActorBurningEffectDataContract(this);
    }

    /// <summary>Field number for the "HasGameRep1" field.</summary>
    public const int HasGameRep1FieldNumber = 1;
    private bool hasGameRep1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasGameRep1 {
      get { return hasGameRep1_; }
      set {
        hasGameRep1_ = value;
      }
    }

    /// <summary>Field number for the "InitialTickDone1" field.</summary>
    public const int InitialTickDone1FieldNumber = 2;
    private bool initialTickDone1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InitialTickDone1 {
      get { return initialTickDone1_; }
      set {
        initialTickDone1_ = value;
      }
    }

    /// <summary>Field number for the "HitLocation1" field.</summary>
    public const int HitLocation1FieldNumber = 3;
    private int hitLocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HitLocation1 {
      get { return hitLocation1_; }
      set {
        hitLocation1_ = value;
      }
    }

    /// <summary>Field number for the "EffectData1" field.</summary>
    public const int EffectData1FieldNumber = 4;
    /// <summary>
    /// Null means the nested message is absent. It is written, sized and hashed only when non-null,
    /// and is created on demand when merging or reading.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass effectData1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EffectData1 {
      get { return effectData1_; }
      set {
        // Unlike the string setters, this one accepts null, which is how a caller removes the
        // nested message.
        effectData1_ = value;
      }
    }

    /// <summary>Field number for the "CreatorID1" field.</summary>
    public const int CreatorID1FieldNumber = 5;
    /// <summary>
    /// Each string field starts as empty and its setter rejects null through CheckNotNull, so the
    /// Length checks elsewhere never meet null.
    /// </summary>
    private string creatorID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorID1 {
      get { return creatorID1_; }
      set {
        creatorID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TargetID1" field.</summary>
    public const int TargetID1FieldNumber = 6;
    private string targetID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetID1 {
      get { return targetID1_; }
      set {
        targetID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Id1" field.</summary>
    public const int Id1FieldNumber = 7;
    private string id1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id1 {
      get { return id1_; }
      set {
        id1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "StackItemUID1" field.</summary>
    public const int StackItemUID1FieldNumber = 8;
    /// <summary>
    /// Int32 fields are encoded as varints: small positive values take one byte, while any negative
    /// value takes ten bytes because it is sign-extended to 64 bits.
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
    public const int AttackIndex1FieldNumber = 9;
    private int attackIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackIndex1 {
      get { return attackIndex1_; }
      set {
        attackIndex1_ = value;
      }
    }

    /// <summary>Field number for the "CreatorGUID1" field.</summary>
    public const int CreatorGUID1FieldNumber = 10;
    private string creatorGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorGUID1 {
      get { return creatorGUID1_; }
      set {
        creatorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AActorGUID1" field.</summary>
    public const int AActorGUID1FieldNumber = 11;
    private string aActorGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AActorGUID1 {
      get { return aActorGUID1_; }
      set {
        aActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActivationsRemaining1" field.</summary>
    public const int ActivationsRemaining1FieldNumber = 12;
    private int activationsRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivationsRemaining1 {
      get { return activationsRemaining1_; }
      set {
        activationsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "PhasesRemaining1" field.</summary>
    public const int PhasesRemaining1FieldNumber = 13;
    private int phasesRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PhasesRemaining1 {
      get { return phasesRemaining1_; }
      set {
        phasesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "RoundsRemaining1" field.</summary>
    public const int RoundsRemaining1FieldNumber = 14;
    private int roundsRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RoundsRemaining1 {
      get { return roundsRemaining1_; }
      set {
        roundsRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "MovesRemaining1" field.</summary>
    public const int MovesRemaining1FieldNumber = 15;
    private int movesRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MovesRemaining1 {
      get { return movesRemaining1_; }
      set {
        movesRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "Running1" field.</summary>
    public const int Running1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag needs two bytes on the wire.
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
    public const int Guid1FieldNumber = 17;
    private string guid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TriggerCount1" field.</summary>
    public const int TriggerCount1FieldNumber = 18;
    private int triggerCount1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerCount1 {
      get { return triggerCount1_; }
      set {
        triggerCount1_ = value;
      }
    }

    /// <summary>Field number for the "IsMark1" field.</summary>
    public const int IsMark1FieldNumber = 19;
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
      // A non-matching type becomes null through the as cast and then compares unequal in the
      // typed overload.
      return Equals(other as ActorBurningEffectDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorBurningEffectDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field in field-number order and stops at the first difference; the string
      // comparisons are ordinal value comparisons.
      if (HasGameRep1 != other.HasGameRep1) return false;
      if (InitialTickDone1 != other.InitialTickDone1) return false;
      if (HitLocation1 != other.HitLocation1) return false;
      // object.Equals treats two nulls as equal and a null against a present message as unequal;
      // otherwise it defers to NestedClass's Equals.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each non-default field is folded in with XOR and default fields add nothing, consistent
      // with Equals. For example, with only HasGameRep1 true: 1 ^ true.GetHashCode() = 1 ^ 1 = 0.
      int hash = 1;
      if (HasGameRep1) hash ^= HasGameRep1.GetHashCode();
      if (InitialTickDone1) hash ^= InitialTickDone1.GetHashCode();
      if (HitLocation1 != 0) hash ^= HitLocation1.GetHashCode();
      // A present nested message is always folded in, even if all of its own fields are default,
      // matching Equals, which tells it apart from null.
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
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HasGameRep1 != false) {
        // Tag 8 = (1 << 3) | 0, a varint; WriteBool writes one byte, 1 for true.
        output.WriteRawTag(8);
        output.WriteBool(HasGameRep1);
      }
      if (InitialTickDone1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(InitialTickDone1);
      }
      if (HitLocation1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HitLocation1);
      }
      if (effectData1_ != null) {
        // Tag 34 = (4 << 3) | 2. WriteMessage writes the nested message's size as a length prefix,
        // then its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(EffectData1);
      }
      if (CreatorID1.Length != 0) {
        // Tag 42 = (5 << 3) | 2; strings are written as a length prefix followed by UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(CreatorID1);
      }
      if (TargetID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(TargetID1);
      }
      if (Id1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Id1);
      }
      if (StackItemUID1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(StackItemUID1);
      }
      if (AttackIndex1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(AttackIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(CreatorGUID1);
      }
      if (AActorGUID1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(AActorGUID1);
      }
      if (ActivationsRemaining1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ActivationsRemaining1);
      }
      if (PhasesRemaining1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(PhasesRemaining1);
      }
      if (RoundsRemaining1 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(RoundsRemaining1);
      }
      if (MovesRemaining1 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(MovesRemaining1);
      }
      if (Running1 != false) {
        // Field 16 as a varint: (16 << 3) | 0 = 128, which needs the two bytes 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(Running1);
      }
      if (Guid1.Length != 0) {
        // (17 << 3) | 2 = 138, again written as the two varint bytes 138 and 1.
        output.WriteRawTag(138, 1);
        output.WriteString(Guid1);
      }
      if (TriggerCount1 != 0) {
        // (18 << 3) | 0 = 144, two tag bytes.
        output.WriteRawTag(144, 1);
        output.WriteInt32(TriggerCount1);
      }
      if (IsMark1 != false) {
        // (19 << 3) | 0 = 152, two tag bytes.
        output.WriteRawTag(152, 1);
        output.WriteBool(IsMark1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HasGameRep1 != false) {
        // One tag byte plus one bool byte. Every condition and tag width in this method must
        // mirror WriteTo, or the predicted size will differ from the bytes written.
        size += 1 + 1;
      }
      if (InitialTickDone1 != false) {
        size += 1 + 1;
      }
      if (HitLocation1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HitLocation1);
      }
      if (effectData1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its own CalculateSize
        // result.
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
        // Two tag bytes plus one bool byte, so Running1 = true adds 3.
        size += 2 + 1;
      }
      if (Guid1.Length != 0) {
        // Two tag bytes plus the string's length prefix and UTF-8 bytes; a 36-character ASCII
        // string gives 2 + 1 + 36 = 39.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorBurningEffectDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default source values are copied. A false, 0 or empty value in the source never
      // overwrites a value already held here.
      if (other.HasGameRep1 != false) {
        HasGameRep1 = other.HasGameRep1;
      }
      if (other.InitialTickDone1 != false) {
        InitialTickDone1 = other.InitialTickDone1;
      }
      if (other.HitLocation1 != 0) {
        HitLocation1 = other.HitLocation1;
      }
      if (other.effectData1_ != null) {
        // Creates an empty nested message first, so the source's nested fields are merged in one
        // by one rather than the source's instance being shared.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input; if a scalar or string field
      // repeats, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below, including known fields sent with an unexpected wire type, are
            // skipped and lost on rewrite.
            input.SkipLastField();
            break;
          case 8: {
            HasGameRep1 = input.ReadBool();
            break;
          }
          case 16: {
            InitialTickDone1 = input.ReadBool();
            break;
          }
          case 24: {
            HitLocation1 = input.ReadInt32();
            break;
          }
          case 34: {
            // A repeated field 4 is merged into the nested message already present instead of
            // replacing it.
            if (effectData1_ == null) {
              effectData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(effectData1_);
            break;
          }
          case 42: {
            CreatorID1 = input.ReadString();
            break;
          }
          case 50: {
            TargetID1 = input.ReadString();
            break;
          }
          case 58: {
            Id1 = input.ReadString();
            break;
          }
          case 64: {
            StackItemUID1 = input.ReadInt32();
            break;
          }
          case 72: {
            AttackIndex1 = input.ReadInt32();
            break;
          }
          case 82: {
            CreatorGUID1 = input.ReadString();
            break;
          }
          case 90: {
            AActorGUID1 = input.ReadString();
            break;
          }
          case 96: {
            ActivationsRemaining1 = input.ReadInt32();
            break;
          }
          case 104: {
            PhasesRemaining1 = input.ReadInt32();
            break;
          }
          case 112: {
            RoundsRemaining1 = input.ReadInt32();
            break;
          }
          case 120: {
            MovesRemaining1 = input.ReadInt32();
            break;
          }
          // ReadTag returns the whole decoded varint, so the two-byte tags from WriteTo arrive
          // here as the single values 128, 138, 144 and 152.
          case 128: {
            Running1 = input.ReadBool();
            break;
          }
          case 138: {
            Guid1 = input.ReadString();
            break;
          }
          case 144: {
            TriggerCount1 = input.ReadInt32();
            break;
          }
          case 152: {
            IsMark1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
