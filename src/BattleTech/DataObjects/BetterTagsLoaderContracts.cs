/*
 * Five protocol-buffer message types read and write the same binary wire format with the
 * Google.Protobuf runtime. SimGameContextDataContract holds three NestedClass sub-messages and a
 * string. GameContextObjectTagEnumListDataContract wraps a single FlattenedArray, and the three
 * handler contracts share one layout: a NestedClass at field 1 and a string at field 2. In each
 * type, the static Parser creates a blank instance that MergeFrom(CodedInputStream) fills tag by
 * tag. WriteTo emits the same fields that CalculateSize measures, under the same presence tests,
 * so the two must change together. A null reference means an unset sub-message, and an empty
 * string means an unset string, in Equals, hashing, merging and writing alike.
 */
using System;
using System.Diagnostics;
using Newtonsoft.Json;
using BattleTech;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
    /// <summary>
    /// Only the sub-messages can record presence, as null or an instance; the string cannot tell ""
    /// from never set.
    /// </summary>
    public sealed class SimGameContextDataContract : IMessage<SimGameContextDataContract>, IMessage, IEquatable<SimGameContextDataContract>, IDeepCloneable<SimGameContextDataContract>
    {
        /// <summary>
        /// A single parser is shared by all callers; its factory lambda yields an instance with all
        /// sub-messages null and an empty GUID1, which parsing then fills.
        /// </summary>
        private static readonly MessageParser<SimGameContextDataContract> _parser = new MessageParser<SimGameContextDataContract>(() => new SimGameContextDataContract());

        [DebuggerNonUserCode]
        public static MessageParser<SimGameContextDataContract> Parser {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor {
            // The descriptor is taken by fixed position 503 from the shared file descriptor; the
            // five types here use 503 to 507 in order, so each index must match that type's place
            // in the list.
            get { return DataObjectsReflection.Descriptor.MessageTypes[503]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public SimGameContextDataContract() {
        }

        [DebuggerNonUserCode]
        public SimGameContextDataContract(SimGameContextDataContract other) : this() {
            PilotHandler1 = other.pilotHandler1_ != null ? other.PilotHandler1.Clone() : null;
            MechDefHandler1 = other.mechDefHandler1_ != null ? other.MechDefHandler1.Clone() : null;
            StarSystemHandler1 = other.starSystemHandler1_ != null ? other.StarSystemHandler1.Clone() : null;
            gUID1_ = other.gUID1_;
        }

        [DebuggerNonUserCode]
        public SimGameContextDataContract Clone() {
            return new SimGameContextDataContract(this);
        }

        /// <summary>
        /// Each tag in WriteTo and the parse switch is the field number times 8 plus wire type 2
        /// (length-delimited): field 1 gives 10, 2 gives 18, 3 gives 26 and 4 gives 34.
        /// </summary>
        public const int PilotHandler1FieldNumber = 1;
        private NestedClass pilotHandler1_;
        [DebuggerNonUserCode]
        public NestedClass PilotHandler1 {
            get { return pilotHandler1_; }
            set {
                // The setter accepts null, which clears the field; WriteTo, CalculateSize and
                // GetHashCode then skip it.
                pilotHandler1_ = value;
            }
        }

        public const int MechDefHandler1FieldNumber = 2;
        private NestedClass mechDefHandler1_;
        [DebuggerNonUserCode]
        public NestedClass MechDefHandler1 {
            get { return mechDefHandler1_; }
            set {
                mechDefHandler1_ = value;
            }
        }

        public const int StarSystemHandler1FieldNumber = 3;
        private NestedClass starSystemHandler1_;
        [DebuggerNonUserCode]
        public NestedClass StarSystemHandler1 {
            get { return starSystemHandler1_; }
            set {
                starSystemHandler1_ = value;
            }
        }
        public const int GUID1FieldNumber = 4;
        /// <summary>
        /// The field starts as "" rather than null, and "" is treated as unset: it is not written,
        /// hashed or merged.
        /// </summary>
        private string gUID1_ = "";
        [DebuggerNonUserCode]
        public string GUID1 {
            get { return gUID1_; }
            set {
                // CheckNotNull throws ArgumentNullException on null, so GUID1.Length can be read
                // without a null test everywhere in the class.
                gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }

        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as SimGameContextDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(SimGameContextDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(PilotHandler1, other.PilotHandler1)) return false;
            if (!object.Equals(MechDefHandler1, other.MechDefHandler1)) return false;
            if (!object.Equals(StarSystemHandler1, other.StarSystemHandler1)) return false;
            if (GUID1 != other.GUID1) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            // The hash starts at 1 and XORs in each set field's hash. Unset fields add nothing, so
            // equal instances, as judged by Equals, hash alike.
            int hash = 1;
            if (pilotHandler1_ != null) hash ^= PilotHandler1.GetHashCode();
            if (mechDefHandler1_ != null) hash ^= MechDefHandler1.GetHashCode();
            if (starSystemHandler1_ != null) hash ^= StarSystemHandler1.GetHashCode();
            if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            // The message is rendered as JSON for logs and the debugger, with field names taken
            // from the descriptor.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output) {
            if (pilotHandler1_ != null) {
                output.WriteRawTag(10);
                // WriteMessage writes the sub-message's size first, then its bytes, so a reader
                // can find where it ends.
                output.WriteMessage(PilotHandler1);
            }
            if (mechDefHandler1_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(MechDefHandler1);
            }
            if (starSystemHandler1_ != null) {
                output.WriteRawTag(26);
                output.WriteMessage(StarSystemHandler1);
            }
            // A set but empty string is left out, so after a round trip it reads back as the
            // initial "".
            if (GUID1.Length != 0) {
                output.WriteRawTag(34);
                output.WriteString(GUID1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            // Each term is one tag byte plus the length-prefixed payload. Field numbers below 16
            // fit their tag in a single varint byte. For example, GUID1 = "abc" adds 1 + (1 length
            // byte + 3) = 5 bytes.
            int size = 0;
            if (pilotHandler1_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(PilotHandler1);
            }
            if (mechDefHandler1_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(MechDefHandler1);
            }
            if (starSystemHandler1_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(StarSystemHandler1);
            }
            if (GUID1.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(GUID1);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(SimGameContextDataContract other) {
            if (other == null) {
                return;
            }
            if (other.pilotHandler1_ != null) {
                if (pilotHandler1_ == null) {
                    // Merging into a fresh instance, rather than assigning other's reference,
                    // keeps the two messages from sharing one NestedClass object.
                    pilotHandler1_ = new NestedClass();
                }
                PilotHandler1.MergeFrom(other.PilotHandler1);
            }
            if (other.mechDefHandler1_ != null) {
                if (mechDefHandler1_ == null) {
                    mechDefHandler1_ = new NestedClass();
                }
                MechDefHandler1.MergeFrom(other.MechDefHandler1);
            }
            if (other.starSystemHandler1_ != null) {
                if (starSystemHandler1_ == null) {
                    starSystemHandler1_ = new NestedClass();
                }
                StarSystemHandler1.MergeFrom(other.StarSystemHandler1);
            }
            // GUID1 is overwritten only by a non-empty value, so a merge can replace it but never
            // clear it.
            if (other.GUID1.Length != 0) {
                GUID1 = other.GUID1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    // If field 1 occurs again, it is merged into the sub-message already read
                    // rather than replacing it, as protobuf does for embedded messages.
                    case 10:
                        if (pilotHandler1_ == null) {
                            pilotHandler1_ = new NestedClass();
                        }
                        input.ReadMessage(pilotHandler1_);
                        break;
                    case 18:
                        if (mechDefHandler1_ == null) {
                            mechDefHandler1_ = new NestedClass();
                        }
                        input.ReadMessage(mechDefHandler1_);
                        break;
                    case 26:
                        if (starSystemHandler1_ == null) {
                            starSystemHandler1_ = new NestedClass();
                        }
                        input.ReadMessage(starSystemHandler1_);
                        break;
                    case 34:
                        // For the string field, the last occurrence in the input wins.
                        GUID1 = input.ReadString();
                        break;
                    default:
                        // Unknown fields are skipped and dropped, since the class has nowhere to
                        // keep them; re-serializing the message loses them. A known field number
                        // with another wire type also lands here: field 1 sent as a varint has tag
                        // 8, not 10.
                        input.SkipLastField();
                        break;
                }
            }
        }

    }

    /// <summary>
    /// This type has a single optional FlattenedArray at field 1, and a null reference marks it
    /// absent.
    /// </summary>
    public sealed class GameContextObjectTagEnumListDataContract : IMessage<GameContextObjectTagEnumListDataContract>,
    IMessage, IEquatable<GameContextObjectTagEnumListDataContract>, IDeepCloneable<GameContextObjectTagEnumListDataContract>
    {
        private static readonly MessageParser<GameContextObjectTagEnumListDataContract> _parser = new MessageParser<GameContextObjectTagEnumListDataContract>(() => new GameContextObjectTagEnumListDataContract());

        [DebuggerNonUserCode]
        public static MessageParser<GameContextObjectTagEnumListDataContract> Parser {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor {
            // This type's descriptor is at position 504 in the same list.
            get { return DataObjectsReflection.Descriptor.MessageTypes[504]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public GameContextObjectTagEnumListDataContract() {
        }

        [DebuggerNonUserCode]
        public GameContextObjectTagEnumListDataContract(GameContextObjectTagEnumListDataContract other) : this() {
            // An unset source stays null; otherwise the copy holds what FlattenedArray.Clone
            // returns.
            SerializedValues1 = other.serializedValues1_ != null ? other.SerializedValues1.Clone() : null;
        }

        [DebuggerNonUserCode]
        public GameContextObjectTagEnumListDataContract Clone() {
            return new GameContextObjectTagEnumListDataContract(this);
        }

        public const int SerializedValues1FieldNumber = 1;
        private FlattenedArray serializedValues1_;
        [DebuggerNonUserCode]
        public FlattenedArray SerializedValues1 {
            get { return serializedValues1_; }
            set {
                // Assigning null unsets the field.
                serializedValues1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as GameContextObjectTagEnumListDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(GameContextObjectTagEnumListDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Two instances with no array are equal, and a set FlattenedArray never equals an
            // unset one.
            if (!object.Equals(SerializedValues1, other.SerializedValues1)) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // With the field unset, the hash is the constant 1, shared by every empty instance.
            if (serializedValues1_ != null) hash ^= SerializedValues1.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output) {
            // With nothing set, nothing is written, so an empty instance serializes to zero bytes
            // and CalculateSize returns 0 to match.
            if (serializedValues1_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(SerializedValues1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (serializedValues1_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(SerializedValues1);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(GameContextObjectTagEnumListDataContract other) {
            if (other == null) {
                return;
            }
            // The other's array is merged in, not assigned, so this instance does not end up
            // holding the other's FlattenedArray object.
            if (other.serializedValues1_ != null) {
                if (serializedValues1_ == null) {
                    serializedValues1_ = new FlattenedArray();
                }
                SerializedValues1.MergeFrom(other.SerializedValues1);
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input) {
            uint tag;
            // A second field-1 entry merges into the first, and any other tag is skipped and
            // discarded.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 10:
                        if (serializedValues1_ == null) {
                            serializedValues1_ = new FlattenedArray();
                        }
                        input.ReadMessage(serializedValues1_);
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// This type has a NestedClass at field 1 and a string at field 2, the layout shared with the
    /// two types below. GUID1 is field 2 here, so its tag is 18, not the 34 used in
    /// SimGameContextDataContract.
    /// </summary>
    public sealed class PilotHandlerDataContract : IMessage<PilotHandlerDataContract>,
    IMessage, IEquatable<PilotHandlerDataContract>, IDeepCloneable<PilotHandlerDataContract>
    {
        private static readonly MessageParser<PilotHandlerDataContract> _parser = new MessageParser<PilotHandlerDataContract>(() => new PilotHandlerDataContract());

        [DebuggerNonUserCode]
        public static MessageParser<PilotHandlerDataContract> Parser {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor {
            // This type's descriptor is at position 505.
            get { return DataObjectsReflection.Descriptor.MessageTypes[505]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public PilotHandlerDataContract() {
        }

        [DebuggerNonUserCode]
        public PilotHandlerDataContract(PilotHandlerDataContract other) : this() {
            // The sub-message is copied through its own Clone, and the string is carried over as
            // is.
            SetTagEnums1 = other.setTagEnums1_ != null ? other.SetTagEnums1.Clone() : null;
            gUID1_ = other.gUID1_;
        }

        [DebuggerNonUserCode]
        public PilotHandlerDataContract Clone() {
            return new PilotHandlerDataContract(this);
        }

        /// <summary>
        /// Field 1 is written and read under tag 10, and field 2 under tag 18.
        /// </summary>
        public const int SetTagEnums1FieldNumber = 1;
        private NestedClass setTagEnums1_;
        [DebuggerNonUserCode]
        public NestedClass SetTagEnums1 {
            get { return setTagEnums1_; }
            set {
                setTagEnums1_ = value;
            }
        }
        public const int GUID1FieldNumber = 2;
        private string gUID1_ = "";
        [DebuggerNonUserCode]
        public string GUID1 {
            get { return gUID1_; }
            set {
                // Null is rejected, so GUID1 always holds a string, "" when unset.
                gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }

        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as PilotHandlerDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(PilotHandlerDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // A set and an unset SetTagEnums1 never compare equal, even if the set one is empty.
            if (!object.Equals(SetTagEnums1, other.SetTagEnums1)) return false;
            if (GUID1 != other.GUID1) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // Only fields that are set enter the XOR, matching the presence tests in WriteTo.
            if (setTagEnums1_ != null) hash ^= SetTagEnums1.GetHashCode();
            if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output) {
            if (setTagEnums1_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(SetTagEnums1);
            }
            // The string is written only when non-empty, after the sub-message, in field-number
            // order.
            if (GUID1.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(GUID1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (setTagEnums1_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(SetTagEnums1);
            }
            // The length prefix grows with the string. A 200-character ASCII GUID1 needs a
            // two-byte length varint, giving 1 + 2 + 200 = 203 bytes.
            if (GUID1.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(GUID1);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PilotHandlerDataContract other) {
            // Passing null is a no-op rather than an error.
            if (other == null) {
                return;
            }
            if (other.setTagEnums1_ != null) {
                if (setTagEnums1_ == null) {
                    setTagEnums1_ = new NestedClass();
                }
                SetTagEnums1.MergeFrom(other.SetTagEnums1);
            }
            // An empty GUID1 on the other instance leaves this one's value as it was.
            if (other.GUID1.Length != 0) {
                GUID1 = other.GUID1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input) {
            uint tag;
            // Tag 10 merges into any SetTagEnums1 already read, and tag 18 replaces GUID1; other
            // tags are skipped.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 10:
                        if (setTagEnums1_ == null) {
                            setTagEnums1_ = new NestedClass();
                        }
                        input.ReadMessage(setTagEnums1_);
                        break;
                    case 18:
                        GUID1 = input.ReadString();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// This type has the same two-field layout and tags as PilotHandlerDataContract; only the
    /// descriptor position differs.
    /// </summary>
    public sealed class MechDefHandlerDataContract : IMessage<MechDefHandlerDataContract>,
    IMessage, IEquatable<MechDefHandlerDataContract>, IDeepCloneable<MechDefHandlerDataContract>
    {
        private static readonly MessageParser<MechDefHandlerDataContract> _parser = new MessageParser<MechDefHandlerDataContract>(() => new MechDefHandlerDataContract());

        [DebuggerNonUserCode]
        public static MessageParser<MechDefHandlerDataContract> Parser {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor {
            // This type's descriptor is at position 506.
            get { return DataObjectsReflection.Descriptor.MessageTypes[506]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public MechDefHandlerDataContract() {
        }

        [DebuggerNonUserCode]
        public MechDefHandlerDataContract(MechDefHandlerDataContract other) : this() {
            // Clone duplicates the sub-message only when it is set, so null carries over as null.
            SetTagEnums1 = other.setTagEnums1_ != null ? other.SetTagEnums1.Clone() : null;
            gUID1_ = other.gUID1_;
        }

        [DebuggerNonUserCode]
        public MechDefHandlerDataContract Clone() {
            return new MechDefHandlerDataContract(this);
        }

        public const int SetTagEnums1FieldNumber = 1;
        private NestedClass setTagEnums1_;
        [DebuggerNonUserCode]
        public NestedClass SetTagEnums1 {
            get { return setTagEnums1_; }
            set {
                setTagEnums1_ = value;
            }
        }
        public const int GUID1FieldNumber = 2;
        private string gUID1_ = "";
        [DebuggerNonUserCode]
        public string GUID1 {
            get { return gUID1_; }
            set {
                // The string setter throws on null, so clear the field by assigning "".
                gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }

        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as MechDefHandlerDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(MechDefHandlerDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Equality needs both fields to match under the null-versus-instance rule and ordinal
            // string comparison.
            if (!object.Equals(SetTagEnums1, other.SetTagEnums1)) return false;
            if (GUID1 != other.GUID1) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // An unset sub-message and an empty GUID1 contribute nothing, leaving an empty
            // instance's hash at 1.
            if (setTagEnums1_ != null) hash ^= SetTagEnums1.GetHashCode();
            if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output) {
            // Tags 10 and 18 here must match the cases in MergeFrom(CodedInputStream) below.
            if (setTagEnums1_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(SetTagEnums1);
            }
            if (GUID1.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(GUID1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (setTagEnums1_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(SetTagEnums1);
            }
            // Skipping an empty GUID1 here mirrors WriteTo, which writes nothing for it.
            if (GUID1.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(GUID1);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(MechDefHandlerDataContract other) {
            if (other == null) {
                return;
            }
            if (other.setTagEnums1_ != null) {
                // A blank NestedClass is created before merging when this side has none.
                if (setTagEnums1_ == null) {
                    setTagEnums1_ = new NestedClass();
                }
                SetTagEnums1.MergeFrom(other.SetTagEnums1);
            }
            if (other.GUID1.Length != 0) {
                GUID1 = other.GUID1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input) {
            uint tag;
            // Parsing stops when ReadTag returns 0, and repeated field-1 entries accumulate by
            // merging.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 10:
                        if (setTagEnums1_ == null) {
                            setTagEnums1_ = new NestedClass();
                        }
                        input.ReadMessage(setTagEnums1_);
                        break;
                    case 18:
                        GUID1 = input.ReadString();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// This type repeats the handler layout once more, with a NestedClass at field 1 and a string
    /// at field 2.
    /// </summary>
    public sealed class StarSystemHandlerDataContract : IMessage<StarSystemHandlerDataContract>,
    IMessage, IEquatable<StarSystemHandlerDataContract>, IDeepCloneable<StarSystemHandlerDataContract>
    {
        private static readonly MessageParser<StarSystemHandlerDataContract> _parser = new MessageParser<StarSystemHandlerDataContract>(() => new StarSystemHandlerDataContract());

        [DebuggerNonUserCode]
        public static MessageParser<StarSystemHandlerDataContract> Parser {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor {
            // This type's descriptor is at position 507, the last of the five used in this group.
            get { return DataObjectsReflection.Descriptor.MessageTypes[507]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public StarSystemHandlerDataContract() {
        }

        [DebuggerNonUserCode]
        public StarSystemHandlerDataContract(StarSystemHandlerDataContract other) : this() {
            // Clone copies the sub-message and carries the string over as is, as in the other
            // handler types.
            SetTagEnums1 = other.setTagEnums1_ != null ? other.SetTagEnums1.Clone() : null;
            gUID1_ = other.gUID1_;
        }

        [DebuggerNonUserCode]
        public StarSystemHandlerDataContract Clone() {
            return new StarSystemHandlerDataContract(this);
        }

        public const int SetTagEnums1FieldNumber = 1;
        private NestedClass setTagEnums1_;
        [DebuggerNonUserCode]
        public NestedClass SetTagEnums1 {
            get { return setTagEnums1_; }
            set {
                setTagEnums1_ = value;
            }
        }
        public const int GUID1FieldNumber = 2;
        private string gUID1_ = "";
        [DebuggerNonUserCode]
        public string GUID1 {
            get { return gUID1_; }
            set {
                // Routing every assignment through CheckNotNull keeps GUID1 non-null for the
                // Length tests below.
                gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }

        }

        [DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as StarSystemHandlerDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(StarSystemHandlerDataContract other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // A null and an empty SetTagEnums1 differ, while a GUID1 of "" matches only another
            // "".
            if (!object.Equals(SetTagEnums1, other.SetTagEnums1)) return false;
            if (GUID1 != other.GUID1) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            // The XOR-based hash stays consistent with Equals because both skip the same unset
            // fields.
            if (setTagEnums1_ != null) hash ^= SetTagEnums1.GetHashCode();
            if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString() {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output) {
            if (setTagEnums1_ != null) {
                output.WriteRawTag(10);
                output.WriteMessage(SetTagEnums1);
            }
            // An empty string is not written, so a parsed copy gets the initial "" back.
            if (GUID1.Length != 0) {
                output.WriteRawTag(18);
                output.WriteString(GUID1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (setTagEnums1_ != null) {
                size += 1 + CodedOutputStream.ComputeMessageSize(SetTagEnums1);
            }
            // The size counts one tag byte plus the string's length prefix and UTF-8 bytes, added
            // only when non-empty.
            if (GUID1.Length != 0) {
                size += 1 + CodedOutputStream.ComputeStringSize(GUID1);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(StarSystemHandlerDataContract other) {
            // Merging with null does nothing; otherwise set fields of the other instance overwrite
            // or merge into this one.
            if (other == null) {
                return;
            }
            if (other.setTagEnums1_ != null) {
                if (setTagEnums1_ == null) {
                    setTagEnums1_ = new NestedClass();
                }
                SetTagEnums1.MergeFrom(other.SetTagEnums1);
            }
            if (other.GUID1.Length != 0) {
                GUID1 = other.GUID1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input) {
            uint tag;
            // Tag 10 merges into the existing sub-message, and tag 18 takes the last string seen.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    case 10:
                        if (setTagEnums1_ == null) {
                            setTagEnums1_ = new NestedClass();
                        }
                        input.ReadMessage(setTagEnums1_);
                        break;
                    case 18:
                        GUID1 = input.ReadString();
                        break;
                    default:
                        // Unrecognized tags are consumed and lost, since the type keeps no record
                        // of unknown fields.
                        input.SkipLastField();
                        break;
                }
            }
        }
    }
}
