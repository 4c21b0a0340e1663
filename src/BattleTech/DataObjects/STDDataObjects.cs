/*
 * Four sealed Google.Protobuf message classes that carry data in the protobuf binary wire format.
 * One class nests two FlattenedArray and two NestedClass sub-messages, two hold only strings, and
 * one holds two 32-bit integers and two strings. Each class runs the same cycle: a static Parser
 * builds an empty instance and fills it through MergeFrom(CodedInputStream), while WriteTo and
 * CalculateSize walk the same fields in field-number order and skip any field at its default
 * (zero, empty string or null). Equality, hashing and the object-to-object MergeFrom use that same
 * default rule, so a field at its default counts as absent everywhere.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
    #region Messages

    /// <summary>
    /// Holds four optional sub-messages; a null field means that sub-message is absent, and it is
    /// then neither written, sized, hashed nor merged.
    /// </summary>
    public sealed class TestReferencesContainerDataContract : pb::IMessage<TestReferencesContainerDataContract>
    {
        /// <summary>
        /// Shared by every parse of this type; the factory makes a fresh empty instance for each
        /// parse, which MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly pb::MessageParser<TestReferencesContainerDataContract> _parser = new pb::MessageParser<TestReferencesContainerDataContract>(() => new TestReferencesContainerDataContract());

        /// <summary>Constructor.</summary>
        public TestReferencesContainerDataContract()
        {
        }
        /// <summary>Copy constructor.</summary>
        public TestReferencesContainerDataContract(TestReferencesContainerDataContract other) : this()
        {
            // Sub-messages are cloned rather than shared, so later edits to the copy never reach
            // the source; a null field stays null instead of becoming an empty message.
            ASimpleEnumList1 = other.aSimpleEnumList1_ != null ? other.ASimpleEnumList1.Clone() : null;
            ASimpleEnumArray1 = other.aSimpleEnumArray1_ != null ? other.ASimpleEnumArray1.Clone() : null;
            TestReference1 = other.testReference1_ != null ? other.TestReference1.Clone() : null;
            TestReferenceTwo1 = other.testReferenceTwo1_ != null ? other.TestReferenceTwo1.Clone() : null;
        }
        /// <summary>
        /// Entry point for parsing this type from bytes or streams; each parse starts from a new
        /// instance, not from an existing one.
        /// </summary>
        public static pb::MessageParser<TestReferencesContainerDataContract> Parser
        {
            get
            {
                return _parser;
            }
        }
        public static pbr::MessageDescriptor Descriptor
        {
            get
            {
                // The index picks this type out of the shared file descriptor's message list, so
                // it has to keep matching that list's order; the three classes below use the next
                // three positions.
                return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[429];
            }
        }
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }
        /// <summary>
        /// Deep copy through the copy constructor: each non-null sub-message is cloned and null
        /// ones stay null.
        /// </summary>
        public TestReferencesContainerDataContract Clone()
        {
            return new TestReferencesContainerDataContract(this);
        }

        /// <summary>Field number for the "ASimpleEnumList1" field.</summary>
        public const int ASimpleEnumList1FieldNumber = 1;
        private FlattenedArray aSimpleEnumList1_;
        /// <summary>
        /// The setter stores null as given, which clears the field; unlike the string properties
        /// further down, there is no null check here.
        /// </summary>
        public FlattenedArray ASimpleEnumList1
        {
            get { return aSimpleEnumList1_; }
            set { aSimpleEnumList1_ = value; }
        }

        /// <summary>Field number for the "ASimpleEnumArray1" field.</summary>
        public const int ASimpleEnumArray1FieldNumber = 2;
        private FlattenedArray aSimpleEnumArray1_;
        public FlattenedArray ASimpleEnumArray1
        {
            get { return aSimpleEnumArray1_; }
            set { aSimpleEnumArray1_ = value; }
        }

        /// <summary>Field number for the "TestReference1" field.</summary>
        public const int TestReference1FieldNumber = 3;
        private NestedClass testReference1_;
        public NestedClass TestReference1
        {
            get { return testReference1_; }
            set { testReference1_ = value; }
        }

        /// <summary>Field number for the "TestReferenceTwo1" field.</summary>
        public const int TestReferenceTwo1FieldNumber = 4;
        private NestedClass testReferenceTwo1_;
        public NestedClass TestReferenceTwo1
        {
            get { return testReferenceTwo1_; }
            set { testReferenceTwo1_ = value; }
        }

        public override bool Equals(object other)
        {
            // An argument of another type turns into null through the as cast and so compares
            // unequal.
            return Equals(other as TestReferencesContainerDataContract);
        }
        public bool Equals(TestReferencesContainerDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // object.Equals treats two nulls as equal and one null as unequal, so a field set to
            // null and a field never set compare the same.
            if (!object.Equals(ASimpleEnumList1, other.ASimpleEnumList1))
            {
                return false;
            }
            if (!object.Equals(ASimpleEnumArray1, other.ASimpleEnumArray1))
            {
                return false;
            }
            if (!object.Equals(TestReference1, other.TestReference1))
            {
                return false;
            }
            if (!object.Equals(TestReferenceTwo1, other.TestReferenceTwo1))
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each present sub-message, so an instance with
            // every field null hashes to 1; the fields skipped here are exactly those that Equals
            // sees as null on both sides.
            int hash = 1;
            if (aSimpleEnumList1_ != null) {
                hash ^= ASimpleEnumList1.GetHashCode();
            }
            if (aSimpleEnumArray1_ != null) {
                hash ^= ASimpleEnumArray1.GetHashCode();
            }
            if (testReference1_ != null) {
                hash ^= TestReference1.GetHashCode();
            }
            if (testReferenceTwo1_ != null) {
                hash ^= TestReferenceTwo1.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Renders the fields as JSON for diagnostics through the library's JsonFormatter.
        /// </summary>
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Writes the fields in ascending field-number order, each as a one-byte tag followed by
        /// the length-prefixed sub-message. A tag is the field number shifted left three bits plus
        /// wire type 2 for length-delimited data: field 1 gives 1*8+2 = 10 and field 4 gives 4*8+2
        /// = 34.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (aSimpleEnumList1_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(ASimpleEnumList1);
            }
            if (aSimpleEnumArray1_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(ASimpleEnumArray1);
            }
            if (testReference1_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(TestReference1);
            }
            if (testReferenceTwo1_ != null) {
                output.WriteRawTag(34);
                output.WriteMessage(TestReferenceTwo1);
            }
        }

        /// <summary>
        /// Has to match what WriteTo emits byte for byte. Each present field costs one tag byte,
        /// which holds because every field number here is below 16 and so fits in one varint byte,
        /// plus ComputeMessageSize, which counts both the sub-message body and its length prefix.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (aSimpleEnumList1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ASimpleEnumList1);
            }
            if (aSimpleEnumArray1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ASimpleEnumArray1);
            }
            if (testReference1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestReference1);
            }
            if (testReferenceTwo1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(TestReferenceTwo1);
            }
            return size;
        }

        /// <summary>
        /// A null other is a no-op. A sub-message present in other is merged into this instance's
        /// own sub-message, created empty first if needed, so this instance never takes a reference
        /// to other's sub-messages; fields null in other leave this one unchanged.
        /// </summary>
        public void MergeFrom(TestReferencesContainerDataContract other)
        {
            if (other == null)
            {
                return;
            }
            if (other.aSimpleEnumList1_ != null) {
                if (aSimpleEnumList1_ == null) {
                    aSimpleEnumList1_ = new FlattenedArray();
                }
                ASimpleEnumList1.MergeFrom(other.ASimpleEnumList1);
            }
            if (other.aSimpleEnumArray1_ != null) {
                if (aSimpleEnumArray1_ == null) {
                    aSimpleEnumArray1_ = new FlattenedArray();
                }
                ASimpleEnumArray1.MergeFrom(other.ASimpleEnumArray1);
            }
            if (other.testReference1_ != null) {
                if (testReference1_ == null) {
                    testReference1_ = new NestedClass();
                }
                TestReference1.MergeFrom(other.TestReference1);
            }
            if (other.testReferenceTwo1_ != null) {
                if (testReferenceTwo1_ == null) {
                    testReferenceTwo1_ = new NestedClass();
                }
                TestReferenceTwo1.MergeFrom(other.TestReferenceTwo1);
            }
        }

        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // Reads tags until ReadTag returns 0 at the end of the input, so an empty input leaves
            // every field as it was.
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    // Any tag not listed, including a known field number that arrives with a
                    // different wire type, is skipped so the rest still parses; the skipped bytes
                    // are not kept, so WriteTo will not reproduce them.
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // Reusing an existing instance lets repeated occurrences of tag 10
                        // accumulate into one sub-message, the same as the object-level MergeFrom;
                        // a fresh instance is made only on first sight.
                        if (aSimpleEnumList1_ == null) {
                            aSimpleEnumList1_ = new FlattenedArray();
                        }
                        input.ReadMessage(aSimpleEnumList1_);
                        break;
                    }
                    case 18: {
                        if (aSimpleEnumArray1_ == null) {
                            aSimpleEnumArray1_ = new FlattenedArray();
                        }
                        input.ReadMessage(aSimpleEnumArray1_);
                        break;
                    }
                    case 26: {
                        if (testReference1_ == null) {
                            testReference1_ = new NestedClass();
                        }
                        input.ReadMessage(testReference1_);
                        break;
                    }
                    case 34: {
                        if (testReferenceTwo1_ == null) {
                            testReferenceTwo1_ = new NestedClass();
                        }
                        input.ReadMessage(testReferenceTwo1_);
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Holds one string field; the empty string is its default and is treated as absent.
    /// </summary>
    public sealed class AbstractClassWithDataDataContract : pb::IMessage<AbstractClassWithDataDataContract>
    {
        private static readonly pb::MessageParser<AbstractClassWithDataDataContract> _parser = new pb::MessageParser<AbstractClassWithDataDataContract>(() => new AbstractClassWithDataDataContract());

        /// <summary>Constructor.</summary>
        public AbstractClassWithDataDataContract()
        {
        }
        /// <summary>Copy constructor.</summary>
        public AbstractClassWithDataDataContract(AbstractClassWithDataDataContract other) : this()
        {
            // Strings are immutable, so copying the reference already gives an independent copy.
            dATA1_ = other.dATA1_;
        }
        public static pb::MessageParser<AbstractClassWithDataDataContract> Parser
        {
            get
            {
                return _parser;
            }
        }
        public static pbr::MessageDescriptor Descriptor
        {
            get
            {
                return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[430];
            }
        }
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }
        public AbstractClassWithDataDataContract Clone()
        {
            return new AbstractClassWithDataDataContract(this);
        }

        /// <summary>Field number for the "DATA1" field.</summary>
        public const int DATA1FieldNumber = 1;
        /// <summary>
        /// Starts as empty so the getter and the Length checks below never see null.
        /// </summary>
        private string dATA1_ = string.Empty;
        public string DATA1
        {
            get { return dATA1_; }
            // Rejects null with ArgumentNullException; assign string.Empty to clear the field
            // instead.
            set { dATA1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public override bool Equals(object other)
        {
            return Equals(other as AbstractClassWithDataDataContract);
        }
        public bool Equals(AbstractClassWithDataDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // String inequality compares by value, so two instances with the same text are equal
            // even when the strings are separate objects.
            if (DATA1 != other.DATA1)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            int hash = 1;
            // An empty DATA1 leaves the hash at 1, the same as a new instance, which agrees with
            // Equals treating the two as equal.
            if (DATA1.Length != 0) {
                hash ^= DATA1.GetHashCode();
            }
            return hash;
        }

        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output)
        {
            // Tag 10 is field 1 with wire type 2; the string goes out as UTF-8 behind a length
            // prefix.
            if (DATA1.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(DATA1);
            }
        }

        public int CalculateSize()
        {
            int size = 0;
            // Example: for DATA1 = "abc" the size is one tag byte plus ComputeStringSize, which is
            // one length byte and three UTF-8 bytes, giving 5.
            if (DATA1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(DATA1);
            }
            return size;
        }

        public void MergeFrom(AbstractClassWithDataDataContract other)
        {
            if (other == null)
            {
                return;
            }
            // An empty string in other cannot overwrite a non-empty value here, because empty
            // means absent.
            if (other.DATA1.Length != 0) {
                DATA1 = other.DATA1;
            }
        }

        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // A repeated tag 10 overwrites the earlier value, so the last occurrence
                        // in the stream wins.
                        DATA1 = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Two independent string fields with the same empty-as-absent rules as the class above; DATA1
    /// here is field 2 rather than field 1, so the bytes of the two classes are not
    /// interchangeable.
    /// </summary>
    public sealed class ClassMadeFromAbstractClassDataContract : pb::IMessage<ClassMadeFromAbstractClassDataContract>
    {
        private static readonly pb::MessageParser<ClassMadeFromAbstractClassDataContract> _parser = new pb::MessageParser<ClassMadeFromAbstractClassDataContract>(() => new ClassMadeFromAbstractClassDataContract());

        /// <summary>Constructor.</summary>
        public ClassMadeFromAbstractClassDataContract()
        {
        }
        /// <summary>Copy constructor.</summary>
        public ClassMadeFromAbstractClassDataContract(ClassMadeFromAbstractClassDataContract other) : this()
        {
            // Both fields are immutable strings, so assignment alone gives an independent copy.
            mYOWNDATA1_ = other.mYOWNDATA1_;
            dATA1_ = other.dATA1_;
        }
        public static pb::MessageParser<ClassMadeFromAbstractClassDataContract> Parser
        {
            get
            {
                return _parser;
            }
        }
        public static pbr::MessageDescriptor Descriptor
        {
            get
            {
                return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[431];
            }
        }
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }
        public ClassMadeFromAbstractClassDataContract Clone()
        {
            return new ClassMadeFromAbstractClassDataContract(this);
        }

        /// <summary>Field number for the "MYOWNDATA1" field.</summary>
        public const int MYOWNDATA1FieldNumber = 1;
        private string mYOWNDATA1_ = string.Empty;
        public string MYOWNDATA1
        {
            get { return mYOWNDATA1_; }
            set { mYOWNDATA1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        /// <summary>Field number for the "DATA1" field.</summary>
        public const int DATA1FieldNumber = 2;
        private string dATA1_ = string.Empty;
        public string DATA1
        {
            get { return dATA1_; }
            set { dATA1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public override bool Equals(object other)
        {
            return Equals(other as ClassMadeFromAbstractClassDataContract);
        }
        public bool Equals(ClassMadeFromAbstractClassDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (MYOWNDATA1 != other.MYOWNDATA1)
            {
                return false;
            }
            if (DATA1 != other.DATA1)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Each non-empty string adds its hash by XOR onto the starting value of 1; with both
            // fields empty the result is 1.
            int hash = 1;
            if (MYOWNDATA1.Length != 0) {
                hash ^= MYOWNDATA1.GetHashCode();
            }
            if (DATA1.Length != 0) {
                hash ^= DATA1.GetHashCode();
            }
            return hash;
        }

        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        public void WriteTo(pb::CodedOutputStream output)
        {
            // MYOWNDATA1 goes out first as tag 10 and DATA1 as tag 18 (2*8+2); a reader of
            // AbstractClassWithDataDataContract would take tag 10 here as its own DATA1 and skip
            // tag 18.
            if (MYOWNDATA1.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(MYOWNDATA1);
            }
            if (DATA1.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(DATA1);
            }
        }

        public int CalculateSize()
        {
            int size = 0;
            // Example: MYOWNDATA1 = "ab" with DATA1 empty gives 1 + (1 + 2) = 4 bytes, and DATA1
            // adds nothing.
            if (MYOWNDATA1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(MYOWNDATA1);
            }
            if (DATA1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(DATA1);
            }
            return size;
        }

        /// <summary>
        /// Each field merges on its own: an other with only DATA1 set changes DATA1 and leaves
        /// MYOWNDATA1 as it is.
        /// </summary>
        public void MergeFrom(ClassMadeFromAbstractClassDataContract other)
        {
            if (other == null)
            {
                return;
            }
            if (other.MYOWNDATA1.Length != 0) {
                MYOWNDATA1 = other.MYOWNDATA1;
            }
            if (other.DATA1.Length != 0) {
                DATA1 = other.DATA1;
            }
        }

        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // Tag 10 fills MYOWNDATA1 and tag 18 fills DATA1; for either, a later occurrence
            // replaces an earlier one.
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        MYOWNDATA1 = input.ReadString();
                        break;
                    }
                    case 18: {
                        DATA1 = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Holds two int32 fields and two string fields, each left out of the wire, the hash and the
    /// merge when it is zero or empty.
    /// </summary>
    public sealed class EvasiveChangedMessageDataContract : pb::IMessage<EvasiveChangedMessageDataContract>
    {
        private static readonly pb::MessageParser<EvasiveChangedMessageDataContract> _parser = new pb::MessageParser<EvasiveChangedMessageDataContract>(() => new EvasiveChangedMessageDataContract());

        /// <summary>Constructor.</summary>
        public EvasiveChangedMessageDataContract()
        {
        }
        /// <summary>Copy constructor.</summary>
        public EvasiveChangedMessageDataContract(EvasiveChangedMessageDataContract other) : this()
        {
            // All four fields are value types or immutable strings, so plain assignment yields an
            // independent copy.
            messageIndex1_ = other.messageIndex1_;
            currentPips1_ = other.currentPips1_;
            actingObjectGuid1_ = other.actingObjectGuid1_;
            affectedObjectGuid1_ = other.affectedObjectGuid1_;
        }
        public static pb::MessageParser<EvasiveChangedMessageDataContract> Parser
        {
            get
            {
                return _parser;
            }
        }
        public static pbr::MessageDescriptor Descriptor
        {
            get
            {
                return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[432];
            }
        }
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }
        public EvasiveChangedMessageDataContract Clone()
        {
            return new EvasiveChangedMessageDataContract(this);
        }

        /// <summary>Field number for the "MessageIndex1" field.</summary>
        public const int MessageIndex1FieldNumber = 1;
        /// <summary>
        /// Zero is both the default and the absent marker, so a value of 0 is never written and a
        /// reader sees it the same as an unset field.
        /// </summary>
        private int messageIndex1_;
        public int MessageIndex1
        {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        /// <summary>Field number for the "CurrentPips1" field.</summary>
        public const int CurrentPips1FieldNumber = 2;
        private int currentPips1_;
        public int CurrentPips1
        {
            get { return currentPips1_; }
            set { currentPips1_ = value; }
        }

        /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
        public const int ActingObjectGuid1FieldNumber = 3;
        private string actingObjectGuid1_ = string.Empty;
        public string ActingObjectGuid1
        {
            get { return actingObjectGuid1_; }
            // Any non-null string is accepted; the text is stored without any format check.
            set { actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
        public const int AffectedObjectGuid1FieldNumber = 4;
        private string affectedObjectGuid1_ = string.Empty;
        public string AffectedObjectGuid1
        {
            get { return affectedObjectGuid1_; }
            set { affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        public override bool Equals(object other)
        {
            return Equals(other as EvasiveChangedMessageDataContract);
        }
        public bool Equals(EvasiveChangedMessageDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Plain value comparison with no default special case; it still agrees with
            // GetHashCode, because a zero or empty field adds nothing to the hash on either side.
            if (MessageIndex1 != other.MessageIndex1)
            {
                return false;
            }
            if (CurrentPips1 != other.CurrentPips1)
            {
                return false;
            }
            if (ActingObjectGuid1 != other.ActingObjectGuid1)
            {
                return false;
            }
            if (AffectedObjectGuid1 != other.AffectedObjectGuid1)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Example: with MessageIndex1 = 3 and every other field at its default, the hash is 1
            // ^ 3 = 2, since an int's hash code is its own value.
            int hash = 1;
            if (MessageIndex1 != 0) {
                hash ^= MessageIndex1.GetHashCode();
            }
            if (CurrentPips1 != 0) {
                hash ^= CurrentPips1.GetHashCode();
            }
            if (ActingObjectGuid1.Length != 0) {
                hash ^= ActingObjectGuid1.GetHashCode();
            }
            if (AffectedObjectGuid1.Length != 0) {
                hash ^= AffectedObjectGuid1.GetHashCode();
            }
            return hash;
        }

        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Integers use wire type 0 (varint), so tag 8 is field 1 and 16 is field 2; the strings
        /// use wire type 2, giving 26 for field 3 and 34 for field 4.
        /// </summary>
        public void WriteTo(pb::CodedOutputStream output)
        {
            if (MessageIndex1 != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
            if (CurrentPips1 != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(CurrentPips1);
            }
            if (ActingObjectGuid1.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(ActingObjectGuid1);
            }
            if (AffectedObjectGuid1.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(AffectedObjectGuid1);
            }
        }

        /// <summary>
        /// ComputeInt32Size returns the varint length: 1 byte for 0 to 127, 2 bytes for 128 to
        /// 16383, and 10 bytes for any negative value, which is sign-extended to 64 bits. For
        /// MessageIndex1 = 5 and CurrentPips1 = -1 the integer part is (1+1) + (1+10) = 13 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (MessageIndex1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            if (CurrentPips1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPips1);
            }
            if (ActingObjectGuid1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
            }
            if (AffectedObjectGuid1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
            }
            return size;
        }

        /// <summary>
        /// Non-zero integers and non-empty strings in other overwrite this instance's values, while
        /// zero or empty values in other leave the current ones in place, so a merge can never
        /// reset a field to its default.
        /// </summary>
        public void MergeFrom(EvasiveChangedMessageDataContract other)
        {
            if (other == null)
            {
                return;
            }
            if (other.MessageIndex1 != 0) {
                MessageIndex1 = other.MessageIndex1;
            }
            if (other.CurrentPips1 != 0) {
                CurrentPips1 = other.CurrentPips1;
            }
            if (other.ActingObjectGuid1.Length != 0) {
                ActingObjectGuid1 = other.ActingObjectGuid1;
            }
            if (other.AffectedObjectGuid1.Length != 0) {
                AffectedObjectGuid1 = other.AffectedObjectGuid1;
            }
        }

        /// <summary>
        /// Integers are read back as varints with the same tags WriteTo uses; when a tag repeats,
        /// the later value replaces the earlier one, so the last occurrence in the stream wins.
        /// </summary>
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        MessageIndex1 = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        CurrentPips1 = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        ActingObjectGuid1 = input.ReadString();
                        break;
                    }
                    case 34: {
                        AffectedObjectGuid1 = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

    #endregion

}
