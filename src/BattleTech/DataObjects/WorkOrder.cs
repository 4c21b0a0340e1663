/*
 * Two protobuf message classes that hold work-order entries, one for a med-bay heal and one for
 * generic travel, built on the Google.Protobuf runtime. Each class keeps its fields in private
 * backing members and offers the same set of operations: copy construction and Clone, value Equals
 * and GetHashCode, WriteTo with CalculateSize for output, and two MergeFrom overloads for input.
 * Parsing goes through the static Parser, which makes an empty instance and then fills it with
 * MergeFrom(CodedInputStream). Scalars and strings left at 0 or "" and sub-messages left null
 * count as absent, so they are never written, hashed or merged. The two classes have nearly the
 * same fields but different field numbers and tags, so bytes written by one cannot be read as the
 * other.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects
{
    /// <summary>
    /// Med-bay heal entry: ten fields numbered 1 to 10, with string fields that never hold null and
    /// three sub-message fields (Type1, SubEntries1, Parent1) where null means "not set". The class
    /// is sealed and every write path goes through the properties or the merge methods.
    /// </summary>
    public sealed class WorkOrderEntry_MedBayHealDataContract : pb::IMessage<WorkOrderEntry_MedBayHealDataContract>
    {
        /// <summary>
        /// Shared parser whose factory builds a blank instance for each parse, so parsed messages
        /// never share state with each other or with a cached instance.
        /// </summary>
        private static readonly pb::MessageParser<WorkOrderEntry_MedBayHealDataContract> _parser = new pb::MessageParser<WorkOrderEntry_MedBayHealDataContract>(() => new WorkOrderEntry_MedBayHealDataContract());
        /// <summary>
        /// The FieldNumber constants must match the numbers inside the tags used by WriteTo and
        /// MergeFrom(CodedInputStream); changing one without the others makes old data unreadable.
        /// </summary>
        public const int PilotJson1FieldNumber = 1;
        /// <summary>
        /// String fields start as "" instead of null, so Length checks elsewhere in the class are
        /// always safe to call.
        /// </summary>
        private string pilotJson1_ = "";
        /// <summary>
        /// PilotJson1 carries the Obsolete attribute, so any use of the property from other code
        /// raises a compiler warning, while the class itself still reads and writes it.
        /// </summary>
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string PilotJson1 {
            get { return pilotJson1_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, which keeps the class's rule
                // that string fields are never null; to clear a field, assign "" instead.
                pilotJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Ints have no "absent" marker: a value of 0 is treated as not set, so it is not written,
        /// not hashed and does not overwrite another value in a merge.
        /// </summary>
        public const int PaidCost1FieldNumber = 2;
        private int paidCost1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PaidCost1 {
            get { return paidCost1_; }
            set {
                paidCost1_ = value;
            }
        }

        public const int Cost1FieldNumber = 3;
        private int cost1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Cost1 {
            get { return cost1_; }
            set {
                cost1_ = value;
            }
        }

        public const int Type1FieldNumber = 4;
        /// <summary>
        /// Sub-message field with no default instance; null means absent, and the setter accepts
        /// null so the caller can clear it.
        /// </summary>
        private EnumMember type1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EnumMember Type1 {
            get { return type1_; }
            set {
                type1_ = value;
            }
        }

        public const int ID1FieldNumber = 5;
        private string iD1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ID1 {
            get { return iD1_; }
            set {
                iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int Description1FieldNumber = 6;
        private string description1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Description1 {
            get { return description1_; }
            set {
                description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int SubEntries1FieldNumber = 7;
        private FlattenedArray subEntries1_;
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FlattenedArray SubEntries1 {
            get { return subEntries1_; }
            set {
                subEntries1_ = value;
            }
        }

        public const int Parent1FieldNumber = 8;
        private NestedClass parent1_;
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public NestedClass Parent1 {
            get { return parent1_; }
            set {
                parent1_ = value;
            }
        }

        public const int GUID1FieldNumber = 9;
        private string gUID1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GUID1 {
            get { return gUID1_; }
            set {
                gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int ToastDescription1FieldNumber = 10;
        private string toastDescription1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ToastDescription1 {
            get { return toastDescription1_; }
            set {
                toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorkOrderEntry_MedBayHealDataContract() {
        }

        /// <summary>
        /// Copy constructor used by Clone: strings and ints are copied directly, since strings are
        /// immutable, while each non-null sub-message is replaced by its own Clone rather than
        /// shared, so later changes to the copy's sub-messages do not reach the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorkOrderEntry_MedBayHealDataContract(WorkOrderEntry_MedBayHealDataContract other) : this() {
            pilotJson1_ = other.pilotJson1_;
            paidCost1_ = other.paidCost1_;
            cost1_ = other.cost1_;
            // Assignment goes through the property setter, which accepts null, so an absent Type1
            // stays absent in the copy.
            Type1 = other.type1_ != null ? other.Type1.Clone() : null;
            iD1_ = other.iD1_;
            description1_ = other.description1_;
            SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
            Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
            gUID1_ = other.gUID1_;
            toastDescription1_ = other.toastDescription1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<WorkOrderEntry_MedBayHealDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Returns the descriptor at index 416 of the DataObjectsReflection message list; this
            // index must stay in step with the position of this type in that list, or reflection
            // and JSON output describe the wrong message.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[416]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Clone returns a new instance built by the copy constructor, so the result is Equal to
        /// this instance but a separate object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorkOrderEntry_MedBayHealDataContract Clone() {
            return new WorkOrderEntry_MedBayHealDataContract(this);
        }

        /// <summary>
        /// Casts with "as", so a null argument or an object of any other type reaches the typed
        /// overload as null and yields false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as WorkOrderEntry_MedBayHealDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(WorkOrderEntry_MedBayHealDataContract other)
        {
            // Null check first, then a reference check as a shortcut; after that, every field is
            // compared in field-number order and the first difference returns false.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // String != in C# compares by value (ordinal), so two distinct string objects with the
            // same characters count as equal.
            if (PilotJson1 != other.PilotJson1) return false;
            if (PaidCost1 != other.PaidCost1) return false;
            if (Cost1 != other.Cost1) return false;
            // object.Equals returns true when both sides are null, false when only one is, and
            // otherwise defers to the sub-message's own Equals.
            if (!object.Equals(Type1, other.Type1)) return false;
            if (ID1 != other.ID1) return false;
            if (Description1 != other.Description1) return false;
            if (!object.Equals(SubEntries1, other.SubEntries1)) return false;
            if (!object.Equals(Parent1, other.Parent1)) return false;
            if (GUID1 != other.GUID1) return false;
            if (ToastDescription1 != other.ToastDescription1) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in the hash of each field that is set; skipping defaults keeps
            // the hash the same for equal messages, since Equals treats a 0 or "" field the same
            // on both sides. XOR means two fields with the same hash can cancel out, which only
            // costs spread and does not break correctness.
            int hash = 1;
            if (PilotJson1.Length != 0) {
                hash ^= PilotJson1.GetHashCode();
            }
            // Example: with only PaidCost1 = 5 set, the hash is 1 ^ 5 = 4, because an int's
            // GetHashCode is the int itself.
            if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
            if (Cost1 != 0) hash ^= Cost1.GetHashCode();
            if (type1_ != null) {
                hash ^= Type1.GetHashCode();
            }
            if (ID1.Length != 0) {
                hash ^= ID1.GetHashCode();
            }
            if (Description1.Length != 0) {
                hash ^= Description1.GetHashCode();
            }
            if (subEntries1_ != null) {
                hash ^= SubEntries1.GetHashCode();
            }
            if (parent1_ != null) {
                hash ^= Parent1.GetHashCode();
            }
            if (GUID1.Length != 0) {
                hash ^= GUID1.GetHashCode();
            }
            if (ToastDescription1.Length != 0) {
                hash ^= ToastDescription1.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Text form comes from JsonFormatter.ToDiagnosticString, meant for logs and debugging
            // and not as a storage format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Each tag is (field number << 3) | wire type: PilotJson1 is field 1 with
            // length-delimited type 2, so 1 << 3 | 2 = 10. Fields are written in field-number
            // order, and empty ones are left out.
            if (PilotJson1.Length != 0) {
                output.WriteRawTag(10);
                output.WriteString(PilotJson1);
            }
            if (PaidCost1 != 0) {
                // PaidCost1 is field 2 with varint type 0, so its tag is 2 << 3 | 0 = 16; Cost1 is
                // field 3, giving 24.
                output.WriteRawTag(16);
                output.WriteInt32(PaidCost1);
            }
            if (Cost1 != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(Cost1);
            }
            if (type1_ != null) {
                // Field 4, length-delimited, gives 4 << 3 | 2 = 34; WriteMessage writes the
                // sub-message's length first and then its bytes.
                output.WriteRawTag(34);
                output.WriteMessage(Type1);
            }
            if (ID1.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(ID1);
            }
            if (Description1.Length != 0) {
                output.WriteRawTag(50);
                output.WriteString(Description1);
            }
            if (subEntries1_ != null) {
                output.WriteRawTag(58);
                output.WriteMessage(SubEntries1);
            }
            if (parent1_ != null) {
                output.WriteRawTag(66);
                output.WriteMessage(Parent1);
            }
            if (GUID1.Length != 0) {
                output.WriteRawTag(74);
                output.WriteString(GUID1);
            }
            if (ToastDescription1.Length != 0) {
                // ToastDescription1 is field 10, so 10 << 3 | 2 = 82; every tag here is below 128
                // and so fits in one byte.
                output.WriteRawTag(82);
                output.WriteString(ToastDescription1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // Must count exactly the same fields under the same conditions as WriteTo, because the
            // runtime uses this size for length prefixes and buffers; if the two disagree, the
            // output is corrupt.
            int size = 0;
            if (PilotJson1.Length != 0) {
                // The leading 1 is the one-byte tag. For example, "abc" costs 1 tag + 1 length + 3
                // UTF-8 bytes = 5.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(PilotJson1);
            }
            if (PaidCost1 != 0) {
                // Example: PaidCost1 = 300 is a two-byte varint, so the size is 1 + 2 = 3; a
                // negative int32 is sign-extended and always takes 10 bytes, so the size is 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
            }
            if (Cost1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
            }
            if (type1_ != null) {
                // ComputeMessageSize includes the sub-message's own length prefix, which matches
                // what WriteMessage writes.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
            }
            if (ID1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ID1);
            }
            if (Description1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
            }
            if (subEntries1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(SubEntries1);
            }
            if (parent1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parent1);
            }
            if (GUID1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
            }
            if (ToastDescription1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(WorkOrderEntry_MedBayHealDataContract other)
        {
            // Merging from null does nothing. Otherwise, strings and ints from other replace this
            // instance's values only when they are set, so a merge can never clear a field back to
            // 0 or "".
            if (other == null) {
                return;
            }
            if (other.PilotJson1.Length != 0) {
                // Goes through the setter, but other's strings are never null, so CheckNotNull
                // cannot throw here.
                PilotJson1 = other.PilotJson1;
            }
            if (other.PaidCost1 != 0) {
                PaidCost1 = other.PaidCost1;
            }
            if (other.Cost1 != 0) {
                Cost1 = other.Cost1;
            }
            if (other.type1_ != null) {
                // A sub-message is merged into the existing instance, field by field, instead of
                // being replaced; an empty instance is created first only when this side has none,
                // so unset fields inside this side's sub-message survive the merge.
                if (type1_ == null) {
                    type1_ = new global::BattleTech.DataObjects.EnumMember();
                }
                Type1.MergeFrom(other.Type1);
            }
            if (other.ID1.Length != 0) {
                ID1 = other.ID1;
            }
            if (other.Description1.Length != 0) {
                Description1 = other.Description1;
            }
            if (other.subEntries1_ != null) {
                if (subEntries1_ == null) {
                    subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                SubEntries1.MergeFrom(other.SubEntries1);
            }
            if (other.parent1_ != null) {
                if (parent1_ == null) {
                    parent1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                Parent1.MergeFrom(other.Parent1);
            }
            if (other.GUID1.Length != 0) {
                GUID1 = other.GUID1;
            }
            if (other.ToastDescription1.Length != 0) {
                ToastDescription1 = other.ToastDescription1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            // ReadTag returns 0 at the end of the input, which ends the loop; each field present
            // in the stream is applied in the order it appears.
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    // Tags this class does not know, including known field numbers with an
                    // unexpected wire type, are skipped and dropped, so they are lost if the
                    // message is written again.
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // For a field that appears more than once, the last value read wins;
                        // reading "" or 0 does overwrite, unlike MergeFrom(other).
                        PilotJson1 = input.ReadString();
                        break;
                    }
                    case 16: {
                        PaidCost1 = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        Cost1 = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        // If the sub-message already exists (from an earlier occurrence in the
                        // stream or from an earlier merge), ReadMessage merges into it instead of
                        // starting fresh.
                        if (type1_ == null) {
                            type1_ = new global::BattleTech.DataObjects.EnumMember();
                        }
                        input.ReadMessage(type1_);
                        break;
                    }
                    case 42: {
                        ID1 = input.ReadString();
                        break;
                    }
                    case 50: {
                        Description1 = input.ReadString();
                        break;
                    }
                    case 58: {
                        if (subEntries1_ == null) {
                            subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
                        }
                        input.ReadMessage(subEntries1_);
                        break;
                    }
                    case 66: {
                        if (parent1_ == null) {
                            parent1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(parent1_);
                        break;
                    }
                    case 74: {
                        GUID1 = input.ReadString();
                        break;
                    }
                    case 82: {
                        // Field 10 closes the switch; any higher field number falls through to the
                        // default skip.
                        ToastDescription1 = input.ReadString();
                        break;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Generic travel entry: the same fields as the med-bay entry but without PilotJson1, so every
    /// field number is one lower. PaidCost1 is field 1 here but field 2 in the med-bay type, which
    /// means the two classes cannot read each other's bytes even though the property names match.
    /// </summary>
    public sealed class WorkOrderEntry_TravelGenericDataContract : pb::IMessage<WorkOrderEntry_TravelGenericDataContract>
    {
        /// <summary>
        /// Separate parser for this type; like the other, it creates a new blank instance for each
        /// parse.
        /// </summary>
        private static readonly pb::MessageParser<WorkOrderEntry_TravelGenericDataContract> _parser = new pb::MessageParser<WorkOrderEntry_TravelGenericDataContract>(() => new WorkOrderEntry_TravelGenericDataContract());
        /// <summary>
        /// Field 1 with varint type gives tag 1 &lt;&lt; 3 | 0 = 8, which WriteTo and
        /// MergeFrom(CodedInputStream) use for PaidCost1.
        /// </summary>
        public const int PaidCost1FieldNumber = 1;
        private int paidCost1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PaidCost1 {
            get { return paidCost1_; }
            set {
                paidCost1_ = value;
            }
        }

        public const int Cost1FieldNumber = 2;
        private int cost1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Cost1 {
            get { return cost1_; }
            set {
                cost1_ = value;
            }
        }

        public const int Type1FieldNumber = 3;
        private EnumMember type1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public EnumMember Type1 {
            get { return type1_; }
            set {
                type1_ = value;
            }
        }

        public const int ID1FieldNumber = 4;
        private string iD1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ID1 {
            get { return iD1_; }
            set {
                // As in the med-bay type, null is rejected with ArgumentNullException; "" is the
                // empty value and is not written.
                iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int Description1FieldNumber = 5;
        private string description1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Description1 {
            get { return description1_; }
            set {
                description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int SubEntries1FieldNumber = 6;
        private FlattenedArray subEntries1_;
        /// <summary>
        /// SubEntries1 and Parent1 are marked Obsolete here as well, so outside use raises
        /// warnings, but they still take part in copy, equality, hashing and output.
        /// </summary>
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public FlattenedArray SubEntries1 {
            get { return subEntries1_; }
            set {
                subEntries1_ = value;
            }
        }

        public const int Parent1FieldNumber = 7;
        private NestedClass parent1_;
        [global::System.ObsoleteAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public NestedClass Parent1 {
            get { return parent1_; }
            set {
                parent1_ = value;
            }
        }

        public const int GUID1FieldNumber = 8;
        private string gUID1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GUID1 {
            get { return gUID1_; }
            set {
                gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int ToastDescription1FieldNumber = 9;
        private string toastDescription1_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ToastDescription1 {
            get { return toastDescription1_; }
            set {
                toastDescription1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorkOrderEntry_TravelGenericDataContract() {
        }

        /// <summary>
        /// Copies the nine fields; sub-messages are cloned when present and stay null otherwise, so
        /// the copy does not share them with the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorkOrderEntry_TravelGenericDataContract(WorkOrderEntry_TravelGenericDataContract other) : this() {
            paidCost1_ = other.paidCost1_;
            cost1_ = other.cost1_;
            Type1 = other.type1_ != null ? other.Type1.Clone() : null;
            iD1_ = other.iD1_;
            description1_ = other.description1_;
            SubEntries1 = other.subEntries1_ != null ? other.SubEntries1.Clone() : null;
            Parent1 = other.parent1_ != null ? other.Parent1.Clone() : null;
            gUID1_ = other.gUID1_;
            toastDescription1_ = other.toastDescription1_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<WorkOrderEntry_TravelGenericDataContract> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 417, the entry right after the med-bay type's 416; it must match this type's
            // position in the reflection list.
            get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[417]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public WorkOrderEntry_TravelGenericDataContract Clone() {
            return new WorkOrderEntry_TravelGenericDataContract(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as WorkOrderEntry_TravelGenericDataContract);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(WorkOrderEntry_TravelGenericDataContract other)
        {
            // Same comparison order and rules as the med-bay Equals: null is false, the same
            // reference is true, and then fields are compared by value.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (PaidCost1 != other.PaidCost1) return false;
            if (Cost1 != other.Cost1) return false;
            if (!object.Equals(Type1, other.Type1)) return false;
            if (ID1 != other.ID1) return false;
            if (Description1 != other.Description1) return false;
            if (!object.Equals(SubEntries1, other.SubEntries1)) return false;
            if (!object.Equals(Parent1, other.Parent1)) return false;
            if (GUID1 != other.GUID1) return false;
            if (ToastDescription1 != other.ToastDescription1) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Same scheme: start at 1 and XOR in each set field. For example, with Cost1 = 3 and
            // PaidCost1 = 6, the hash is 1 ^ 6 ^ 3 = 4.
            int hash = 1;
            if (PaidCost1 != 0) hash ^= PaidCost1.GetHashCode();
            if (Cost1 != 0) hash ^= Cost1.GetHashCode();
            if (type1_ != null) {
                hash ^= Type1.GetHashCode();
            }
            if (ID1.Length != 0) {
                hash ^= ID1.GetHashCode();
            }
            if (Description1.Length != 0) {
                hash ^= Description1.GetHashCode();
            }
            if (subEntries1_ != null) {
                hash ^= SubEntries1.GetHashCode();
            }
            if (parent1_ != null) {
                hash ^= Parent1.GetHashCode();
            }
            if (GUID1.Length != 0) {
                hash ^= GUID1.GetHashCode();
            }
            if (ToastDescription1.Length != 0) {
                hash ^= ToastDescription1.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tags here come from the shifted numbering: PaidCost1 uses 8 and Cost1 uses 16, and a
            // med-bay reader would take tag 16 as its PaidCost1.
            if (PaidCost1 != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(PaidCost1);
            }
            if (Cost1 != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Cost1);
            }
            if (type1_ != null) {
                // Type1 is field 3, length-delimited: 3 << 3 | 2 = 26.
                output.WriteRawTag(26);
                output.WriteMessage(Type1);
            }
            if (ID1.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(ID1);
            }
            if (Description1.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(Description1);
            }
            if (subEntries1_ != null) {
                output.WriteRawTag(50);
                output.WriteMessage(SubEntries1);
            }
            if (parent1_ != null) {
                output.WriteRawTag(58);
                output.WriteMessage(Parent1);
            }
            if (GUID1.Length != 0) {
                output.WriteRawTag(66);
                output.WriteString(GUID1);
            }
            if (ToastDescription1.Length != 0) {
                // ToastDescription1 is field 9: 9 << 3 | 2 = 74, the last tag this type writes.
                output.WriteRawTag(74);
                output.WriteString(ToastDescription1);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // Must stay in line with WriteTo field by field; each set field adds a one-byte tag
            // plus its encoded value.
            int size = 0;
            if (PaidCost1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaidCost1);
            }
            if (Cost1 != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost1);
            }
            if (type1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Type1);
            }
            if (ID1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ID1);
            }
            if (Description1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
            }
            if (subEntries1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(SubEntries1);
            }
            if (parent1_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Parent1);
            }
            if (GUID1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
            }
            if (ToastDescription1.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ToastDescription1);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(WorkOrderEntry_TravelGenericDataContract other)
        {
            // Same merge rules as the med-bay type: nothing happens for null, set values replace,
            // and sub-messages are merged into existing or newly created instances.
            if (other == null) {
                return;
            }
            if (other.PaidCost1 != 0) {
                PaidCost1 = other.PaidCost1;
            }
            if (other.Cost1 != 0) {
                Cost1 = other.Cost1;
            }
            if (other.type1_ != null) {
                if (type1_ == null) {
                    type1_ = new global::BattleTech.DataObjects.EnumMember();
                }
                Type1.MergeFrom(other.Type1);
            }
            if (other.ID1.Length != 0) {
                ID1 = other.ID1;
            }
            if (other.Description1.Length != 0) {
                Description1 = other.Description1;
            }
            if (other.subEntries1_ != null) {
                if (subEntries1_ == null) {
                    subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
                }
                SubEntries1.MergeFrom(other.SubEntries1);
            }
            if (other.parent1_ != null) {
                if (parent1_ == null) {
                    parent1_ = new global::BattleTech.DataObjects.NestedClass();
                }
                Parent1.MergeFrom(other.Parent1);
            }
            if (other.GUID1.Length != 0) {
                GUID1 = other.GUID1;
            }
            if (other.ToastDescription1.Length != 0) {
                ToastDescription1 = other.ToastDescription1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads until ReadTag gives 0; the case labels must match the tags WriteTo uses, or
            // round-tripped fields are silently skipped.
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    // A varint read for field 1; a later occurrence replaces this value.
                    case 8: {
                        PaidCost1 = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Cost1 = input.ReadInt32();
                        break;
                    }
                    // Creates Type1 only if it is missing and then merges the stream data into it,
                    // so repeated occurrences of field 3 combine instead of replacing each other.
                    case 26: {
                        if (type1_ == null) {
                            type1_ = new global::BattleTech.DataObjects.EnumMember();
                        }
                        input.ReadMessage(type1_);
                        break;
                    }
                    case 34: {
                        ID1 = input.ReadString();
                        break;
                    }
                    case 42: {
                        Description1 = input.ReadString();
                        break;
                    }
                    case 50: {
                        if (subEntries1_ == null) {
                            subEntries1_ = new global::BattleTech.DataObjects.FlattenedArray();
                        }
                        input.ReadMessage(subEntries1_);
                        break;
                    }
                    case 58: {
                        if (parent1_ == null) {
                            parent1_ = new global::BattleTech.DataObjects.NestedClass();
                        }
                        input.ReadMessage(parent1_);
                        break;
                    }
                    case 66: {
                        GUID1 = input.ReadString();
                        break;
                    }
                    case 74: {
                        ToastDescription1 = input.ReadString();
                        break;
                    }
                }
            }
        }

    }
}
#endregion Designer generated code
