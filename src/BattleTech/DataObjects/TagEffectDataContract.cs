/*
 * Holds one tag effect's state as a Google.Protobuf message: an optional nested NestedClass
 * record, six string fields, eight int fields and two bool flags, each numbered 1 to 16. WriteTo
 * and CalculateSize walk the fields in field-number order and skip any field at its default (null,
 * empty string, zero or false), so the byte count from CalculateSize matches what WriteTo emits.
 * MergeFrom(CodedInputStream) reads tags back into the same fields.
 * MergeFrom(TagEffectDataContract) copies only non-default values from another instance. Equals
 * and GetHashCode compare and hash the same sixteen fields, and Clone builds a deep copy through
 * the copy constructor.
 */
using System;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
    /// <summary>
    /// Sealed message type; besides the serialization interfaces it implements IEquatable for
    /// field-by-field comparison and IDeepCloneable so callers get an independent copy of the
    /// nested effect data.
    /// </summary>
    public sealed class TagEffectDataContract : pb::IMessage<TagEffectDataContract>, IEquatable<TagEffectDataContract>, pb::IDeepCloneable<TagEffectDataContract>
    {  
        /// <summary>
        /// One shared parser for all callers; its factory makes a fresh empty instance that the
        /// parser then fills through MergeFrom.
        /// </summary>
        private static readonly pb::MessageParser<TagEffectDataContract> _parser = new pb::MessageParser<TagEffectDataContract>(() => new TagEffectDataContract());

        /// <summary>Field number for the effectData field.</summary>
        public const int EffectData1FieldNumber = 1;
        /// <summary>
        /// Null means the nested record is absent; WriteTo, CalculateSize, GetHashCode and both
        /// MergeFrom overloads test for null before touching it.
        /// </summary>
        private global::BattleTech.DataObjects.NestedClass effectData1_;

        /// <summary>Field number for the creatorID field.</summary>
        public const int CreatorID1FieldNumber = 2;

        /// <summary>Field number for the targetID field.</summary>
        public const int TargetID1FieldNumber = 3;

        /// <summary>Field number for the id field.</summary>
        public const int Id1FieldNumber = 4;

        /// <summary>Field number for the stackItemUID field.</summary>
        public const int StackItemUID1FieldNumber = 5;
        private int stackItemUID1_;

        /// <summary>Field number for the attackIndex field.</summary>
        public const int AttackIndex1FieldNumber = 6;
        private int attackIndex1_;

        /// <summary>Field number for the creatorGUID field.</summary>
        public const int CreatorGUID1FieldNumber = 7;

        /// <summary>Field number for the aActorGUID field.</summary>
        public const int AActorGUID1FieldNumber = 8;

        /// <summary>Field number for the activationsRemaining field.</summary>
        public const int ActivationsRemaining1FieldNumber = 9;
        private int activationsRemaining1_;

        /// <summary>Field number for the phasesRemaining field.</summary>
        public const int PhasesRemaining1FieldNumber = 10;
        private int phasesRemaining1_;

        /// <summary>Field number for the roundsRemaining field.</summary>
        public const int RoundsRemaining1FieldNumber = 11;
        private int roundsRemaining1_;

        /// <summary>Field number for the movesRemaining field.</summary>
        public const int MovesRemaining1FieldNumber = 12;
        private int movesRemaining1_;

        /// <summary>Field number for the running field.</summary>
        public const int Running1FieldNumber = 13;
        private bool running1_;

        /// <summary>Field number for the guid field.</summary>
        public const int Guid1FieldNumber = 14;

        /// <summary>Field number for the triggerCount field.</summary>
        public const int TriggerCount1FieldNumber = 15;
        private int triggerCount1_;

        /// <summary>Field number for the isMark field.</summary>
        public const int IsMark1FieldNumber = 16;
        private bool isMark1_;

        /// <summary>
        /// String fields start as empty strings, and every string setter rejects null, so the
        /// Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom never meet a null
        /// value.
        /// </summary>
        private string creatorID1_ = "";
        private string targetID1_ = "";
        private string id1_ = "";
        private string creatorGUID1_ = "";
        private string aActorGUID1_ = "";
        private string guid1_ = "";

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TagEffectDataContract() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TagEffectDataContract(TagEffectDataContract other) : this() {
          // The nested record is cloned rather than shared, so later changes to one copy's
          // EffectData1 do not show up in the other; null stays null.
          EffectData1 = other.effectData1_ != null ? other.EffectData1.Clone() : null;
          // Strings are immutable, so copying the reference gives an independent value; the
          // remaining ints and bools copy by value.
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
        public static pb::MessageParser<TagEffectDataContract> Parser {
          // Exposes the shared static parser for reading instances from bytes or streams.
          get { return _parser; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Looks up this type's descriptor by its fixed position 633 in the DataObjectsReflection
          // descriptor list; the index must line up with that list or reflection and JSON
          // formatting will describe the wrong message.
          get { return DataObjectsReflection.Descriptor.MessageTypes[633]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TagEffectDataContract Clone() {
          // Delegates to the copy constructor, which deep-copies EffectData1.
          return new TagEffectDataContract(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BattleTech.DataObjects.NestedClass EffectData1 {
          get { return effectData1_; }
          // Unlike the string setters, this accepts null, which clears the nested field so it is
          // no longer written.
          set {
            effectData1_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string CreatorID1 {
          get { return creatorID1_; }
          set {
            // CheckNotNull throws on null, which keeps the non-null invariant on creatorID1_; use
            // "" rather than null to clear the field.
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
            // Any int is accepted, including negatives; zero counts as unset and is left out of
            // the output.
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          // Casting with 'as' turns any object of another type into null, which the typed overload
          // reports as not equal.
          return Equals(other as TagEffectDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(TagEffectDataContract other) {
          // A null argument is never equal; the same reference is equal at once without comparing
          // fields.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals handles the case where one or both nested records are null before
          // calling the nested type's own Equals.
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
          // Starts from 1 and XORs in the hash of each non-default field; default fields
          // contribute nothing, so two instances that Equals calls equal always produce the same
          // hash.
          int hash = 1;
          // Only a present nested record adds to the hash, matching how null is treated elsewhere.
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
          // False flags are skipped like other defaults; a true flag mixes in true's hash.
          if (Running1 != false) hash ^= Running1.GetHashCode();
          if (Guid1.Length != 0) hash ^= Guid1.GetHashCode();
          if (TriggerCount1 != 0) hash ^= TriggerCount1.GetHashCode();
          if (IsMark1 != false) hash ^= IsMark1.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          // Produces the JSON diagnostic form of the message for logging and debugging.
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Each field is written as a tag then its value; the tag is field number shifted left
          // three bits ORed with the wire type, e.g. field 1 as length-delimited gives 1<<3|2 =
          // 10.
          if (effectData1_ != null) {
            output.WriteRawTag(10);
            output.WriteMessage(EffectData1);
          }
          if (CreatorID1.Length != 0) {
            // Field 2, length-delimited: 2<<3|2 = 18; WriteString writes the UTF-8 length prefix
            // then the bytes.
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
            // Field 5, varint: 5<<3|0 = 40; WriteInt32 writes negative values as ten-byte varints.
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
            // Field 13, varint: 13<<3 = 104.
            output.WriteRawTag(104);
            output.WriteBool(Running1);
          }
          if (Guid1.Length != 0) {
            // Field 14, length-delimited: 14<<3|2 = 114.
            output.WriteRawTag(114);
            output.WriteString(Guid1);
          }
          if (TriggerCount1 != 0) {
            output.WriteRawTag(120);
            output.WriteInt32(TriggerCount1);
          }
          if (IsMark1 != false) {
            // Field 16 as varint gives tag 16<<3 = 128, which needs two varint bytes: 128 then 1.
            output.WriteRawTag(128, 1);
            output.WriteBool(IsMark1);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Must stay in step with WriteTo: each branch adds the tag size plus the value size for
          // a field WriteTo would emit.
          int size = 0;
          if (effectData1_ != null) {
            // One byte for tag 10 plus the nested message size, which includes its length prefix.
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
            // One byte for the tag plus the varint length of the value, e.g. 1 + 1 = 2 bytes for a
            // value of 5.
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
            // Tag 104 fits in one byte and a bool is one varint byte, so 2.
            size += 2;
          }
          if (Guid1.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
          }
          if (TriggerCount1 != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerCount1);
          }
          if (IsMark1 != false) {
            // Tag 128 takes two varint bytes plus one byte for the bool, so 3.
            size += 3;
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(TagEffectDataContract other) {
          // Merging from null leaves this instance unchanged.
          if (other == null) {
            return;
          }
          // Nested records merge field by field rather than replace, creating an empty target
          // first when this instance has none.
          if (other.effectData1_ != null) {
            if (effectData1_ == null) {
              effectData1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            EffectData1.MergeFrom(other.EffectData1);
          }
          // Only non-default values overwrite, so merging cannot reset a field here back to empty,
          // zero or false.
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
            // Because false is skipped, merging can set Running1 to true but never back to false.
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
          // ReadTag returns 0 at the end of the input, which ends the loop; each tag selects the
          // field, and a field seen twice takes its last value.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // Unrecognised tags, including a known field number sent with a different wire
                // type, have their value skipped and are not kept, so re-serializing drops them.
                input.SkipLastField();
                break;
              case 10: {
                if (effectData1_ == null) {
                  effectData1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                // Repeated occurrences of field 1 merge into the existing nested record instead of
                // replacing it.
                input.ReadMessage(effectData1_);
                break;
              }
              case 18: {
                // Assigning through the property runs CheckNotNull on the decoded string.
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
                // Tag 104 is field 13 as a varint; ReadBool treats any non-zero varint as true.
                Running1 = input.ReadBool();
                break;
              }
              case 114: {
                Guid1 = input.ReadString();
                break;
              }
              case 120: {
                // Tag 120 is field 15 as a varint.
                TriggerCount1 = input.ReadInt32();
                break;
              }
              case 128: {
                // Tag 128 is field 16 as a varint, the two-byte tag written by WriteTo.
                IsMark1 = input.ReadBool();
                break;
              }
            }
          }
        }
    }
}
