/*
 * Defines four protobuf message classes in the BattleTech.DataObjects namespace, each holding some
 * of: an int index, string identifiers, a nested EnumMember message and a float. Bytes come in
 * through the static Parser, which creates an empty instance and fills it with
 * MergeFrom(CodedInputStream). Data goes out through WriteTo, and CalculateSize must predict
 * exactly how many bytes WriteTo produces. Clone uses the copy constructor, and MergeFrom(other)
 * copies onto an existing instance only the fields that differ from their defaults. Each class
 * gets its descriptor from a fixed position in the shared DataObjectsReflection descriptor list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

	#region Messages

	/// <summary>
	/// Message with an int and two strings. A field holding its default (0 or "") is left out of
	/// the output entirely, so an all-default instance serializes to zero bytes.
	/// </summary>
	public sealed class CameraFocusCompleteDataContract : global::Google.Protobuf.IMessage<CameraFocusCompleteDataContract>, global::Google.Protobuf.IMessage, global::System.IEquatable<CameraFocusCompleteDataContract>, global::Google.Protobuf.IDeepCloneable<CameraFocusCompleteDataContract> {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public CameraFocusCompleteDataContract() {
		}
		/// <summary>
		/// Copy constructor behind Clone. The fields are copied directly; strings are immutable, so
		/// sharing them still gives the clone independent state.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public CameraFocusCompleteDataContract(CameraFocusCompleteDataContract other) : this() {
			messageIndex1_ = other.messageIndex1_;
			actingObjectGuid1_ = other.actingObjectGuid1_;
			affectedObjectGuid1_ = other.affectedObjectGuid1_;
		}

		/// <summary>
		/// ParseFrom on this parser builds an instance through the factory in _parser, then fills
		/// it via MergeFrom(CodedInputStream).
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.MessageParser<CameraFocusCompleteDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Position 353 must match where this message sits in the DataObjectsReflection
			// descriptor's message list, or reflection and JSON formatting would describe the
			// wrong type; the following classes use 354, 355 and 356.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[353]; }
		}

		/// <summary>
		/// Explicit interface member, so code holding only an IMessage reaches the same static
		/// descriptor.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public CameraFocusCompleteDataContract Clone() {
			return new CameraFocusCompleteDataContract(this);
		}

		/// <summary>Field number for the "MessageIndex1" field.</summary>
		public const int MessageIndex1FieldNumber = 1;
		/// <summary>
		/// A value of 0 is treated as unset: it is skipped by WriteTo, CalculateSize, GetHashCode
		/// and MergeFrom(other).
		/// </summary>
		private int messageIndex1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int MessageIndex1 {
			get { return messageIndex1_; }
			set {
				messageIndex1_ = value;
			}
		}

		/// <summary>Field number for the "ActingObjectGuid1" field.</summary>
		public const int ActingObjectGuid1FieldNumber = 2;
		/// <summary>
		/// Strings start as "" rather than null, and the setter's CheckNotNull throws
		/// ArgumentNullException on null, so the later Length checks never see null.
		/// </summary>
		private string actingObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string ActingObjectGuid1 {
			get { return actingObjectGuid1_; }
			set {
				actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
		public const int AffectedObjectGuid1FieldNumber = 3;
		private string affectedObjectGuid1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string AffectedObjectGuid1 {
			get { return affectedObjectGuid1_; }
			set {
				affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as CameraFocusCompleteDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(CameraFocusCompleteDataContract other) {
			// A null argument gives false and the same reference gives true; otherwise every field
			// is compared, with strings compared by value.
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (MessageIndex1 != other.MessageIndex1) return false;
			if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
			if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			// Starts at 1 and XORs in the hash of each non-default field. For example,
			// MessageIndex1 = 5 with both strings empty gives 1 ^ 5 = 4, since an int hashes to
			// its own value.
			int hash = 1;
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
			if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Each raw tag is (field number &lt;&lt; 3) | wire type. 8 is field 1 as a varint, 18 is
		/// field 2 as length-delimited and 26 is field 3 as length-delimited. Fields are written in
		/// ascending field number.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
			if (MessageIndex1 != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
			if (ActingObjectGuid1.Length != 0) {
				output.WriteRawTag(18);
				output.WriteString(ActingObjectGuid1);
			}
			if (AffectedObjectGuid1.Length != 0) {
				output.WriteRawTag(26);
				output.WriteString(AffectedObjectGuid1);
			}
		}

		/// <summary>
		/// Must agree byte for byte with WriteTo. Each tag takes one byte because field numbers up
		/// to 15 fit in one. For example, MessageIndex1 = 300 needs a two-byte varint, giving 3; a
		/// negative int32 takes 10 bytes, giving 11.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (MessageIndex1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
			}
			if (ActingObjectGuid1.Length != 0) {
				// ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example,
				// "abc" gives 1 tag + 1 length + 3 = 5.
				size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
			}
			if (AffectedObjectGuid1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(CameraFocusCompleteDataContract other) {
			// A null source is a no-op. Only non-default fields overwrite, so a merge can never
			// reset a field back to 0 or "".
			if (other == null) {
				return;
			}
			if (other.MessageIndex1 != 0) {
				MessageIndex1 = other.MessageIndex1;
			}
			if (other.ActingObjectGuid1.Length != 0) {
				ActingObjectGuid1 = other.ActingObjectGuid1;
			}
			if (other.AffectedObjectGuid1.Length != 0) {
				AffectedObjectGuid1 = other.AffectedObjectGuid1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop. Unrecognized tags
			// are skipped instead of failing the parse. If a field appears more than once, the
			// last value wins.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						MessageIndex1 = input.ReadInt32();
						break;
					}
					case 18: {
						ActingObjectGuid1 = input.ReadString();
						break;
					}
					case 26: {
						AffectedObjectGuid1 = input.ReadString();
						break;
					}
				}
			}
		}

		/// <summary>
		/// The factory returns a fresh empty instance for each parse, so parsed messages never
		/// share state.
		/// </summary>
		private static readonly pb::MessageParser<CameraFocusCompleteDataContract> _parser = new pb::MessageParser<CameraFocusCompleteDataContract>(() => new CameraFocusCompleteDataContract());
	}

	/// <summary>
	/// Single-field message using the same encoding rules as above: an index of 0 produces an empty
	/// byte array that parses back to an equal instance.
	/// </summary>
	public sealed class SimStarSystemChangedMessageDataContract : global::Google.Protobuf.IMessage<SimStarSystemChangedMessageDataContract>, global::Google.Protobuf.IMessage, global::System.IEquatable<SimStarSystemChangedMessageDataContract>, global::Google.Protobuf.IDeepCloneable<SimStarSystemChangedMessageDataContract> {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SimStarSystemChangedMessageDataContract() {
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SimStarSystemChangedMessageDataContract(SimStarSystemChangedMessageDataContract other) : this() {
			messageIndex1_ = other.messageIndex1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.MessageParser<SimStarSystemChangedMessageDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Position 354 in the shared descriptor list.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[354]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SimStarSystemChangedMessageDataContract Clone() {
			return new SimStarSystemChangedMessageDataContract(this);
		}

		/// <summary>Field number for the "MessageIndex1" field.</summary>
		public const int MessageIndex1FieldNumber = 1;
		private int messageIndex1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int MessageIndex1 {
			get { return messageIndex1_; }
			set {
				messageIndex1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as SimStarSystemChangedMessageDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(SimStarSystemChangedMessageDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (MessageIndex1 != other.MessageIndex1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			int hash = 1;
			// With MessageIndex1 = 0 the hash stays 1, the same as for a freshly constructed
			// instance.
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
			// Tag 8 marks field 1 as a varint. Nothing is written when the value is 0.
			if (MessageIndex1 != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (MessageIndex1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(SimStarSystemChangedMessageDataContract other) {
			if (other == null) {
				return;
			}
			// Only a non-zero index overwrites this instance's value.
			if (other.MessageIndex1 != 0) {
				MessageIndex1 = other.MessageIndex1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// Any tag other than 8 is skipped, so input carrying extra fields still parses and
			// keeps only the index.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						MessageIndex1 = input.ReadInt32();
						break;
					}
				}
			}
		}

		private static readonly pb::MessageParser<SimStarSystemChangedMessageDataContract> _parser = new pb::MessageParser<SimStarSystemChangedMessageDataContract>(() => new SimStarSystemChangedMessageDataContract());
	}

	/// <summary>
	/// Same shape as the previous class but a distinct type with its own descriptor. Equal indexes
	/// encode to identical bytes, so the bytes alone do not show which of the two types wrote them;
	/// the reader must choose the parser.
	/// </summary>
	public sealed class SimGameCameraTransitionCompleteMessageDataContract : global::Google.Protobuf.IMessage<SimGameCameraTransitionCompleteMessageDataContract>, global::Google.Protobuf.IMessage, global::System.IEquatable<SimGameCameraTransitionCompleteMessageDataContract>, global::Google.Protobuf.IDeepCloneable<SimGameCameraTransitionCompleteMessageDataContract> {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SimGameCameraTransitionCompleteMessageDataContract() {
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SimGameCameraTransitionCompleteMessageDataContract(SimGameCameraTransitionCompleteMessageDataContract other) : this() {
			messageIndex1_ = other.messageIndex1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.MessageParser<SimGameCameraTransitionCompleteMessageDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Position 355 in the shared descriptor list.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[355]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SimGameCameraTransitionCompleteMessageDataContract Clone() {
			return new SimGameCameraTransitionCompleteMessageDataContract(this);
		}

		/// <summary>Field number for the "MessageIndex1" field.</summary>
		public const int MessageIndex1FieldNumber = 1;
		private int messageIndex1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int MessageIndex1 {
			get { return messageIndex1_; }
			set {
				messageIndex1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as SimGameCameraTransitionCompleteMessageDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(SimGameCameraTransitionCompleteMessageDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Equality depends only on the index, so two instances with the same index are
			// interchangeable.
			if (MessageIndex1 != other.MessageIndex1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			int hash = 1;
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
			if (MessageIndex1 != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (MessageIndex1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(SimGameCameraTransitionCompleteMessageDataContract other) {
			if (other == null) {
				return;
			}
			// A zero index in the source leaves the current value unchanged.
			if (other.MessageIndex1 != 0) {
				MessageIndex1 = other.MessageIndex1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// The loop reads until ReadTag returns 0. A repeated tag 8 replaces the earlier value.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						MessageIndex1 = input.ReadInt32();
						break;
					}
				}
			}
		}

		private static readonly pb::MessageParser<SimGameCameraTransitionCompleteMessageDataContract> _parser = new pb::MessageParser<SimGameCameraTransitionCompleteMessageDataContract>(() => new SimGameCameraTransitionCompleteMessageDataContract());
	}

	/// <summary>
	/// Four-field message: an int, a nested EnumMember, a string and a float. The nested message is
	/// the only field that can be null, and null means absent.
	/// </summary>
	public sealed class DebugModifyStatMessageDataContract : global::Google.Protobuf.IMessage<DebugModifyStatMessageDataContract>, global::Google.Protobuf.IMessage, global::System.IEquatable<DebugModifyStatMessageDataContract>, global::Google.Protobuf.IDeepCloneable<DebugModifyStatMessageDataContract> {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public DebugModifyStatMessageDataContract() {
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public DebugModifyStatMessageDataContract(DebugModifyStatMessageDataContract other) : this() {
			messageIndex1_ = other.messageIndex1_;
			// The nested EnumMember is deep-cloned, so changing the copy's Stat1 does not affect
			// the source. A null Stat1 stays null.
			Stat1 = other.stat1_ != null ? other.Stat1.Clone() : null;
			gUID1_ = other.gUID1_;
			amount1_ = other.amount1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.MessageParser<DebugModifyStatMessageDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[356]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public DebugModifyStatMessageDataContract Clone() {
			return new DebugModifyStatMessageDataContract(this);
		}

		/// <summary>Field number for the "MessageIndex1" field.</summary>
		public const int MessageIndex1FieldNumber = 1;
		private int messageIndex1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int MessageIndex1 {
			get { return messageIndex1_; }
			set {
				messageIndex1_ = value;
			}
		}

		/// <summary>Field number for the "Stat1" field.</summary>
		public const int Stat1FieldNumber = 2;
		/// <summary>
		/// Unlike the string fields there is no null check here: assigning null marks the field
		/// absent, and it is then skipped on write.
		/// </summary>
		private global::BattleTech.DataObjects.EnumMember stat1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.EnumMember Stat1 {
			get { return stat1_; }
			set {
				stat1_ = value;
			}
		}

		/// <summary>Field number for the "GUID1" field.</summary>
		public const int GUID1FieldNumber = 3;
		/// <summary>
		/// Same non-null contract as the other string fields: setting null throws, and "" means
		/// unset.
		/// </summary>
		private string gUID1_ = "";
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string GUID1 {
			get { return gUID1_; }
			set {
				gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>Field number for the "Amount1" field.</summary>
		public const int Amount1FieldNumber = 4;
		/// <summary>
		/// A value of 0F counts as unset and is not written or merged.
		/// </summary>
		private float amount1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public float Amount1 {
			get { return amount1_; }
			set {
				amount1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as DebugModifyStatMessageDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(DebugModifyStatMessageDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (MessageIndex1 != other.MessageIndex1) return false;
			// object.Equals returns true when both values are null and false when only one is;
			// otherwise it delegates to EnumMember's Equals.
			if (!object.Equals(Stat1, other.Stat1)) return false;
			if (GUID1 != other.GUID1) return false;
			if (Amount1 != other.Amount1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			int hash = 1;
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			// Presence is tested on the field rather than on a default value, so even an empty but
			// non-null Stat1 changes the hash.
			if (stat1_ != null) hash ^= Stat1.GetHashCode();
			if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
			if (Amount1 != 0F) hash ^= Amount1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
			if (MessageIndex1 != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
			// WriteMessage writes a length prefix followed by the nested bytes. A non-null but
			// empty Stat1 still writes tag 18 and a zero length, so its presence survives a round
			// trip.
			if (stat1_ != null) {
				output.WriteRawTag(18);
				output.WriteMessage(Stat1);
			}
			if (GUID1.Length != 0) {
				output.WriteRawTag(26);
				output.WriteString(GUID1);
			}
			if (Amount1 != 0F) {
				// Tag 37 is field 4 with wire type 5, a fixed 32-bit value, so the float always
				// takes four bytes.
				output.WriteRawTag(37);
				output.WriteFloat(Amount1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (MessageIndex1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
			}
			if (stat1_ != null) {
				// ComputeMessageSize includes the nested message's own length prefix along with
				// its body.
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Stat1);
			}
			if (GUID1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
			}
			if (Amount1 != 0F) {
				// One tag byte plus four fixed bytes, whatever the float's value; for example,
				// Amount1 = 2.5F adds 5.
				size += 1 + 4;
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(DebugModifyStatMessageDataContract other) {
			if (other == null) {
				return;
			}
			if (other.MessageIndex1 != 0) {
				MessageIndex1 = other.MessageIndex1;
			}
			// The nested message is merged, not replaced. A missing Stat1 is created first, then
			// only the source's set fields are copied into it, so fields already present here and
			// absent in the source remain.
			if (other.stat1_ != null) {
				if (stat1_ == null) {
					stat1_ = new global::BattleTech.DataObjects.EnumMember();
				}
				Stat1.MergeFrom(other.Stat1);
			}
			if (other.GUID1.Length != 0) {
				GUID1 = other.GUID1;
			}
			if (other.Amount1 != 0F) {
				Amount1 = other.Amount1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						MessageIndex1 = input.ReadInt32();
						break;
					}
					case 18: {
						// The existing stat1_ is reused, so if tag 18 appears twice, both
						// occurrences merge into one EnumMember instead of the second replacing
						// the first.
						if (stat1_ == null) {
							stat1_ = new global::BattleTech.DataObjects.EnumMember();
						}
						input.ReadMessage(stat1_);
						break;
					}
					case 26: {
						// The string read here is passed through the GUID1 setter, so it goes
						// through the same null check as direct assignment.
						GUID1 = input.ReadString();
						break;
					}
					// Wire type 5 pairs with ReadFloat, which consumes exactly four bytes.
					case 37: {
						Amount1 = input.ReadFloat();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Static parser for this type. Its factory starts each parse with Stat1 null, so the field
		/// stays absent unless tag 18 appears.
		/// </summary>
		private static readonly pb::MessageParser<DebugModifyStatMessageDataContract> _parser = new pb::MessageParser<DebugModifyStatMessageDataContract>(() => new DebugModifyStatMessageDataContract());
	}

	#endregion
}
