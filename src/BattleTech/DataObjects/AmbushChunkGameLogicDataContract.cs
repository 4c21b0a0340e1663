/*
 * Holds one protocol buffer message of nineteen fields (five booleans, two int32 values, two
 * strings, one byte string and nine nested messages) and converts it to and from the binary wire
 * format. WriteTo emits fields in ascending field-number order and skips any field still at its
 * default (false, 0, empty or null). CalculateSize must count exactly the bytes WriteTo writes, so
 * that an enclosing message can length-prefix this one. Parsing goes through the static Parser,
 * which builds an empty instance and fills it with MergeFrom(CodedInputStream). MergeFrom(other)
 * applies the same rule: it overwrites scalars and merges nested messages field by field. Clone,
 * Equals and GetHashCode pass the nested messages to those messages' own Clone, Equals and
 * GetHashCode.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
    public sealed class AmbushChunkGameLogicDataContract : pb::IMessage<AmbushChunkGameLogicDataContract> {
        /// <summary>
        /// Shared parser whose factory always supplies a fresh, all-default instance, which parsing
        /// then fills through MergeFrom(CodedInputStream); no parsed message starts with leftover
        /// state.
        /// </summary>
        private static readonly pb::MessageParser<AmbushChunkGameLogicDataContract> _parser = new pb::MessageParser<AmbushChunkGameLogicDataContract>(() => new AmbushChunkGameLogicDataContract());
        public static pb::MessageParser<AmbushChunkGameLogicDataContract> Parser { get { return _parser; } }

        /// <summary>
        /// Looked up by position in the MessageTypes list of the generated reflection descriptor,
        /// so the index must keep matching this message's place in that list; reflection-driven
        /// code such as the JsonFormatter used by ToString reads fields through it.
        /// </summary>
        public static pbr::MessageDescriptor Descriptor {
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[101]; }
        }

        /// <summary>
        /// Explicit IMessage implementation that forwards to the static descriptor, so the instance
        /// view and the type view cannot disagree.
        /// </summary>
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Leaves every field at its default: false, 0, an empty string, ByteString.Empty, or null
        /// for each nested message; WriteTo and CalculateSize treat all of these as absent.
        /// </summary>
        public AmbushChunkGameLogicDataContract() {
        }

        /// <summary>
        /// Deep-copies the nested messages by calling their Clone when they are non-null, so edits
        /// made to the copy's nested messages do not reach the source; null nested fields stay null
        /// and remain absent in the copy. Strings and the ByteString are shared by reference, which
        /// is harmless because both types are immutable.
        /// </summary>
        public AmbushChunkGameLogicDataContract(AmbushChunkGameLogicDataContract other) : this() {
            onlyTriggerOnce1_ = other.onlyTriggerOnce1_;
            // The null test reads the backing field and the clone goes through the property; both
            // read the same reference, so Clone is never called on null.
            AmbushTriggerRegion1 = other.ambushTriggerRegion1_ != null ? other.AmbushTriggerRegion1.Clone() : null;
            AmbushingSpawnGroup1 = other.ambushingSpawnGroup1_ != null ? other.AmbushingSpawnGroup1.Clone() : null;
            RequiredTagsOnTriggeringUnit1 = other.requiredTagsOnTriggeringUnit1_ != null ? other.RequiredTagsOnTriggeringUnit1.Clone() : null;
            version1_ = other.version1_;
            lastVersionApplied1_ = other.lastVersionApplied1_;
            encounterObjectGuid1_ = other.encounterObjectGuid1_;
            EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
            ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
            Position1 = other.position1_ != null ? other.Position1.Clone() : null;
            LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
            Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
            encounterObjectName1_ = other.encounterObjectName1_;
            machineBytes1_ = other.machineBytes1_;
            MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
            subscribedToSignals1_ = other.subscribedToSignals1_;
            subscribedToMessages1_ = other.subscribedToMessages1_;
            savedMessageMemory1_ = other.savedMessageMemory1_;
            builtItemRegistry1_ = other.builtItemRegistry1_;
        }

        public AmbushChunkGameLogicDataContract Clone() {
            return new AmbushChunkGameLogicDataContract(this);
        }

        /// <summary>Field number for the "OnlyTriggerOnce1" field.</summary>
        public const int OnlyTriggerOnce1FieldNumber = 1;
        /// <summary>
        /// False is the default and is never written to the wire, so a reader cannot tell an
        /// explicit false from an unset field.
        /// </summary>
        private bool onlyTriggerOnce1_;
        public bool OnlyTriggerOnce1 {
            get { return onlyTriggerOnce1_; }
            set {
                onlyTriggerOnce1_ = value;
            }
        }

        /// <summary>Field number for the "AmbushTriggerRegion1" field.</summary>
        public const int AmbushTriggerRegion1FieldNumber = 2;
        /// <summary>
        /// Null means the field is absent. The setter accepts null, which clears the field, and
        /// stores the caller's reference without copying it, so later changes through that
        /// reference show up here.
        /// </summary>
        private global::BattleTech.DataObjects.NestedClass ambushTriggerRegion1_;
        public global::BattleTech.DataObjects.NestedClass AmbushTriggerRegion1 {
            get { return ambushTriggerRegion1_; }
            set {
                ambushTriggerRegion1_ = value;
            }
        }

        /// <summary>Field number for the "AmbushingSpawnGroup1" field.</summary>
        public const int AmbushingSpawnGroup1FieldNumber = 3;
        private global::BattleTech.DataObjects.NestedClass ambushingSpawnGroup1_;
        public global::BattleTech.DataObjects.NestedClass AmbushingSpawnGroup1 {
            get { return ambushingSpawnGroup1_; }
            set {
                ambushingSpawnGroup1_ = value;
            }
        }

        /// <summary>Field number for the "RequiredTagsOnTriggeringUnit1" field.</summary>
        public const int RequiredTagsOnTriggeringUnit1FieldNumber = 4;
        private global::BattleTech.DataObjects.NestedClass requiredTagsOnTriggeringUnit1_;
        public global::BattleTech.DataObjects.NestedClass RequiredTagsOnTriggeringUnit1 {
            get { return requiredTagsOnTriggeringUnit1_; }
            set {
                requiredTagsOnTriggeringUnit1_ = value;
            }
        }

        /// <summary>Field number for the "Version1" field.</summary>
        public const int Version1FieldNumber = 5;
        /// <summary>
        /// Zero counts as unset: WriteTo skips it and MergeFrom(other) does not copy it, so merging
        /// can never reset a nonzero value back to 0.
        /// </summary>
        private int version1_;
        public int Version1 {
            get { return version1_; }
            set {
                version1_ = value;
            }
        }

        /// <summary>Field number for the "LastVersionApplied1" field.</summary>
        public const int LastVersionApplied1FieldNumber = 6;
        /// <summary>
        /// Like Version1, this is an int32 where 0 means unset; nothing in this class compares the
        /// two version values or links one to the other.
        /// </summary>
        private int lastVersionApplied1_;
        public int LastVersionApplied1 {
            get { return lastVersionApplied1_; }
            set {
                lastVersionApplied1_ = value;
            }
        }

        /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
        public const int EncounterObjectGuid1FieldNumber = 7;
        /// <summary>
        /// Starts as an empty string rather than null, and the setter throws ArgumentNullException
        /// on null, so the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom never
        /// meet a null.
        /// </summary>
        private string encounterObjectGuid1_ = "";
        public string EncounterObjectGuid1 {
            get { return encounterObjectGuid1_; }
            set {
                encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "EncounterTags1" field.</summary>
        public const int EncounterTags1FieldNumber = 8;
        private global::BattleTech.DataObjects.NestedClass encounterTags1_;
        public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
            get { return encounterTags1_; }
            set {
                encounterTags1_ = value;
            }
        }

        /// <summary>Field number for the "ChildEncounterObjectGameLogicList1" field.</summary>
        public const int ChildEncounterObjectGameLogicList1FieldNumber = 9;
        /// <summary>
        /// This is the only nested field of type FlattenedArray; it is cloned, compared, hashed,
        /// written and merged the same way as the NestedClass fields.
        /// </summary>
        private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;
        public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
            get { return childEncounterObjectGameLogicList1_; }
            set {
                childEncounterObjectGameLogicList1_ = value;
            }
        }

        /// <summary>Field number for the "Position1" field.</summary>
        public const int Position1FieldNumber = 10;
        private global::BattleTech.DataObjects.NestedClass position1_;
        public global::BattleTech.DataObjects.NestedClass Position1 {
            get { return position1_; }
            set {
                position1_ = value;
            }
        }

        /// <summary>Field number for the "LocalPosition1" field.</summary>
        public const int LocalPosition1FieldNumber = 11;
        private global::BattleTech.DataObjects.NestedClass localPosition1_;
        public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
            get { return localPosition1_; }
            set {
                localPosition1_ = value;
            }
        }

        /// <summary>Field number for the "Rotation1" field.</summary>
        public const int Rotation1FieldNumber = 12;
        private global::BattleTech.DataObjects.NestedClass rotation1_;
        public global::BattleTech.DataObjects.NestedClass Rotation1 {
            get { return rotation1_; }
            set {
                rotation1_ = value;
            }
        }

        /// <summary>Field number for the "EncounterObjectName1" field.</summary>
        public const int EncounterObjectName1FieldNumber = 13;
        private string encounterObjectName1_ = "";
        public string EncounterObjectName1 {
            get { return encounterObjectName1_; }
            set {
                encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "MachineBytes1" field.</summary>
        public const int MachineBytes1FieldNumber = 14;
        /// <summary>
        /// Starts as ByteString.Empty, and the setter rejects null, so MachineBytes1.Length is
        /// always readable.
        /// </summary>
        private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
        public pb::ByteString MachineBytes1 {
            get { return machineBytes1_; }
            set {
                machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>Field number for the "MessageMemory1" field.</summary>
        public const int MessageMemory1FieldNumber = 15;
        private global::BattleTech.DataObjects.NestedClass messageMemory1_;
        public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
            get { return messageMemory1_; }
            set {
                messageMemory1_ = value;
            }
        }

        /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
        public const int SubscribedToSignals1FieldNumber = 16;
        /// <summary>
        /// Field numbers 16 and above need a two-byte tag on the wire, which is why WriteTo and
        /// CalculateSize handle this boolean and the three after it differently from
        /// OnlyTriggerOnce1.
        /// </summary>
        private bool subscribedToSignals1_;
        public bool SubscribedToSignals1 {
            get { return subscribedToSignals1_; }
            set {
                subscribedToSignals1_ = value;
            }
        }

        /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
        public const int SubscribedToMessages1FieldNumber = 17;
        private bool subscribedToMessages1_;
        public bool SubscribedToMessages1 {
            get { return subscribedToMessages1_; }
            set {
                subscribedToMessages1_ = value;
            }
        }

        /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
        public const int SavedMessageMemory1FieldNumber = 18;
        private bool savedMessageMemory1_;
        public bool SavedMessageMemory1 {
            get { return savedMessageMemory1_; }
            set {
                savedMessageMemory1_ = value;
            }
        }

        /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
        public const int BuiltItemRegistry1FieldNumber = 19;
        private bool builtItemRegistry1_;
        public bool BuiltItemRegistry1 {
            get { return builtItemRegistry1_; }
            set {
                builtItemRegistry1_ = value;
            }
        }

        /// <summary>
        /// The as-cast yields null for an object of any other type, and the typed overload reports
        /// null as unequal.
        /// </summary>
        public override bool Equals(object other) {
            return Equals(other as AmbushChunkGameLogicDataContract);
        }

        /// <summary>
        /// Checks null and then identity, and only then compares the nineteen fields in
        /// field-number order, stopping at the first difference. Nested messages go through
        /// object.Equals, which treats two nulls as equal and exactly one null as unequal before it
        /// calls the nested type's Equals.
        /// </summary>
        public bool Equals(AmbushChunkGameLogicDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (OnlyTriggerOnce1 != other.OnlyTriggerOnce1) return false;
            if (!object.Equals(AmbushTriggerRegion1, other.AmbushTriggerRegion1)) return false;
            if (!object.Equals(AmbushingSpawnGroup1, other.AmbushingSpawnGroup1)) return false;
            if (!object.Equals(RequiredTagsOnTriggeringUnit1, other.RequiredTagsOnTriggeringUnit1)) return false;
            if (Version1 != other.Version1) return false;
            if (LastVersionApplied1 != other.LastVersionApplied1) return false;
            // String != compares characters by value, not by reference, so two separately built
            // but identical strings compare equal.
            if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
            if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
            if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
            if (!object.Equals(Position1, other.Position1)) return false;
            if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
            if (!object.Equals(Rotation1, other.Rotation1)) return false;
            if (EncounterObjectName1 != other.EncounterObjectName1) return false;
            // ByteString's equality operator compares byte contents, so two separately read but
            // identical byte strings compare equal.
            if (MachineBytes1 != other.MachineBytes1) return false;
            if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
            if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
            if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
            if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
            if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
            return true;
        }

        /// <summary>
        /// Starts at 1 and XORs in the hash of each field that differs from its default, following
        /// the same presence test as WriteTo. Fields at their default are equal in any two messages
        /// that Equals accepts, so skipping them keeps equal messages at equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int hash = 1;
            if (OnlyTriggerOnce1 != false) hash ^= OnlyTriggerOnce1.GetHashCode();
            if (ambushTriggerRegion1_ != null) hash ^= AmbushTriggerRegion1.GetHashCode();
            if (ambushingSpawnGroup1_ != null) hash ^= AmbushingSpawnGroup1.GetHashCode();
            if (requiredTagsOnTriggeringUnit1_ != null) hash ^= RequiredTagsOnTriggeringUnit1.GetHashCode();
            if (Version1 != 0) hash ^= Version1.GetHashCode();
            if (LastVersionApplied1 != 0) hash ^= LastVersionApplied1.GetHashCode();
            if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
            if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
            if (childEncounterObjectGameLogicList1_ != null) hash ^= ChildEncounterObjectGameLogicList1.GetHashCode();
            if (position1_ != null) hash ^= Position1.GetHashCode();
            if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
            if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
            if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
            // ByteString hashes its contents, which matches the content comparison in Equals.
            if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
            if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
            if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
            if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
            if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
            if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Produces JSON text built from the descriptor, for logs and debugging; it is not the
        /// binary wire form written by WriteTo.
        /// </summary>
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes each non-default field as a tag followed by its value, in ascending field-number
        /// order. Each tag is (field number &lt;&lt; 3) | wire type; for example, field 2 as a
        /// length-delimited message gives 2*8+2 = 18. Any change here must be mirrored in
        /// CalculateSize and in the parsing switch.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output) {
            if (OnlyTriggerOnce1 != false) {
                // Tag 8 is field 1 with wire type 0 (varint): 1*8+0.
                output.WriteRawTag(8);
                output.WriteBool(OnlyTriggerOnce1);
            }
            if (ambushTriggerRegion1_ != null) {
                output.WriteRawTag(18);
                // WriteMessage writes the nested message's length first and then its bytes, and
                // that length comes from the nested CalculateSize.
                output.WriteMessage(AmbushTriggerRegion1);
            }
            if (ambushingSpawnGroup1_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(AmbushingSpawnGroup1);
            }
            if (requiredTagsOnTriggeringUnit1_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(RequiredTagsOnTriggeringUnit1);
            }
            if (Version1 != 0) {
                // Tag 40 is field 5 as a varint. A negative int32 is sign-extended to a ten-byte
                // varint, and ComputeInt32Size counts those bytes too.
                output.WriteRawTag(40);
                output.WriteInt32(Version1);
            }
            if (LastVersionApplied1 != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(LastVersionApplied1);
            }
            if (EncounterObjectGuid1.Length != 0) {
                // Tag 58 is field 7 with wire type 2 (7*8+2); the string is written as its UTF-8
                // byte length followed by those bytes.
                output.WriteRawTag(58);
                output.WriteString(EncounterObjectGuid1);
            }
            if (encounterTags1_ != null) {
                output.WriteRawTag(66);
                output.WriteMessage(EncounterTags1);
            }
            if (childEncounterObjectGameLogicList1_ != null) {
                output.WriteRawTag(74);
                output.WriteMessage(ChildEncounterObjectGameLogicList1);
            }
            if (position1_ != null) {
                output.WriteRawTag(82);
                output.WriteMessage(Position1);
            }
            if (localPosition1_ != null) {
                output.WriteRawTag(90);
                output.WriteMessage(LocalPosition1);
            }
            if (rotation1_ != null) {
                output.WriteRawTag(98);
                output.WriteMessage(Rotation1);
            }
            if (EncounterObjectName1.Length != 0) {
                output.WriteRawTag(106);
                output.WriteString(EncounterObjectName1);
            }
            if (MachineBytes1.Length != 0) {
                output.WriteRawTag(114);
                // Tag 114 is field 14 with wire type 2 (14*8+2); the bytes are written unchanged
                // after their length.
                output.WriteBytes(MachineBytes1);
            }
            if (messageMemory1_ != null) {
                output.WriteRawTag(122);
                output.WriteMessage(MessageMemory1);
            }
            if (SubscribedToSignals1 != false) {
                // Field 16 as a varint gives tag 16*8 = 128. That no longer fits in seven bits, so
                // the varint takes two bytes, 0x80 then 0x01, passed here as 128 and 1.
                output.WriteRawTag(128, 1);
                output.WriteBool(SubscribedToSignals1);
            }
            if (SubscribedToMessages1 != false) {
                output.WriteRawTag(136, 1);
                output.WriteBool(SubscribedToMessages1);
            }
            if (SavedMessageMemory1 != false) {
                output.WriteRawTag(144, 1);
                output.WriteBool(SavedMessageMemory1);
            }
            if (BuiltItemRegistry1 != false) {
                output.WriteRawTag(152, 1);
                output.WriteBool(BuiltItemRegistry1);
            }
        }

        /// <summary>
        /// Adds tag bytes plus payload bytes for exactly the fields that WriteTo writes, under the
        /// same non-default checks. If the two disagree, the length prefix written for this message
        /// when it is nested would not match its actual bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (OnlyTriggerOnce1 != false) {
                // One tag byte plus one byte for the encoded bool.
                size += 1 + 1;
            }
            if (ambushTriggerRegion1_ != null) {
                // One tag byte; ComputeMessageSize already includes the nested length prefix along
                // with the nested message's own size.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(AmbushTriggerRegion1);
            }
            if (ambushingSpawnGroup1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(AmbushingSpawnGroup1);
            }
            if (requiredTagsOnTriggeringUnit1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnTriggeringUnit1);
            }
            if (Version1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
            }
            if (LastVersionApplied1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
            }
            if (EncounterObjectGuid1.Length != 0) {
                // One tag byte; ComputeStringSize covers the length prefix plus the UTF-8 byte
                // count, which can exceed the string's character count.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
            }
            if (encounterTags1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
            }
            if (childEncounterObjectGameLogicList1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChildEncounterObjectGameLogicList1);
            }
            if (position1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
            }
            if (localPosition1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
            }
            if (rotation1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
            }
            if (EncounterObjectName1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
            }
            if (MachineBytes1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
            }
            if (messageMemory1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
            }
            if (SubscribedToSignals1 != false) {
                // Two tag bytes, as field 16 needs, plus one byte for the bool, giving 3 bytes for
                // each of these four fields.
                size += 2 + 1;
            }
            if (SubscribedToMessages1 != false) {
                size += 2 + 1;
            }
            if (SavedMessageMemory1 != false) {
                size += 2 + 1;
            }
            if (BuiltItemRegistry1 != false) {
                size += 2 + 1;
            }
            return size;
        }

        /// <summary>
        /// Does nothing when other is null. Copies scalars, strings and bytes only when other holds
        /// a non-default value, so a false, 0 or empty value in other never clears a field here.
        /// Nested messages are merged recursively instead of replaced, so fields set only on this
        /// side survive.
        /// </summary>
        public void MergeFrom(AmbushChunkGameLogicDataContract other) {
            if (other == null) {
                return;
            }
            if (other.OnlyTriggerOnce1 != false) {
                OnlyTriggerOnce1 = other.OnlyTriggerOnce1;
            }
            if (other.ambushTriggerRegion1_ != null) {
                // Creates an empty target when this side has none, so the merge fills an instance
                // owned by this message instead of adopting other's reference.
                if (ambushTriggerRegion1_ == null) {
                    ambushTriggerRegion1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                AmbushTriggerRegion1.MergeFrom(other.AmbushTriggerRegion1);
            }
            if (other.ambushingSpawnGroup1_ != null) {
                if (ambushingSpawnGroup1_ == null) {
                    ambushingSpawnGroup1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                AmbushingSpawnGroup1.MergeFrom(other.AmbushingSpawnGroup1);
            }
            if (other.requiredTagsOnTriggeringUnit1_ != null) {
                if (requiredTagsOnTriggeringUnit1_ == null) {
                    requiredTagsOnTriggeringUnit1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                RequiredTagsOnTriggeringUnit1.MergeFrom(other.RequiredTagsOnTriggeringUnit1);
            }
            if (other.Version1 != 0) {
                Version1 = other.Version1;
            }
            if (other.LastVersionApplied1 != 0) {
                LastVersionApplied1 = other.LastVersionApplied1;
            }
            if (other.EncounterObjectGuid1.Length != 0) {
                EncounterObjectGuid1 = other.EncounterObjectGuid1;
            }
            if (other.encounterTags1_ != null) {
                if (encounterTags1_ == null) {
                    encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                EncounterTags1.MergeFrom(other.EncounterTags1);
            }
            if (other.childEncounterObjectGameLogicList1_ != null) {
                if (childEncounterObjectGameLogicList1_ == null) {
                    childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                ChildEncounterObjectGameLogicList1.MergeFrom(other.ChildEncounterObjectGameLogicList1);
            }
            if (other.position1_ != null) {
                if (position1_ == null) {
                    position1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                Position1.MergeFrom(other.Position1);
            }
            if (other.localPosition1_ != null) {
                if (localPosition1_ == null) {
                    localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                LocalPosition1.MergeFrom(other.LocalPosition1);
            }
            if (other.rotation1_ != null) {
                if (rotation1_ == null) {
                    rotation1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                Rotation1.MergeFrom(other.Rotation1);
            }
            if (other.EncounterObjectName1.Length != 0) {
                EncounterObjectName1 = other.EncounterObjectName1;
            }
            if (other.MachineBytes1.Length != 0) {
                // The ByteString is shared, not copied, which is harmless because it is immutable.
                MachineBytes1 = other.MachineBytes1;
            }
            if (other.messageMemory1_ != null) {
                if (messageMemory1_ == null) {
                    messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                MessageMemory1.MergeFrom(other.MessageMemory1);
            }
            if (other.SubscribedToSignals1 != false) {
                SubscribedToSignals1 = other.SubscribedToSignals1;
            }
            if (other.SubscribedToMessages1 != false) {
                SubscribedToMessages1 = other.SubscribedToMessages1;
            }
            if (other.SavedMessageMemory1 != false) {
                SavedMessageMemory1 = other.SavedMessageMemory1;
            }
            if (other.BuiltItemRegistry1 != false) {
                BuiltItemRegistry1 = other.BuiltItemRegistry1;
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 at the end of the input and dispatches on the full
        /// tag value. A known field number that arrives with an unexpected wire type therefore has
        /// a different tag and is skipped like an unknown field. If a field appears more than once,
        /// scalars keep the last value read, while nested messages merge every occurrence into one
        /// instance.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    // Unknown or mismatched fields are skipped and not kept anywhere, so a later
                    // WriteTo does not write them back out.
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        OnlyTriggerOnce1 = input.ReadBool();
                        break;
                    }
                    case 18: {
                        // Reuses an existing instance so that ReadMessage merges into it; values
                        // already present on this message survive unless the input sets them
                        // again.
                        if (ambushTriggerRegion1_ == null) {
                            ambushTriggerRegion1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(ambushTriggerRegion1_);
                        break;
                    }
                    case 26: {
                        if (ambushingSpawnGroup1_ == null) {
                            ambushingSpawnGroup1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(ambushingSpawnGroup1_);
                        break;
                    }
                    case 34: {
                        if (requiredTagsOnTriggeringUnit1_ == null) {
                            requiredTagsOnTriggeringUnit1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(requiredTagsOnTriggeringUnit1_);
                        break;
                    }
                    case 40: {
                        Version1 = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        LastVersionApplied1 = input.ReadInt32();
                        break;
                    }
                    case 58: {
                        // ReadString decodes a length-prefixed UTF-8 string, and the property
                        // setter then stores it.
                        EncounterObjectGuid1 = input.ReadString();
                        break;
                    }
                    case 66: {
                        if (encounterTags1_ == null) {
                            encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(encounterTags1_);
                        break;
                    }
                    case 74: {
                        if (childEncounterObjectGameLogicList1_ == null) {
                            childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
                        }
                        input.ReadMessage(childEncounterObjectGameLogicList1_);
                        break;
                    }
                    case 82: {
                        if (position1_ == null) {
                            position1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(position1_);
                        break;
                    }
                    case 90: {
                        if (localPosition1_ == null) {
                            localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(localPosition1_);
                        break;
                    }
                    case 98: {
                        if (rotation1_ == null) {
                            rotation1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(rotation1_);
                        break;
                    }
                    case 106: {
                        EncounterObjectName1 = input.ReadString();
                        break;
                    }
                    case 114: {
                        MachineBytes1 = input.ReadBytes();
                        break;
                    }
                    case 122: {
                        if (messageMemory1_ == null) {
                            messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(messageMemory1_);
                        break;
                    }
                    // 128 is the decoded value of the two wire bytes 0x80 0x01 that WriteTo emits
                    // for field 16; the cases for 136, 144 and 152 follow the same pattern for
                    // fields 17 to 19.
                    case 128: {
                        SubscribedToSignals1 = input.ReadBool();
                        break;
                    }
                    case 136: {
                        SubscribedToMessages1 = input.ReadBool();
                        break;
                    }
                    case 144: {
                        SavedMessageMemory1 = input.ReadBool();
                        break;
                    }
                    case 152: {
                        BuiltItemRegistry1 = input.ReadBool();
                        break;
                    }
                }
            }
        }

    }

}
