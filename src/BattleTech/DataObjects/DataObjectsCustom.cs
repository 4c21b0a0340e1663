/*
 * Defines four protobuf message types for the BattleTech data objects, each an IMessage that reads
 * and writes the protobuf wire format itself. One carries a single double, one carries a movement
 * invocation with three strings, two ints, a bool and three nested messages, and two carry only an
 * int. For each type, the static Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree byte for byte, because the
 * size becomes the length prefix when the message is nested. Fields that hold their default value
 * are neither written nor merged, so a round trip cannot tell an unset field from one set to zero,
 * false or empty.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

	/// <summary>
	/// Wraps one double in field 1, encoded with the fixed 64-bit wire type, so it always costs 9
	/// bytes when present.
	/// </summary>
	public sealed class DateTimeSerializationFactoryDataContract : IMessage<DateTimeSerializationFactoryDataContract> {
		/// <summary>
		/// Shared parser whose factory makes a fresh empty instance for each parse, so parsing
		/// never mutates an existing message.
		/// </summary>
		private static readonly pb::MessageParser<DateTimeSerializationFactoryDataContract> _parser = new pb::MessageParser<DateTimeSerializationFactoryDataContract>(() => new DateTimeSerializationFactoryDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public DateTimeSerializationFactoryDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public DateTimeSerializationFactoryDataContract(DateTimeSerializationFactoryDataContract other) : this() {
			// A double is a value type, so this copy is independent of the source.
			timeStamp1_ = other.timeStamp1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<DateTimeSerializationFactoryDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			// Index 337 must match this message's position in the reflection descriptor's message
			// list; otherwise reflection-based tools such as ToString's JsonFormatter would read
			// this message through another type's descriptor.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[337]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public DateTimeSerializationFactoryDataContract Clone() {
			// Clone delegates to the copy constructor, so any new field must also be copied there
			// or clones will silently lose it.
			return new DateTimeSerializationFactoryDataContract(this);
		}
		
		public const int TimeStamp1FieldNumber = 1;
		private double timeStamp1_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public double TimeStamp1 {
			get { return timeStamp1_; }
			set {
				timeStamp1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			// The as cast turns null or any other type into null, which the typed Equals rejects.
			return Equals(other as DateTimeSerializationFactoryDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(DateTimeSerializationFactoryDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Uses the double != operator, so 0.0 and -0.0 count as equal, and a NaN timestamp
			// never equals another instance's NaN; only the reference check above makes an
			// instance equal to itself.
			if (TimeStamp1 != other.TimeStamp1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			int hash = 1;
			// Starts from 1 and XORs in only non-default fields, so instances that compare equal
			// while both holding 0 hash the same.
			if (TimeStamp1 != 0D) hash ^= TimeStamp1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(pb::CodedOutputStream output) {
			// Because -0.0 == 0D, negative zero is skipped as well and reads back as positive
			// zero.
			if (TimeStamp1 != 0D) {
				// Tag 9 is the field number shifted left three bits with wire type 1 (fixed
				// 64-bit): (1 << 3) | 1 = 9.
				output.WriteRawTag(9);
				output.WriteDouble(TimeStamp1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (TimeStamp1 != 0D) {
				// One tag byte plus eight fixed bytes, so a set timestamp adds exactly 9 whatever
				// its value.
				size += 1 + 8;
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(DateTimeSerializationFactoryDataContract other) {
			if (other == null) {
				return;
			}
			// A zero in other cannot overwrite a non-zero value here, since merging treats zero as
			// absent.
			if (other.TimeStamp1 != 0D) {
				TimeStamp1 = other.TimeStamp1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input or of the current nested-message limit,
			// which ends the loop.
			while ((tag = input.ReadTag()) != 0) {  switch(tag) {
				  default:
					// Unknown tags, including field 1 sent with a different wire type, are skipped
					// rather than rejected, so their data is dropped.
					input.SkipLastField();
					break;
				  case 9: {
					// If field 1 appears several times, the last value read wins.
					TimeStamp1 = input.ReadDouble();
					break;
				  }
				}
			}
		}
	}

	/// <summary>
	/// Describes one movement invocation with nine fields numbered 1 to 9. Fields 4 to 6 are nested
	/// messages that stay null until set or read, and the three strings default to empty, never
	/// null.
	/// </summary>
	public sealed class AbstractActorMovementInvocationDataContract : IMessage<AbstractActorMovementInvocationDataContract> {
		private static readonly pb::MessageParser<AbstractActorMovementInvocationDataContract> _parser = new pb::MessageParser<AbstractActorMovementInvocationDataContract>(() => new AbstractActorMovementInvocationDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public AbstractActorMovementInvocationDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public AbstractActorMovementInvocationDataContract(AbstractActorMovementInvocationDataContract other) : this() {
			messageIndex1_ = other.messageIndex1_;
			actorGUID1_ = other.actorGUID1_;
			abilityConsumesFiring1_ = other.abilityConsumesFiring1_;
			// Nested messages are deep-copied through their own Clone and null stays null, so
			// editing the clone's waypoints does not touch the source; the strings above are
			// shared because they are immutable.
			Waypoints1 = other.waypoints1_ != null ? other.Waypoints1.Clone() : null;
			MoveType1 = other.moveType1_ != null ? other.MoveType1.Clone() : null;
			FinalOrientation1 = other.finalOrientation1_ != null ? other.FinalOrientation1.Clone() : null;
			meleeTargetGUID1_ = other.meleeTargetGUID1_;
			randomSeed1_ = other.randomSeed1_;
			invocationID1_ = other.invocationID1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<AbstractActorMovementInvocationDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[338]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public AbstractActorMovementInvocationDataContract Clone() {
			// Goes through the copy constructor, so a field added to the type but not to that
			// constructor would be lost from clones.
			return new AbstractActorMovementInvocationDataContract(this);
		}

		public const int MessageIndex1FieldNumber = 1;
		private int messageIndex1_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int MessageIndex1 {
			get { return messageIndex1_; }
			set {
				messageIndex1_ = value;
			}
		}

		public const int ActorGUID1FieldNumber = 2;
		/// <summary>
		/// Initialized to empty so the Length checks in GetHashCode, WriteTo, CalculateSize and
		/// MergeFrom never meet null.
		/// </summary>
		private string actorGUID1_ = string.Empty;
		public const int AbilityConsumesFiring1FieldNumber = 3;
		private bool abilityConsumesFiring1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string ActorGUID1 {
			get { return actorGUID1_; }
			set {
				// CheckNotNull throws ArgumentNullException on null, which keeps the non-null
				// rule; to clear the string, assign string.Empty.
				actorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool AbilityConsumesFiring1 {
			get { return abilityConsumesFiring1_; }
			set {
				abilityConsumesFiring1_ = value;
			}
		}

		public const int Waypoints1FieldNumber = 4;
		/// <summary>
		/// Null means absent: it is left out of the output and the hash, unlike an empty
		/// FlattenedArray, which is written as tag 34 plus a zero length byte, 2 bytes in all.
		/// </summary>
		private global::BattleTech.DataObjects.FlattenedArray waypoints1_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.FlattenedArray Waypoints1 {
			get { return waypoints1_; }
			set {
				// The caller's instance is stored, not copied, so later changes through either
				// reference are shared.
				waypoints1_ = value;
			}
		}

		public const int MoveType1FieldNumber = 5;
		private global::BattleTech.DataObjects.EnumMember moveType1_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.EnumMember MoveType1 {
			get { return moveType1_; }
			set {
				moveType1_ = value;
			}
		}

		public const int FinalOrientation1FieldNumber = 6;
		private global::BattleTech.DataObjects.NestedClass finalOrientation1_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public global::BattleTech.DataObjects.NestedClass FinalOrientation1 {
			get { return finalOrientation1_; }
			set {
				finalOrientation1_ = value;
			}
		}

		public const int MeleeTargetGUID1FieldNumber = 7;
		private string meleeTargetGUID1_ = string.Empty;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string MeleeTargetGUID1 {
			get { return meleeTargetGUID1_; }
			set {
				meleeTargetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		public const int RandomSeed1FieldNumber = 8;
		private int randomSeed1_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int RandomSeed1 {
			get { return randomSeed1_; }
			set {
				randomSeed1_ = value;
			}
		}

		public const int InvocationID1FieldNumber = 9;
		private string invocationID1_ = string.Empty;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string InvocationID1 {
			get { return invocationID1_; }
			set {
				invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as AbstractActorMovementInvocationDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(AbstractActorMovementInvocationDataContract other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (MessageIndex1 != other.MessageIndex1) return false;
			// String != compares content ordinally, not references.
			if (ActorGUID1 != other.ActorGUID1) return false;
			if (AbilityConsumesFiring1 != other.AbilityConsumesFiring1) return false;
			// object.Equals treats two nulls as equal and one null as unequal before it calls the
			// nested type's Equals.
			if (!object.Equals(Waypoints1, other.Waypoints1)) return false;
			if (!object.Equals(MoveType1, other.MoveType1)) return false;
			if (!object.Equals(FinalOrientation1, other.FinalOrientation1)) return false;
			if (MeleeTargetGUID1 != other.MeleeTargetGUID1) return false;
			if (RandomSeed1 != other.RandomSeed1) return false;
			if (InvocationID1 != other.InvocationID1) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			int hash = 1;
			// Only non-default fields contribute, matching Equals, under which all-default
			// instances are equal.
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			if (ActorGUID1.Length != 0) hash ^= ActorGUID1.GetHashCode();
			if (AbilityConsumesFiring1 != false) hash ^= AbilityConsumesFiring1.GetHashCode();
			if (waypoints1_ != null) hash ^= Waypoints1.GetHashCode();
			if (moveType1_ != null) hash ^= MoveType1.GetHashCode();
			if (finalOrientation1_ != null) hash ^= FinalOrientation1.GetHashCode();
			if (MeleeTargetGUID1.Length != 0) hash ^= MeleeTargetGUID1.GetHashCode();
			if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
			if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(pb::CodedOutputStream output) {
			// Fields are written in ascending field-number order, and each tag is (field << 3) |
			// wire type: 8 is field 1 as a varint, 18 is field 2 length-delimited, and 24 is field
			// 3 as a varint.
			if (MessageIndex1 != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
			if (ActorGUID1.Length != 0) {
				output.WriteRawTag(18);
				output.WriteString(ActorGUID1);
			}
			if (AbilityConsumesFiring1 != false) {
				output.WriteRawTag(24);
				output.WriteBool(AbilityConsumesFiring1);
			}
			// Nested messages use wire type 2, so 34, 42 and 50 are fields 4, 5 and 6.
			// WriteMessage writes each as its tag plus a length prefix taken from the nested
			// message's CalculateSize.
			if (waypoints1_ != null) {
				output.WriteRawTag(34);
				output.WriteMessage(Waypoints1);
			}
			if (moveType1_ != null) {
				output.WriteRawTag(42);
				output.WriteMessage(MoveType1);
			}
			if (finalOrientation1_ != null) {
				output.WriteRawTag(50);
				output.WriteMessage(FinalOrientation1);
			}
			if (MeleeTargetGUID1.Length != 0) {
				output.WriteRawTag(58);
				output.WriteString(MeleeTargetGUID1);
			}
			if (RandomSeed1 != 0) {
				// 64 is field 8 as a varint; a negative seed is sign-extended to 10 bytes, so -1
				// costs 11 bytes with its tag.
				output.WriteRawTag(64);
				output.WriteInt32(RandomSeed1);
			}
			if (InvocationID1.Length != 0) {
				output.WriteRawTag(74);
				output.WriteString(InvocationID1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			// Must total exactly what WriteTo emits. For example, MessageIndex1 = 300 adds 1 + 2 =
			// 3 bytes because 300 needs two 7-bit varint groups, and ActorGUID1 = "abc" adds 1 +
			// (1 length byte + 3) = 5.
			int size = 0;
			if (MessageIndex1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
			}
			if (ActorGUID1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(ActorGUID1);
			}
			if (AbilityConsumesFiring1 != false) {
				// One tag byte plus one byte for the bool varint.
				size += 1 + 1;
			}
			if (waypoints1_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(Waypoints1);
			}
			if (moveType1_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(MoveType1);
			}
			if (finalOrientation1_ != null) {
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(FinalOrientation1);
			}
			if (MeleeTargetGUID1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(MeleeTargetGUID1);
			}
			if (RandomSeed1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
			}
			if (InvocationID1.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(AbstractActorMovementInvocationDataContract other) {
			if (other == null) {
				return;
			}
			if (other.MessageIndex1 != 0) {
				MessageIndex1 = other.MessageIndex1;
			}
			// Only non-empty strings overwrite, so merging can never clear ActorGUID1 back to
			// empty.
			if (other.ActorGUID1.Length != 0) {
				ActorGUID1 = other.ActorGUID1;
			}
			if (other.AbilityConsumesFiring1 != false) {
				AbilityConsumesFiring1 = other.AbilityConsumesFiring1;
			}
			// Nested fields merge rather than replace: fields already set here that are absent
			// from other survive.
			if (other.waypoints1_ != null) {
				// A new empty target is created, rather than storing other's instance, so this
				// message never shares a nested object with other.
				if (waypoints1_ == null) {
					waypoints1_ = new global::BattleTech.DataObjects.FlattenedArray();
				}
				Waypoints1.MergeFrom(other.Waypoints1);
			}
			if (other.moveType1_ != null) {
				if (moveType1_ == null) {
					moveType1_ = new global::BattleTech.DataObjects.EnumMember();
				}
				MoveType1.MergeFrom(other.MoveType1);
			}
			if (other.finalOrientation1_ != null) {
				if (finalOrientation1_ == null) {
					finalOrientation1_ = new global::BattleTech.DataObjects.NestedClass();
				}
				FinalOrientation1.MergeFrom(other.FinalOrientation1);
			}
			if (other.MeleeTargetGUID1.Length != 0) {
				MeleeTargetGUID1 = other.MeleeTargetGUID1;
			}
			if (other.RandomSeed1 != 0) {
				RandomSeed1 = other.RandomSeed1;
			}
			if (other.InvocationID1.Length != 0) {
				InvocationID1 = other.InvocationID1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// Stops when ReadTag returns 0 at the end of the input or nested limit.
			while ((tag = input.ReadTag()) != 0) {  switch(tag) {
				  default:
					input.SkipLastField();
					break;
				  case 8: {
					MessageIndex1 = input.ReadInt32();
					break;
				  }
				  case 18: {
					// Goes through the setter, so the string read passes CheckNotNull like any
					// assigned value.
					ActorGUID1 = input.ReadString();
					break;
				  }
				  case 24: {
					AbilityConsumesFiring1 = input.ReadBool();
					break;
				  }
				  case 34: {
					// A repeated field 4 in the stream merges into the instance already built
					// rather than replacing it, matching MergeFrom(other).
					if (waypoints1_ == null) {
						waypoints1_ = new global::BattleTech.DataObjects.FlattenedArray();
					}
					// ReadMessage reads the length prefix, limits reading to that many bytes and
					// merges them into waypoints1_.
					input.ReadMessage(waypoints1_);
					break;
				  }
				  case 42: {
					if (moveType1_ == null) {
						moveType1_ = new global::BattleTech.DataObjects.EnumMember();
					}
					input.ReadMessage(moveType1_);
					break;
				  }
				  case 50: {
					if (finalOrientation1_ == null) {
						finalOrientation1_ = new global::BattleTech.DataObjects.NestedClass();
					}
					input.ReadMessage(finalOrientation1_);
					break;
				  }
				  case 58: {
					MeleeTargetGUID1 = input.ReadString();
					break;
				  }
				  case 64: {
					RandomSeed1 = input.ReadInt32();
					break;
				  }
				  case 74: {
					InvocationID1 = input.ReadString();
					break;
				  }
				}
			}
		}
	}

	/// <summary>
	/// Carries one int in field 1. Its property is marked Obsolete, while the wire format, equality
	/// and hashing still use it.
	/// </summary>
	public sealed class ProfileLinkedMessageDataContract : IMessage<ProfileLinkedMessageDataContract> {
		private static readonly pb::MessageParser<ProfileLinkedMessageDataContract> _parser = new pb::MessageParser<ProfileLinkedMessageDataContract>(() => new ProfileLinkedMessageDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ProfileLinkedMessageDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ProfileLinkedMessageDataContract(ProfileLinkedMessageDataContract other) : this() {
			messageIndex1_ = other.messageIndex1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<ProfileLinkedMessageDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			// Index 339 must stay aligned with this type's position in the reflection descriptor's
			// message list.
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[339]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ProfileLinkedMessageDataContract Clone() {
			return new ProfileLinkedMessageDataContract(this);
		}

		public const int MessageIndex1FieldNumber = 1;
		private int messageIndex1_;

        /// <summary>
        /// Obsolete affects only compile-time use of the property; the field is still copied,
        /// compared, hashed, written and merged.
        /// </summary>
        [global::System.Obsolete]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int MessageIndex1 {
			get { return messageIndex1_; }
			set {
				messageIndex1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			return Equals(other as ProfileLinkedMessageDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(ProfileLinkedMessageDataContract other) {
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
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(pb::CodedOutputStream output) {
			if (MessageIndex1 != 0) {
				// Tag 8 is field 1 as a varint; zero writes nothing, so a default instance
				// serializes to zero bytes.
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (MessageIndex1 != 0) {
				// For example, MessageIndex1 = 5 needs one varint byte, for 1 + 1 = 2 bytes in
				// all.
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(ProfileLinkedMessageDataContract other) {
			if (other == null) {
				return;
			}
			if (other.MessageIndex1 != 0) {
				MessageIndex1 = other.MessageIndex1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {  switch(tag) {
				  default:
					// Skipping unknown tags lets this type read a payload that carries extra
					// fields, which it then drops.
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
	/// Uses the same single-int layout and rules as ProfileLinkedMessageDataContract but is a
	/// distinct type bound to descriptor index 340, so instances of the two are never Equal, even
	/// with the same value.
	/// </summary>
	public sealed class ProfileUpgradedMessageDataContract : IMessage<ProfileUpgradedMessageDataContract> {
		private static readonly pb::MessageParser<ProfileUpgradedMessageDataContract> _parser = new pb::MessageParser<ProfileUpgradedMessageDataContract>(() => new ProfileUpgradedMessageDataContract());

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ProfileUpgradedMessageDataContract() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ProfileUpgradedMessageDataContract(ProfileUpgradedMessageDataContract other) : this() {
			messageIndex1_ = other.messageIndex1_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<ProfileUpgradedMessageDataContract> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[340]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public ProfileUpgradedMessageDataContract Clone() {
			return new ProfileUpgradedMessageDataContract(this);
		}

		public const int MessageIndex1FieldNumber = 1;
		private int messageIndex1_;

        [global::System.Obsolete]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int MessageIndex1 {
			get { return messageIndex1_; }
			set {
				messageIndex1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			// The as cast yields null for any other type, including
			// ProfileLinkedMessageDataContract, so such objects compare unequal.
			return Equals(other as ProfileUpgradedMessageDataContract);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(ProfileUpgradedMessageDataContract other) {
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
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void WriteTo(pb::CodedOutputStream output) {
			if (MessageIndex1 != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
		}

		/// <summary>
		/// Returns 0 when MessageIndex1 is 0, matching WriteTo's empty output.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (MessageIndex1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(ProfileUpgradedMessageDataContract other) {
			if (other == null) {
				return;
			}
			if (other.MessageIndex1 != 0) {
				MessageIndex1 = other.MessageIndex1;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {  switch(tag) {
				  default:
					input.SkipLastField();
					break;
				  case 8: {
					// If tag 8 appears more than once, the last value read wins.
					MessageIndex1 = input.ReadInt32();
					break;
				  }
				}
			}
		}
	}
}
