/*
 * Defines two protobuf message classes whose objects serialize to the protobuf wire format and
 * deep-copy: one holds effect trigger and targeting settings, the other a statistic modification
 * with optional weapon and ammo filters. Both follow proto3 rules: a field equal to its default
 * (zero, false, empty string or null sub-message) is not written, does not count in the size or
 * hash, and does not overwrite anything when merged. Each class's WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) must agree on the same field numbers and tags, or parsed data will
 * not match what was written. Sub-messages are EnumMember objects, created on demand when merging
 * or reading.
 */
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;
namespace BattleTech.DataObjects
{
	/// <summary>
	/// Message with nine fields numbered 1 to 9, in the same order as the declarations below. The
	/// two EnumMember fields are sub-messages and the rest are scalars. The class is sealed, and
	/// all of its state lives in the private backing fields.
	/// </summary>
	public sealed class EffectTargetingDataDataContract : IMessage<EffectTargetingDataDataContract>, IDeepCloneable<EffectTargetingDataDataContract>
	{
		/// <summary>
		/// A single shared parser whose factory makes an empty instance, which the protobuf runtime
		/// then fills through MergeFrom(CodedInputStream).
		/// </summary>
		private static readonly MessageParser<EffectTargetingDataDataContract> _parser = new MessageParser<EffectTargetingDataDataContract>(() => new EffectTargetingDataDataContract());

		public static MessageParser<EffectTargetingDataDataContract> Parser
		{
			get { return _parser; }
		}

		public static MessageDescriptor Descriptor
		{
			// Looks up this message's descriptor by its index in the generated reflection class's
			// message list, so the index has to match that list's order.
			get { return DataObjectsReflection.Descriptor.MessageTypes[621]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		/// <summary>
		/// Each field number is encoded into the wire tag as (number &lt;&lt; 3) | wireType. Field
		/// 1 is length-delimited (wire type 2), which gives the tag 10 used in WriteTo and
		/// MergeFrom.
		/// </summary>
		public const int EffectTriggerType1FieldNumber = 1;
		/// <summary>
		/// A null value means the field is absent. Equals, GetHashCode, WriteTo and CalculateSize
		/// all test for null before using it.
		/// </summary>
		private EnumMember effectTriggerType1_;

		public EnumMember EffectTriggerType1
		{
			get { return effectTriggerType1_; }
			set { effectTriggerType1_ = value; }
		}

		public const int TriggerLimit1FieldNumber = 2;
		private int triggerLimit1_;

		public int TriggerLimit1
		{
			get { return triggerLimit1_; }
			set { triggerLimit1_ = value; }
		}

		public const int ExtendDurationOnTrigger1FieldNumber = 3;
		private int extendDurationOnTrigger1_;

		public int ExtendDurationOnTrigger1
		{
			get { return extendDurationOnTrigger1_; }
			set { extendDurationOnTrigger1_ = value; }
		}

		public const int EffectTargetType1FieldNumber = 4;
		private EnumMember effectTargetType1_;

		public EnumMember EffectTargetType1
		{
			get { return effectTargetType1_; }
			set { effectTargetType1_ = value; }
		}

		public const int Range1FieldNumber = 5;
		private float range1_;

		public float Range1
		{
			get { return range1_; }
			set { range1_ = value; }
		}

		public const int ForcePathRebuild1FieldNumber = 6;
		private bool forcePathRebuild1_;

		public bool ForcePathRebuild1
		{
			get { return forcePathRebuild1_; }
			set { forcePathRebuild1_ = value; }
		}

		public const int ForceVisRebuild1FieldNumber = 7;
		private bool forceVisRebuild1_;

		public bool ForceVisRebuild1
		{
			get { return forceVisRebuild1_; }
			set { forceVisRebuild1_ = value; }
		}

		public const int ShowInTargetPreview1FieldNumber = 8;
		private bool showInTargetPreview1_;

		public bool ShowInTargetPreview1
		{
			get { return showInTargetPreview1_; }
			set { showInTargetPreview1_ = value; }
		}

		public const int ShowInStatusPanel1FieldNumber = 9;
		private bool showInStatusPanel1_;

		public bool ShowInStatusPanel1
		{
			get { return showInStatusPanel1_; }
			set { showInStatusPanel1_ = value; }
		}

		public EffectTargetingDataDataContract()
		{
		}

		/// <summary>
		/// Copy constructor used by Clone. Scalars are copied by value, and each non-null
		/// EnumMember is replaced with its own Clone(), so the copy does not share sub-message
		/// instances with the source.
		/// </summary>
		public EffectTargetingDataDataContract(EffectTargetingDataDataContract other)
			: this()
		{
			// A null sub-message stays null in the copy, which keeps the field absent there too.
			effectTriggerType1_ = ((other.effectTriggerType1_ != null) ? other.EffectTriggerType1.Clone() : null);
			triggerLimit1_ = other.triggerLimit1_;
			extendDurationOnTrigger1_ = other.extendDurationOnTrigger1_;
			effectTargetType1_ = ((other.effectTargetType1_ != null) ? other.EffectTargetType1.Clone() : null);
			range1_ = other.range1_;
			forcePathRebuild1_ = other.forcePathRebuild1_;
			forceVisRebuild1_ = other.forceVisRebuild1_;
			showInTargetPreview1_ = other.showInTargetPreview1_;
			showInStatusPanel1_ = other.showInStatusPanel1_;
		}

		public EffectTargetingDataDataContract Clone()
		{
			return new EffectTargetingDataDataContract(this);
		}

		/// <summary>
		/// Any object that is not this exact type, including null, becomes null through the `as`
		/// cast and compares unequal.
		/// </summary>
		public override bool Equals(object other)
		{
			return Equals(other as EffectTargetingDataDataContract);
		}

		/// <summary>
		/// Compares every field. Reference equality is a shortcut, and object.Equals handles the
		/// case where one or both sub-messages are null.
		/// </summary>
		public bool Equals(EffectTargetingDataDataContract other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (!object.Equals(EffectTriggerType1, other.EffectTriggerType1))
			{
				return false;
			}
			if (TriggerLimit1 != other.TriggerLimit1)
			{
				return false;
			}
			if (ExtendDurationOnTrigger1 != other.ExtendDurationOnTrigger1)
			{
				return false;
			}
			if (!object.Equals(EffectTargetType1, other.EffectTargetType1))
			{
				return false;
			}
			// Floats are compared exactly, so 0.1f and a value that differs by one bit count as
			// different messages.
			if (Range1 != other.Range1)
			{
				return false;
			}
			if (ForcePathRebuild1 != other.ForcePathRebuild1)
			{
				return false;
			}
			if (ForceVisRebuild1 != other.ForceVisRebuild1)
			{
				return false;
			}
			if (ShowInTargetPreview1 != other.ShowInTargetPreview1)
			{
				return false;
			}
			if (ShowInStatusPanel1 != other.ShowInStatusPanel1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Starts at 1 and XORs in the hash of each non-default field, so default fields add
		/// nothing. Two messages that are equal by Equals therefore get the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			int num = 1;
			if (effectTriggerType1_ != null)
			{
				num ^= EffectTriggerType1.GetHashCode();
			}
			// Zero is skipped because it is the proto3 default. Any field number that is unset and
			// set to 0 give the same result here.
			if (TriggerLimit1 != 0)
			{
				num ^= TriggerLimit1.GetHashCode();
			}
			if (ExtendDurationOnTrigger1 != 0)
			{
				num ^= ExtendDurationOnTrigger1.GetHashCode();
			}
			if (effectTargetType1_ != null)
			{
				num ^= EffectTargetType1.GetHashCode();
			}
			if (Range1 != 0f)
			{
				num ^= Range1.GetHashCode();
			}
			if (ForcePathRebuild1)
			{
				num ^= ForcePathRebuild1.GetHashCode();
			}
			if (ForceVisRebuild1)
			{
				num ^= ForceVisRebuild1.GetHashCode();
			}
			if (ShowInTargetPreview1)
			{
				num ^= ShowInTargetPreview1.GetHashCode();
			}
			if (ShowInStatusPanel1)
			{
				num ^= ShowInStatusPanel1.GetHashCode();
			}
			return num;
		}

		/// <summary>
		/// Produces the JSON diagnostic form of the message, which the protobuf library builds
		/// through the descriptor above.
		/// </summary>
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		/// <summary>
		/// Writes the fields in ascending field-number order, each as a one-byte tag followed by
		/// its payload. Fields at their default value are left out completely.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (effectTriggerType1_ != null)
			{
				// Tag 10 is field 1, length-delimited. WriteMessage writes the sub-message's
				// length prefix and then its bytes.
				output.WriteRawTag(10);
				output.WriteMessage(EffectTriggerType1);
			}
			if (TriggerLimit1 != 0)
			{
				// Tag 16 is field 2 as a varint, (2 << 3) | 0. A negative value is still written
				// as a ten-byte varint.
				output.WriteRawTag(16);
				output.WriteInt32(TriggerLimit1);
			}
			if (ExtendDurationOnTrigger1 != 0)
			{
				output.WriteRawTag(24);
				output.WriteInt32(ExtendDurationOnTrigger1);
			}
			if (effectTargetType1_ != null)
			{
				output.WriteRawTag(34);
				output.WriteMessage(EffectTargetType1);
			}
			if (Range1 != 0f)
			{
				// Tag 45 is field 5 with wire type 5, a fixed 32-bit value, (5 << 3) | 5. It is
				// followed by the 4 float bytes.
				output.WriteRawTag(45);
				output.WriteFloat(Range1);
			}
			if (ForcePathRebuild1)
			{
				// Booleans use varint tags, for example 48 = (6 << 3) | 0. They are only written
				// when true, so false is never sent.
				output.WriteRawTag(48);
				output.WriteBool(ForcePathRebuild1);
			}
			if (ForceVisRebuild1)
			{
				output.WriteRawTag(56);
				output.WriteBool(ForceVisRebuild1);
			}
			if (ShowInTargetPreview1)
			{
				output.WriteRawTag(64);
				output.WriteBool(ShowInTargetPreview1);
			}
			if (ShowInStatusPanel1)
			{
				output.WriteRawTag(72);
				output.WriteBool(ShowInStatusPanel1);
			}
		}

		/// <summary>
		/// Returns the exact byte count that WriteTo will produce, so any change to the written
		/// fields must be made here as well. Each leading 1 counts the one-byte tag, because every
		/// tag here is below 128.
		/// </summary>
		public int CalculateSize()
		{
			int num = 0;
			if (effectTriggerType1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(EffectTriggerType1);
			}
			if (TriggerLimit1 != 0)
			{
				// For example, TriggerLimit1 = 3 costs 1 + 1 = 2 bytes, while 300 needs a two-byte
				// varint and costs 1 + 2 = 3.
				num += 1 + CodedOutputStream.ComputeInt32Size(TriggerLimit1);
			}
			if (ExtendDurationOnTrigger1 != 0)
			{
				num += 1 + CodedOutputStream.ComputeInt32Size(ExtendDurationOnTrigger1);
			}
			if (effectTargetType1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(EffectTargetType1);
			}
			if (Range1 != 0f)
			{
				// 1 tag byte plus the 4 bytes of a fixed float.
				num += 5;
			}
			if (ForcePathRebuild1)
			{
				// 1 tag byte plus the single varint byte that encodes true.
				num += 2;
			}
			if (ForceVisRebuild1)
			{
				num += 2;
			}
			if (ShowInTargetPreview1)
			{
				num += 2;
			}
			if (ShowInStatusPanel1)
			{
				num += 2;
			}
			return num;
		}

		/// <summary>
		/// Merges in proto3 style. Non-default scalars from other overwrite the values here, and
		/// sub-messages are merged field by field instead of being replaced. A null other does
		/// nothing.
		/// </summary>
		public void MergeFrom(EffectTargetingDataDataContract other)
		{
			if (other == null)
			{
				return;
			}
			if (other.effectTriggerType1_ != null)
			{
				// An empty EnumMember is created first so that other's sub-message merges into a
				// fresh instance and is not shared by reference.
				if (effectTriggerType1_ == null)
				{
					effectTriggerType1_ = new EnumMember();
				}
				EffectTriggerType1.MergeFrom(other.EffectTriggerType1);
			}
			// Because zero is skipped, merging can never reset a non-zero value back to 0. The
			// same holds for false booleans and a Range1 of 0.
			if (other.TriggerLimit1 != 0)
			{
				TriggerLimit1 = other.TriggerLimit1;
			}
			if (other.ExtendDurationOnTrigger1 != 0)
			{
				ExtendDurationOnTrigger1 = other.ExtendDurationOnTrigger1;
			}
			if (other.effectTargetType1_ != null)
			{
				if (effectTargetType1_ == null)
				{
					effectTargetType1_ = new EnumMember();
				}
				EffectTargetType1.MergeFrom(other.EffectTargetType1);
			}
			if (other.Range1 != 0f)
			{
				Range1 = other.Range1;
			}
			if (other.ForcePathRebuild1)
			{
				ForcePathRebuild1 = other.ForcePathRebuild1;
			}
			if (other.ForceVisRebuild1)
			{
				ForceVisRebuild1 = other.ForceVisRebuild1;
			}
			if (other.ShowInTargetPreview1)
			{
				ShowInTargetPreview1 = other.ShowInTargetPreview1;
			}
			if (other.ShowInStatusPanel1)
			{
				ShowInStatusPanel1 = other.ShowInStatusPanel1;
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0 at the end of the input and dispatches on the full
		/// tag value. If a field appears more than once, the last scalar value wins, and
		/// sub-messages are merged cumulatively.
		/// </summary>
		public void MergeFrom(CodedInputStream input)
		{
			uint num;
			while ((num = input.ReadTag()) != 0)
			{
				switch (num)
				{
				// Unknown tags, including a known field number sent with an unexpected wire type,
				// are skipped. This lets data with extra fields parse without error.
				default:
					input.SkipLastField();
					break;
				// The sub-message is created only if it is missing, so repeated occurrences merge
				// into the same instance.
				case 10u:
					if (effectTriggerType1_ == null)
					{
						effectTriggerType1_ = new EnumMember();
					}
					input.ReadMessage(effectTriggerType1_);
					break;
				case 16u:
					TriggerLimit1 = input.ReadInt32();
					break;
				case 24u:
					ExtendDurationOnTrigger1 = input.ReadInt32();
					break;
				case 34u:
					if (effectTargetType1_ == null)
					{
						effectTargetType1_ = new EnumMember();
					}
					input.ReadMessage(effectTargetType1_);
					break;
				// Tag 45 reads a 4-byte float. A float sent under a different wire type falls to
				// the default branch and is skipped.
				case 45u:
					Range1 = input.ReadFloat();
					break;
				case 48u:
					ForcePathRebuild1 = input.ReadBool();
					break;
				case 56u:
					ForceVisRebuild1 = input.ReadBool();
					break;
				case 64u:
					ShowInTargetPreview1 = input.ReadBool();
					break;
				case 72u:
					ShowInStatusPanel1 = input.ReadBool();
					break;
				}
			}
		}
	}

    /// <summary>
    /// Message with eleven fields. Three are non-null strings, two are booleans and six are
    /// optional EnumMember sub-messages. Serialization runs in field-number order 1 to 11, not in
    /// the order the members are declared.
    /// </summary>
    public sealed class StatisticEffectDataDataContract : IMessage<StatisticEffectDataDataContract>, IDeepCloneable<StatisticEffectDataDataContract>
    {
        /// <summary>
        /// These constants are not in field-number order. For the wire order, look at the tags in
        /// WriteTo, which run 8, 16, 26 and so on up to 90.
        /// </summary>
        public const int AdditionalRules1FieldNumber = 6;
        public const int AppliesEachTick1FieldNumber = 1;
        public const int EffectsPersistAfterDestruction1FieldNumber = 2;
        public const int ModType1FieldNumber = 5;
        public const int ModValue1FieldNumber = 4;
        public const int StatName1FieldNumber = 3;
        public const int TargetAmmoCategory1FieldNumber = 10;
        public const int TargetCollection1FieldNumber = 7;
        public const int TargetWeaponCategory1FieldNumber = 8;
        public const int TargetWeaponSubType1FieldNumber = 11;
        public const int TargetWeaponType1FieldNumber = 9;

        private bool appliesEachTick1_;
        private bool effectsPersistAfterDestruction1_;
        private EnumMember additionalRules1_;
        private EnumMember targetCollection1_;
        private EnumMember targetWeaponCategory1_;
        private EnumMember targetWeaponType1_;
        private EnumMember targetAmmoCategory1_;
        private EnumMember targetWeaponSubType1_;
        /// <summary>
        /// Strings start as empty instead of null, and the setters reject null. Every length check
        /// below therefore relies on these fields never being null.
        /// </summary>
        private string statName1_ = string.Empty;
        private string modValue1_ = string.Empty;
        private string modType1_ = string.Empty;

        /// <summary>
        /// Unlike the string properties, the EnumMember setters accept null, and null marks the
        /// field as absent.
        /// </summary>
        public EnumMember AdditionalRules1
        {
            get
            {
                return this.additionalRules1_;
            }
            set
            {
                this.additionalRules1_ = value;
            }
        }

        public bool AppliesEachTick1
        {
            get
            {
                return this.appliesEachTick1_;
            }
            set
            {
                this.appliesEachTick1_ = value;
            }
        }

        public bool EffectsPersistAfterDestruction1
        {
            get
            {
                return this.effectsPersistAfterDestruction1_;
            }
            set
            {
                this.effectsPersistAfterDestruction1_ = value;
            }
        }

        public string ModType1
        {
            get
            {
                return this.modType1_;
            }
            set
            {
                // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null. To clear
                // the field, assign string.Empty instead.
                this.modType1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        public string ModValue1
        {
            get
            {
                return this.modValue1_;
            }
            set
            {
                this.modValue1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        public string StatName1
        {
            get
            {
                return this.statName1_;
            }
            set
            {
                this.statName1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        public EnumMember TargetAmmoCategory1
        {
            get
            {
                return this.targetAmmoCategory1_;
            }
            set
            {
                this.targetAmmoCategory1_ = value;
            }
        }

        public EnumMember TargetCollection1
        {
            get
            {
                return this.targetCollection1_;
            }
            set
            {
                this.targetCollection1_ = value;
            }
        }

        public EnumMember TargetWeaponCategory1
        {
            get
            {
                return this.targetWeaponCategory1_;
            }
            set
            {
                this.targetWeaponCategory1_ = value;
            }
        }

        public EnumMember TargetWeaponSubType1
        {
            get
            {
                return this.targetWeaponSubType1_;
            }
            set
            {
                this.targetWeaponSubType1_ = value;
            }
        }

        public EnumMember TargetWeaponType1
        {
            get
            {
                return this.targetWeaponType1_;
            }
            set
            {
                this.targetWeaponType1_ = value;
            }
        }

        /// <summary>
        /// Auto-property initialised once with a factory that makes an empty instance for the
        /// protobuf runtime to fill.
        /// </summary>
        [DebuggerNonUserCode]
        public static MessageParser<StatisticEffectDataDataContract> Parser { get; } = new MessageParser<StatisticEffectDataDataContract>(() => new StatisticEffectDataDataContract());

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            [DebuggerNonUserCode]
            get
            {
                // Index 622 in the generated message list comes right after the targeting
                // message's 621. It has to stay in step with that list.
                return DataObjectsReflection.Descriptor.MessageTypes[622];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            [DebuggerNonUserCode]
            get
            {
                return StatisticEffectDataDataContract.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public StatisticEffectDataDataContract()
        {
        }

        /// <summary>
        /// Copy constructor used by Clone. Booleans and strings are assigned directly, which is
        /// enough because .NET strings are immutable. Each non-null EnumMember is replaced with its
        /// own Clone().
        /// </summary>
        [DebuggerNonUserCode]
        public StatisticEffectDataDataContract(StatisticEffectDataDataContract other)
            : this()
        {
            this.appliesEachTick1_ = other.appliesEachTick1_;
            this.effectsPersistAfterDestruction1_ = other.effectsPersistAfterDestruction1_;
            this.statName1_ = other.statName1_;
            this.modValue1_ = other.modValue1_;
            this.modType1_ = other.modType1_;
            // Assigning through the property setter is equivalent to assigning the backing field
            // here, because the EnumMember setters do no checks.
            this.AdditionalRules1 = other.additionalRules1_ != null ? other.AdditionalRules1.Clone() : (EnumMember)null;
            this.TargetCollection1 = other.targetCollection1_ != null ? other.TargetCollection1.Clone() : (EnumMember)null;
            this.TargetWeaponCategory1 = other.targetWeaponCategory1_ != null ? other.TargetWeaponCategory1.Clone() : (EnumMember)null;
            this.TargetWeaponType1 = other.targetWeaponType1_ != null ? other.TargetWeaponType1.Clone() : (EnumMember)null;
            this.TargetAmmoCategory1 = other.targetAmmoCategory1_ != null ? other.TargetAmmoCategory1.Clone() : (EnumMember)null;
            this.TargetWeaponSubType1 = other.targetWeaponSubType1_ != null ? other.TargetWeaponSubType1.Clone() : (EnumMember)null;
        }

        [DebuggerNonUserCode]
        public StatisticEffectDataDataContract Clone()
        {
            return new StatisticEffectDataDataContract(this);
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as StatisticEffectDataDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(StatisticEffectDataDataContract other)
        {
            if (other == null)
                return false;
            if (other == this)
                return true;
            // A single chained condition that returns false as soon as any field differs. Strings
            // are compared by value with !=, and sub-messages are compared with object.Equals,
            // which treats null on both sides as equal.
            if (this.AppliesEachTick1 != other.AppliesEachTick1 || this.EffectsPersistAfterDestruction1 != other.EffectsPersistAfterDestruction1 || (this.StatName1 != other.StatName1 || this.ModValue1 != other.ModValue1) || (this.ModType1 != other.ModType1 || !object.Equals((object)this.AdditionalRules1, (object)other.AdditionalRules1) || (!object.Equals((object)this.TargetCollection1, (object)other.TargetCollection1) || !object.Equals((object)this.TargetWeaponCategory1, (object)other.TargetWeaponCategory1))) || (!object.Equals((object)this.TargetWeaponType1, (object)other.TargetWeaponType1) || !object.Equals((object)this.TargetAmmoCategory1, (object)other.TargetAmmoCategory1) || !object.Equals((object)this.TargetWeaponSubType1, (object)other.TargetWeaponSubType1)))
                return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int num = 1;
            if (this.AppliesEachTick1)
                num ^= this.AppliesEachTick1.GetHashCode();
            if (this.EffectsPersistAfterDestruction1)
                num ^= this.EffectsPersistAfterDestruction1.GetHashCode();
            // An empty string is the default and adds nothing to the hash. This matches WriteTo,
            // where an empty string is also not written.
            if (this.StatName1.Length != 0)
                num ^= this.StatName1.GetHashCode();
            if (this.ModValue1.Length != 0)
                num ^= this.ModValue1.GetHashCode();
            if (this.ModType1.Length != 0)
                num ^= this.ModType1.GetHashCode();
            if (this.additionalRules1_ != null)
                num ^= this.AdditionalRules1.GetHashCode();
            if (this.targetCollection1_ != null)
                num ^= this.TargetCollection1.GetHashCode();
            if (this.targetWeaponCategory1_ != null)
                num ^= this.TargetWeaponCategory1.GetHashCode();
            if (this.targetWeaponType1_ != null)
                num ^= this.TargetWeaponType1.GetHashCode();
            if (this.targetAmmoCategory1_ != null)
                num ^= this.TargetAmmoCategory1.GetHashCode();
            if (this.targetWeaponSubType1_ != null)
                num ^= this.TargetWeaponSubType1.GetHashCode();
            return num;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString((IMessage)this);
        }

        /// <summary>
        /// Writes booleans first (fields 1 and 2), then the three strings as length-delimited
        /// values, then the six sub-messages (fields 6 to 11). Each is preceded by a one-byte tag.
        /// </summary>
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            if (this.AppliesEachTick1)
            {
                output.WriteRawTag((byte)8);
                output.WriteBool(this.AppliesEachTick1);
            }
            if (this.EffectsPersistAfterDestruction1)
            {
                output.WriteRawTag((byte)16);
                output.WriteBool(this.EffectsPersistAfterDestruction1);
            }
            if (this.StatName1.Length != 0)
            {
                // Tag 26 is field 3, length-delimited, (3 << 3) | 2. WriteString writes the UTF-8
                // byte length followed by the bytes.
                output.WriteRawTag((byte)26);
                output.WriteString(this.StatName1);
            }
            if (this.ModValue1.Length != 0)
            {
                output.WriteRawTag((byte)34);
                output.WriteString(this.ModValue1);
            }
            if (this.ModType1.Length != 0)
            {
                output.WriteRawTag((byte)42);
                output.WriteString(this.ModType1);
            }
            if (this.additionalRules1_ != null)
            {
                output.WriteRawTag((byte)50);
                output.WriteMessage((IMessage)this.AdditionalRules1);
            }
            if (this.targetCollection1_ != null)
            {
                output.WriteRawTag((byte)58);
                output.WriteMessage((IMessage)this.TargetCollection1);
            }
            if (this.targetWeaponCategory1_ != null)
            {
                output.WriteRawTag((byte)66);
                output.WriteMessage((IMessage)this.TargetWeaponCategory1);
            }
            if (this.targetWeaponType1_ != null)
            {
                output.WriteRawTag((byte)74);
                output.WriteMessage((IMessage)this.TargetWeaponType1);
            }
            if (this.targetAmmoCategory1_ != null)
            {
                output.WriteRawTag((byte)82);
                output.WriteMessage((IMessage)this.TargetAmmoCategory1);
            }
            // This early return takes the place of a final if-block. Any field added after this
            // one must not be placed below the return, or it will be skipped whenever the
            // sub-message is null.
            if (this.targetWeaponSubType1_ == null)
                return;
            output.WriteRawTag((byte)90);
            output.WriteMessage((IMessage)this.TargetWeaponSubType1);
        }

        /// <summary>
        /// Has to mirror WriteTo exactly, since the protobuf runtime uses it to size buffers and
        /// length prefixes.
        /// </summary>
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int num = 0;
            if (this.AppliesEachTick1)
                num += 2;
            if (this.EffectsPersistAfterDestruction1)
                num += 2;
            // For example, StatName1 = "Armor" gives 5 UTF-8 bytes plus a one-byte length, so
            // ComputeStringSize returns 6 and the total is 1 + 6 = 7.
            if (this.StatName1.Length != 0)
                num += 1 + CodedOutputStream.ComputeStringSize(this.StatName1);
            if (this.ModValue1.Length != 0)
                num += 1 + CodedOutputStream.ComputeStringSize(this.ModValue1);
            if (this.ModType1.Length != 0)
                num += 1 + CodedOutputStream.ComputeStringSize(this.ModType1);
            if (this.additionalRules1_ != null)
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.AdditionalRules1);
            if (this.targetCollection1_ != null)
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.TargetCollection1);
            if (this.targetWeaponCategory1_ != null)
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.TargetWeaponCategory1);
            if (this.targetWeaponType1_ != null)
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.TargetWeaponType1);
            if (this.targetAmmoCategory1_ != null)
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.TargetAmmoCategory1);
            if (this.targetWeaponSubType1_ != null)
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.TargetWeaponSubType1);
            return num;
        }

        /// <summary>
        /// Overwrites only with non-default values from other. Empty strings and false booleans in
        /// other leave this message unchanged, and sub-messages merge into new or existing
        /// instances.
        /// </summary>
        [DebuggerNonUserCode]
        public void MergeFrom(StatisticEffectDataDataContract other)
        {
            if (other == null)
                return;
            if (other.AppliesEachTick1)
                this.AppliesEachTick1 = other.AppliesEachTick1;
            if (other.EffectsPersistAfterDestruction1)
                this.EffectsPersistAfterDestruction1 = other.EffectsPersistAfterDestruction1;
            // Going through the property runs CheckNotNull again. That check always passes here
            // because the source strings are never null.
            if (other.StatName1.Length != 0)
                this.StatName1 = other.StatName1;
            if (other.ModValue1.Length != 0)
                this.ModValue1 = other.ModValue1;
            if (other.ModType1.Length != 0)
                this.ModType1 = other.ModType1;
            if (other.additionalRules1_ != null)
            {
                if (this.additionalRules1_ == null)
                    this.additionalRules1_ = new EnumMember();
                this.AdditionalRules1.MergeFrom(other.AdditionalRules1);
            }
            if (other.targetCollection1_ != null)
            {
                if (this.targetCollection1_ == null)
                    this.targetCollection1_ = new EnumMember();
                this.TargetCollection1.MergeFrom(other.TargetCollection1);
            }
            if (other.targetWeaponCategory1_ != null)
            {
                if (this.targetWeaponCategory1_ == null)
                    this.targetWeaponCategory1_ = new EnumMember();
                this.TargetWeaponCategory1.MergeFrom(other.TargetWeaponCategory1);
            }
            if (other.targetWeaponType1_ != null)
            {
                if (this.targetWeaponType1_ == null)
                    this.targetWeaponType1_ = new EnumMember();
                this.TargetWeaponType1.MergeFrom(other.TargetWeaponType1);
            }
            if (other.targetAmmoCategory1_ != null)
            {
                if (this.targetAmmoCategory1_ == null)
                    this.targetAmmoCategory1_ = new EnumMember();
                this.TargetAmmoCategory1.MergeFrom(other.TargetAmmoCategory1);
            }
            // An early return used in place of a final if-block. A new field merged after this
            // point would be skipped whenever other's subtype is null.
            if (other.targetWeaponSubType1_ == null)
                return;
            if (this.targetWeaponSubType1_ == null)
                this.targetWeaponSubType1_ = new EnumMember();
            this.TargetWeaponSubType1.MergeFrom(other.TargetWeaponSubType1);
        }

        /// <summary>
        /// Parses until ReadTag returns 0. Each recognised tag sets or merges its field, and
        /// `continue` goes on to the next tag.
        /// </summary>
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0U)
            {
                switch (num)
                {
                    case 8:
                        this.AppliesEachTick1 = input.ReadBool();
                        continue;
                    case 16:
                        this.EffectsPersistAfterDestruction1 = input.ReadBool();
                        continue;
                    case 26:
                        // Reading through the StatName1 setter keeps the non-null rule. A repeated
                        // occurrence of the tag replaces the earlier string.
                        this.StatName1 = input.ReadString();
                        continue;
                    case 34:
                        this.ModValue1 = input.ReadString();
                        continue;
                    case 42:
                        this.ModType1 = input.ReadString();
                        continue;
                    case 50:
                        // The sub-message is created on the first occurrence, and later
                        // occurrences of tag 50 merge into the same instance.
                        if (this.additionalRules1_ == null)
                            this.additionalRules1_ = new EnumMember();
                        input.ReadMessage((IMessage)this.additionalRules1_);
                        continue;
                    case 58:
                        if (this.targetCollection1_ == null)
                            this.targetCollection1_ = new EnumMember();
                        input.ReadMessage((IMessage)this.targetCollection1_);
                        continue;
                    case 66:
                        if (this.targetWeaponCategory1_ == null)
                            this.targetWeaponCategory1_ = new EnumMember();
                        input.ReadMessage((IMessage)this.targetWeaponCategory1_);
                        continue;
                    case 74:
                        if (this.targetWeaponType1_ == null)
                            this.targetWeaponType1_ = new EnumMember();
                        input.ReadMessage((IMessage)this.targetWeaponType1_);
                        continue;
                    case 82:
                        if (this.targetAmmoCategory1_ == null)
                            this.targetAmmoCategory1_ = new EnumMember();
                        input.ReadMessage((IMessage)this.targetAmmoCategory1_);
                        continue;
                    case 90:
                        if (this.targetWeaponSubType1_ == null)
                            this.targetWeaponSubType1_ = new EnumMember();
                        input.ReadMessage((IMessage)this.targetWeaponSubType1_);
                        continue;
                    // Unrecognised tags and wire types are skipped instead of failing the parse.
                    default:
                        input.SkipLastField();
                        continue;
                }
            }
        }
    }
}
