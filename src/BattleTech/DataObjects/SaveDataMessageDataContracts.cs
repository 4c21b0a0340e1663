#pragma warning disable 1591
#pragma warning disable 0612
#pragma warning disable 3021

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
    #region Messages

    /// <summary>
    /// Holds one int32, MessageIndex1, as field 1; an instance whose value is 0 encodes to zero
    /// bytes.
    /// </summary>
    public sealed class SaveDataLoadedMessageDataContract : pb::IMessage<SaveDataLoadedMessageDataContract>
    {
        /// <summary>
        /// The factory lambda creates a new empty instance for each parse, so parsed messages never
        /// share state with each other or with a cached object.
        /// </summary>
        private static readonly pb::MessageParser<SaveDataLoadedMessageDataContract> _parser = new pb::MessageParser<SaveDataLoadedMessageDataContract>(() => new SaveDataLoadedMessageDataContract());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SaveDataLoadedMessageDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Takes the schema from position 321 of the shared DataObjectsReflection message list.
            // ToString's JsonFormatter reads field names from this descriptor, so the number has
            // to match this type's place in that list.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[321]; }
        }

        /// <summary>
        /// Explicit IMessage member that forwards to the static descriptor, so callers holding only
        /// the interface see the same schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataLoadedMessageDataContract() {}

        /// <summary>
        /// Copying the single int field yields a complete, independent copy because the message
        /// holds no references.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataLoadedMessageDataContract(SaveDataLoadedMessageDataContract other) : this() {
            messageIndex1_ = other.messageIndex1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataLoadedMessageDataContract Clone() {
            return new SaveDataLoadedMessageDataContract(this);
        }

        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MessageIndex1 {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as SaveDataLoadedMessageDataContract);
        }

        /// <summary>
        /// A null argument is never equal, and the same reference returns true before any field is
        /// compared.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SaveDataLoadedMessageDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (MessageIndex1 != other.MessageIndex1) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the field only when it is non-zero, so every default
            // instance hashes to 1. This agrees with Equals, which treats all default instances as
            // equal.
            int hash = 1;
            if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// A zero value is not written at all, so a reader finds the field absent and leaves it at
        /// its default of 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (MessageIndex1 != 0) {
                // Tag 8 is the field number shifted left three bits (1 << 3 = 8) combined with
                // wire type 0, the varint type that int32 uses.
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (MessageIndex1 != 0) {
                // Counts one byte for tag 8 plus the varint length of the value. MessageIndex1 =
                // 300 costs 1 + 2 = 3 bytes; a negative value costs 1 + 10 = 11, because a
                // negative int32 is sign-extended to 64 bits on the wire.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            return size;
        }

        /// <summary>
        /// A null source is ignored, and a source value of 0 counts as unset and is not copied, so
        /// a merge can never reset MessageIndex1 back to zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SaveDataLoadedMessageDataContract other) {
            if (other == null) {
                return;
            }
            if (other.MessageIndex1 != 0) {
                MessageIndex1 = other.MessageIndex1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads tags until ReadTag returns 0, which marks the end of the input or of the
            // enclosing length-limited message. If field 1 occurs more than once, the last value
            // wins.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Skips any unrecognised tag instead of failing, including field 1 sent
                        // with a different wire type. Data written with extra fields therefore
                        // still parses.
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
    /// Same single-int32 layout as SaveDataLoadedMessageDataContract, bound to descriptor position
    /// 322. The two types encode identically, so the bytes alone do not show which of them was
    /// written.
    /// </summary>
    public sealed class SaveDataSavedMessageDataContract : pb::IMessage<SaveDataSavedMessageDataContract>
    {
        private static readonly pb::MessageParser<SaveDataSavedMessageDataContract> _parser = new pb::MessageParser<SaveDataSavedMessageDataContract>(() => new SaveDataSavedMessageDataContract());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SaveDataSavedMessageDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Position 322 in the shared descriptor list; if that list is reordered without
            // updating this number, the type reports another message's schema.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[322]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataSavedMessageDataContract() {}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataSavedMessageDataContract(SaveDataSavedMessageDataContract other) : this() {
            // Copies the one value field; nothing is shared between source and copy afterwards.
            messageIndex1_ = other.messageIndex1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataSavedMessageDataContract Clone() {
            return new SaveDataSavedMessageDataContract(this);
        }

        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MessageIndex1 {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as SaveDataSavedMessageDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SaveDataSavedMessageDataContract other) {
            // Null is never equal; the same reference is equal without comparing fields.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (MessageIndex1 != other.MessageIndex1) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // int.GetHashCode returns the value itself, so a value of 7 gives 1 ^ 7 = 6, while a
            // value of 0 leaves the hash at 1.
            if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Zero is skipped here and in CalculateSize alike, which keeps the two in agreement
            // for a default instance: both produce nothing.
            if (MessageIndex1 != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (MessageIndex1 != 0) {
                // MessageIndex1 = 5 yields 1 + 1 = 2 bytes: tag 8, then the single varint byte 5.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SaveDataSavedMessageDataContract other) {
            if (other == null) {
                return;
            }
            // A zero in the source is treated as unset and is not copied over a non-zero value
            // here.
            if (other.MessageIndex1 != 0) {
                MessageIndex1 = other.MessageIndex1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Loops until ReadTag returns 0 at the end of the input; each field 1 found overwrites
            // the previous value.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Tags other than 8 are skipped, so unknown or mistyped fields do not stop
                        // the parse.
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
    /// Holds two strings (fields 1 and 2) and two FlattenedArray submessages (fields 3 and 4), all
    /// marked obsolete. The strings default to empty and are never null; the submessages start
    /// null, and null means absent.
    /// </summary>
    public sealed class TestSaverDataDataContract : pb::IMessage<TestSaverDataDataContract>
    {
        /// <summary>
        /// Each parse starts from a fresh instance made by this factory, so both submessages begin
        /// null until their tags appear.
        /// </summary>
        private static readonly pb::MessageParser<TestSaverDataDataContract> _parser = new pb::MessageParser<TestSaverDataDataContract>(() => new TestSaverDataDataContract());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<TestSaverDataDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Position 323 in the shared descriptor list; JsonFormatter in ToString uses this
            // descriptor to name the four fields.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[323]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TestSaverDataDataContract() {}

        /// <summary>
        /// Strings are immutable, so sharing their references is enough. Each FlattenedArray is
        /// cloned, so later edits to the copy's arrays do not reach the source, and a null
        /// submessage stays null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TestSaverDataDataContract(TestSaverDataDataContract other) : this() {
            name1_ = other.name1_;
            description1_ = other.description1_;
            DataInt1 = other.dataInt1_ != null ? other.DataInt1.Clone() : null;
            DataString1 = other.dataString1_ != null ? other.DataString1.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public TestSaverDataDataContract Clone() {
            return new TestSaverDataDataContract(this);
        }

        public const int Name1FieldNumber = 1;
        /// <summary>
        /// Starts as the empty string rather than null, so the Length checks in hashing, sizing,
        /// writing and merging never meet null.
        /// </summary>
        private string name1_ = "";
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Name1 {
            get { return name1_; }
            // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule;
            // assign an empty string to clear the field.
            set { name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int Description1FieldNumber = 2;
        /// <summary>
        /// Same empty-string default as Name1, for the same Length checks.
        /// </summary>
        private string description1_ = "";
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Description1 {
            get { return description1_; }
            // Rejects null like Name1; an empty string means unset and is not written.
            set { description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public const int DataInt1FieldNumber = 3;
        /// <summary>
        /// Null means field 3 is absent. An empty FlattenedArray counts as present and is written
        /// out.
        /// </summary>
        private global::BattleTech.DataObjects.FlattenedArray dataInt1_;
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BattleTech.DataObjects.FlattenedArray DataInt1 {
            get { return dataInt1_; }
            // Stores the given reference without copying it and accepts null, so the caller and
            // this message share the same array object until it is cloned.
            set { dataInt1_ = value; }
        }

        public const int DataString1FieldNumber = 4;
        private global::BattleTech.DataObjects.FlattenedArray dataString1_;
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::BattleTech.DataObjects.FlattenedArray DataString1 {
            get { return dataString1_; }
            // Same reference-storing setter as DataInt1; assigning null removes field 4 from the
            // output.
            set { dataString1_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as TestSaverDataDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(TestSaverDataDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // String comparison is by value with ordinal rules, so differing case or content makes
            // the messages unequal.
            if (Name1 != other.Name1) return false;
            if (Description1 != other.Description1) return false;
            // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers
            // to FlattenedArray's Equals.
            if (!object.Equals(DataInt1, other.DataInt1)) return false;
            if (!object.Equals(DataString1, other.DataString1)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Empty strings and null submessages add nothing, so a default instance hashes to 1,
            // like the other types here.
            if (Name1.Length != 0) hash ^= Name1.GetHashCode();
            if (Description1.Length != 0) hash ^= Description1.GetHashCode();
            if (dataInt1_ != null) hash ^= DataInt1.GetHashCode();
            if (dataString1_ != null) hash ^= DataString1.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Writes fields in field-number order, each one only when it is non-default.
            if (Name1.Length != 0) {
                // Tag 10 is (1 << 3) | 2: field 1 with wire type 2, the length-delimited type used
                // for strings and nested messages. Tags 18, 26 and 34 follow the same rule for
                // fields 2, 3 and 4.
                output.WriteRawTag(10);
                output.WriteString(Name1);
            }
            if (Description1.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(Description1);
            }
            // A present but empty array still writes its tag and a zero length, so the reader
            // recreates an empty instance instead of leaving the field null.
            if (dataInt1_ != null) {
                output.WriteRawTag(26);
                // WriteMessage writes the submessage's CalculateSize as a length prefix and then
                // its bytes, which is why every CalculateSize must match its WriteTo exactly.
                output.WriteMessage(DataInt1);
            }
            if (dataString1_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(DataString1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Name1.Length != 0) {
                // ComputeStringSize counts a varint length prefix plus the UTF-8 bytes. Name1 =
                // "abc" costs 1 tag byte + 1 length byte + 3 = 5; a 200-byte UTF-8 name costs 1 +
                // 2 + 200 = 203.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
            }
            if (Description1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
            }
            if (dataInt1_ != null) {
                // ComputeMessageSize is the nested size plus its varint length prefix, so an empty
                // FlattenedArray adds 1 + 1 = 2 bytes.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(DataInt1);
            }
            if (dataString1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(DataString1);
            }
            return size;
        }

        /// <summary>
        /// Non-empty strings from the source replace this instance's strings. Submessages are
        /// merged into this instance's arrays rather than replacing them, and a null source is
        /// ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(TestSaverDataDataContract other) {
            if (other == null) {
                return;
            }
            if (other.Name1.Length != 0) {
                Name1 = other.Name1;
            }
            if (other.Description1.Length != 0) {
                Description1 = other.Description1;
            }
            if (other.dataInt1_ != null) {
                // Creates its own instance before merging, so this message never ends up holding
                // the same array object as the source.
                if (dataInt1_ == null) {
                    dataInt1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                DataInt1.MergeFrom(other.DataInt1);
            }
            if (other.dataString1_ != null) {
                // Same lazy creation for field 4, keeping this message's array separate from the
                // source's.
                if (dataString1_ == null) {
                    dataString1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                DataString1.MergeFrom(other.DataString1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads until ReadTag returns 0 at the end of the input or of the enclosing message's
            // length limit.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // ReadString decodes the length-prefixed UTF-8 bytes; a later occurrence
                        // of field 1 replaces an earlier one.
                        Name1 = input.ReadString();
                        break;
                    }
                    case 18: {
                        Description1 = input.ReadString();
                        break;
                    }
                    // A repeated field 3 merges into the existing FlattenedArray instead of
                    // replacing it, following protobuf's rule for singular message fields.
                    case 26: {
                        if (dataInt1_ == null) {
                            dataInt1_ = new global::BattleTech.DataObjects.FlattenedArray();
                        }
                        // ReadMessage reads the length prefix and limits the nested MergeFrom to
                        // that many bytes, so the inner loop's ReadTag returns 0 at the
                        // submessage's end.
                        input.ReadMessage(dataInt1_);
                        break;
                    }
                    case 34: {
                        if (dataString1_ == null) {
                            dataString1_ = new global::BattleTech.DataObjects.FlattenedArray();
                        }
                        // Field 4 is read the same way into its own lazily created array.
                        input.ReadMessage(dataString1_);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Single-int32 message at descriptor position 324. Unlike the two messages above, its
    /// MessageIndex1 is not obsolete, so callers can use it without warnings.
    /// </summary>
    public sealed class BlockLoadedMessageDataContract : pb::IMessage<BlockLoadedMessageDataContract>
    {
        private static readonly pb::MessageParser<BlockLoadedMessageDataContract> _parser = new pb::MessageParser<BlockLoadedMessageDataContract>(() => new BlockLoadedMessageDataContract());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<BlockLoadedMessageDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Position 324 in the shared descriptor list, one past the test saver message.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[324]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BlockLoadedMessageDataContract() {}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BlockLoadedMessageDataContract(BlockLoadedMessageDataContract other) : this() {
            // A copy of the single int field is complete; no references are involved.
            messageIndex1_ = other.messageIndex1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BlockLoadedMessageDataContract Clone() {
            return new BlockLoadedMessageDataContract(this);
        }

        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MessageIndex1 {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as BlockLoadedMessageDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(BlockLoadedMessageDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Equal exactly when the two indexes match; a default instance equals any other
            // instance holding 0.
            if (MessageIndex1 != other.MessageIndex1) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // A default instance hashes to 1, consistent with Equals.
            if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Zero is omitted, so decoding an empty buffer gives back an equal message.
            if (MessageIndex1 != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (MessageIndex1 != 0) {
                // MessageIndex1 = 127 fits one varint byte (1 + 1 = 2), while 128 needs two (1 + 2
                // = 3).
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(BlockLoadedMessageDataContract other) {
            if (other == null) {
                return;
            }
            // A source value of 0 cannot overwrite a non-zero index.
            if (other.MessageIndex1 != 0) {
                MessageIndex1 = other.MessageIndex1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Consumes tags until ReadTag returns 0; the last field 1 seen wins.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Skips unknown tags so that extra fields in the input do not stop the
                        // parse.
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
    /// Same single-int32 shape at descriptor position 325, without the obsolete mark; its bytes
    /// look the same as those of the other one-field messages.
    /// </summary>
    public sealed class SaveManagerRequestCompleteDataContract : pb::IMessage<SaveManagerRequestCompleteDataContract>
    {
        private static readonly pb::MessageParser<SaveManagerRequestCompleteDataContract> _parser = new pb::MessageParser<SaveManagerRequestCompleteDataContract>(() => new SaveManagerRequestCompleteDataContract());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SaveManagerRequestCompleteDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Position 325 in the shared descriptor list; it must match this type's place there.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[325]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveManagerRequestCompleteDataContract() {}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveManagerRequestCompleteDataContract(SaveManagerRequestCompleteDataContract other) : this() {
            // Copies the value field; the copy shares nothing with the source.
            messageIndex1_ = other.messageIndex1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveManagerRequestCompleteDataContract Clone() {
            return new SaveManagerRequestCompleteDataContract(this);
        }

        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MessageIndex1 {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as SaveManagerRequestCompleteDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SaveManagerRequestCompleteDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // Same-reference check first, then the single field decides equality.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (MessageIndex1 != other.MessageIndex1) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // XOR with the value's own hash only when it is non-zero, so a default instance gives
            // 1.
            if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 marks field 1 as a varint; nothing is written for 0.
            if (MessageIndex1 != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (MessageIndex1 != 0) {
                // MessageIndex1 = -1 encodes as tag 8 plus ten varint bytes, so this returns 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SaveManagerRequestCompleteDataContract other) {
            if (other == null) {
                return;
            }
            // A zero source value is treated as unset and leaves this instance unchanged.
            if (other.MessageIndex1 != 0) {
                MessageIndex1 = other.MessageIndex1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads until ReadTag returns 0 at the end of input or of a nested length limit.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Unknown tags are skipped rather than rejected.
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
    /// Last single-int32 message, at descriptor position 326 and not obsolete; its encoding matches
    /// the other four one-field types.
    /// </summary>
    public sealed class SaveDataDeletedMessageDataContract : pb::IMessage<SaveDataDeletedMessageDataContract>
    {
        private static readonly pb::MessageParser<SaveDataDeletedMessageDataContract> _parser = new pb::MessageParser<SaveDataDeletedMessageDataContract>(() => new SaveDataDeletedMessageDataContract());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<SaveDataDeletedMessageDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Position 326 in the shared descriptor list; if that list is reordered, this number
            // must follow.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[326]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataDeletedMessageDataContract() {}

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataDeletedMessageDataContract(SaveDataDeletedMessageDataContract other) : this() {
            // Copying the one int field yields an independent copy.
            messageIndex1_ = other.messageIndex1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public SaveDataDeletedMessageDataContract Clone() {
            return new SaveDataDeletedMessageDataContract(this);
        }

        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int MessageIndex1 {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as SaveDataDeletedMessageDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(SaveDataDeletedMessageDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Only MessageIndex1 is compared once the null and same-reference cases are settled.
            if (MessageIndex1 != other.MessageIndex1) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // 0 leaves the hash at 1; any other value v gives 1 ^ v.
            if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Written only when non-zero, so a default instance serializes to an empty buffer.
            if (MessageIndex1 != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (MessageIndex1 != 0) {
                // A value of 1000 takes two varint bytes, giving 1 + 2 = 3.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(SaveDataDeletedMessageDataContract other) {
            if (other == null) {
                return;
            }
            // Zero in the source never replaces a set value.
            if (other.MessageIndex1 != 0) {
                MessageIndex1 = other.MessageIndex1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Loops until ReadTag returns 0; repeated field 1 entries leave the last one.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Skips unrecognised tags so that the remaining input is still read.
                        input.SkipLastField();
                        break;
                    case 8: {
                        // ReadInt32 reads a varint and keeps its low 32 bits, so the ten-byte form
                        // written for negatives comes back as the original negative value.
                        MessageIndex1 = input.ReadInt32();
                        break;
                    }
                }
            }
        }
    }

    #endregion
}

#pragma warning restore 1591
#pragma warning restore 0612
#pragma warning restore 3021
