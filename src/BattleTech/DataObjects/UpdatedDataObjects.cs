/*
 * Defines two protobuf message classes that carry definition data to and from the protobuf binary
 * wire format through Google.Protobuf. Each class keeps its values in private backing fields that
 * hold proto3 defaults: empty string, zero, false, or null for a nested message. Each serializing,
 * hashing and merging method skips a field that holds its default. WriteTo and CalculateSize must
 * test the same conditions so that the computed size matches the bytes written.
 * MergeFrom(CodedInputStream) reverses WriteTo by switching on the same tag values, and the
 * library's parser fills a fresh instance through it. Clone, Equals and GetHashCode let callers
 * copy and compare instances field by field.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
namespace BattleTech.DataObjects
{
    /// <summary>
    /// Holds seven fields numbered 1 to 7. Every field number is below 16, so each wire tag fits in
    /// one byte, which is why every size term in CalculateSize adds exactly 1 for the tag.
    /// </summary>
    public sealed class PilotableActorDefDataContract : IMessage<PilotableActorDefDataContract>, IMessage, IEquatable<PilotableActorDefDataContract>, IDeepCloneable<PilotableActorDefDataContract>
    {
        /// <summary>
        /// Shared parser whose factory hands the library a fresh empty instance, which it then
        /// fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly MessageParser<PilotableActorDefDataContract> _parser = new MessageParser<PilotableActorDefDataContract>(() => new PilotableActorDefDataContract());
        /// <summary>
        /// Each FieldNumber constant is the number encoded in the wire tag, where tag = (field
        /// number &lt;&lt; 3) | wire type. For example, field 1 as a length-delimited string (wire
        /// type 2) gives 1*8+2 = 10, the value WriteTo and MergeFrom use.
        /// </summary>
        public const int ChassisID1FieldNumber = 1;
        /// <summary>
        /// String fields start as string.Empty, never null, so the Length checks elsewhere cannot
        /// throw. The setters keep this invariant by rejecting null.
        /// </summary>
        private string chassisID1_ = string.Empty;
        public const int BattleValue1FieldNumber = 2;
        private int battleValue1_;
        public const int Version1FieldNumber = 3;
        private int version1_;
        public const int Description1FieldNumber = 4;
        /// <summary>
        /// A null nested message means the field is absent. It is then not written, not counted in
        /// the size, not hashed, and MergeFrom creates it on demand.
        /// </summary>
        private NestedClass description1_ = null;
        public const int HeraldryID1FieldNumber = 5;
        private string heraldryID1_ = string.Empty;
        public const int GUID1FieldNumber = 6;
        private string gUID1_ = string.Empty;
        public const int PaintTextureID1FieldNumber = 7;
        private string paintTextureID1_ = string.Empty;

        [DebuggerNonUserCode]
        public PilotableActorDefDataContract()
        {
        }

        [DebuggerNonUserCode]
        public PilotableActorDefDataContract(PilotableActorDefDataContract other) : this()
        {
            // Strings and ints are immutable, so copying them directly is enough. Only the nested
            // message needs separate handling.
            this.chassisID1_ = other.chassisID1_;
            this.battleValue1_ = other.battleValue1_;
            this.version1_ = other.version1_;
            // Tests the backing field and, when it is present, stores the result of the nested
            // object's Clone instead of the same reference. Null stays null.
            this.Description1 = other.description1_ != null ? other.Description1.Clone() : null;
            this.heraldryID1_ = other.heraldryID1_;
            this.gUID1_ = other.gUID1_;
            this.paintTextureID1_ = other.paintTextureID1_;
        }

        [DebuggerNonUserCode]
        public static MessageParser<PilotableActorDefDataContract> Parser
        {
            get
            {
                return PilotableActorDefDataContract._parser;
            }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Index into the generated file descriptor's message list. It must match this
                // message's position there, or reflection and the JSON output of ToString would
                // describe the wrong message.
                return DataObjectsReflection.Descriptor.MessageTypes[366];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return PilotableActorDefDataContract.Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public PilotableActorDefDataContract Clone()
        {
            // Delegates to the copy constructor, so scalar and string values are copied and the
            // nested message goes through its own Clone.
            return new PilotableActorDefDataContract(this);
        }

        [DebuggerNonUserCode]
        public string ChassisID1
        {
            get
            {
                return this.chassisID1_;
            }
            set
            {
                // CheckNotNull throws ArgumentNullException on null, keeping the empty-string
                // default that WriteTo, CalculateSize, GetHashCode and MergeFrom rely on when they
                // read Length.
                this.chassisID1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public int BattleValue1
        {
            get
            {
                return this.battleValue1_;
            }
            set
            {
                this.battleValue1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public int Version1
        {
            get
            {
                return this.version1_;
            }
            set
            {
                this.version1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public NestedClass Description1
        {
            get
            {
                return this.description1_;
            }
            set
            {
                // Accepts null, which clears the field. Unlike the string setters, there is no
                // null check here.
                this.description1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public string HeraldryID1
        {
            get
            {
                return this.heraldryID1_;
            }
            set
            {
                this.heraldryID1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public string GUID1
        {
            get
            {
                return this.gUID1_;
            }
            set
            {
                this.gUID1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public string PaintTextureID1
        {
            get
            {
                return this.paintTextureID1_;
            }
            set
            {
                this.paintTextureID1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            // The as-cast yields null for null or for any other type, and the typed overload
            // returns false for null.
            return this.Equals(other as PilotableActorDefDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(PilotableActorDefDataContract other)
        {
            if (object.ReferenceEquals((object)other, (object)null))
            {
                return false;
            }
            // Same instance shortcut; skips the field-by-field comparison.
            if (object.ReferenceEquals((object)other, (object)this))
            {
                return true;
            }
            // String != compares text by value (ordinal), so two distinct instances holding equal
            // strings still compare equal.
            if (this.ChassisID1 != other.ChassisID1)
            {
                return false;
            }
            if (this.BattleValue1 != other.BattleValue1)
            {
                return false;
            }
            if (this.Version1 != other.Version1)
            {
                return false;
            }
            // object.Equals treats two nulls as equal and otherwise calls the nested type's
            // Equals. An absent nested message therefore equals only another absent one, not an
            // empty instance.
            if (!object.Equals((object)this.Description1, (object)other.Description1))
            {
                return false;
            }
            if (this.HeraldryID1 != other.HeraldryID1)
            {
                return false;
            }
            if (this.GUID1 != other.GUID1)
            {
                return false;
            }
            if (this.PaintTextureID1 != other.PaintTextureID1)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each non-default field, so defaults contribute
            // nothing. Equal messages therefore hash equal. For example, an instance with only
            // BattleValue1 = 5 hashes to 1 ^ 5 = 4, since Int32.GetHashCode returns the value
            // itself.
            int num = 1;
            if (this.ChassisID1.Length != 0)
            {
                num ^= this.ChassisID1.GetHashCode();
            }
            if (this.BattleValue1 != 0)
            {
                num ^= this.BattleValue1.GetHashCode();
            }
            if (this.Version1 != 0)
            {
                num ^= this.Version1.GetHashCode();
            }
            if (this.description1_ != null)
            {
                num ^= this.Description1.GetHashCode();
            }
            if (this.HeraldryID1.Length != 0)
            {
                num ^= this.HeraldryID1.GetHashCode();
            }
            if (this.GUID1.Length != 0)
            {
                num ^= this.GUID1.GetHashCode();
            }
            if (this.PaintTextureID1.Length != 0)
            {
                num ^= this.PaintTextureID1.GetHashCode();
            }
            return num;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Renders the message as diagnostic JSON built from the descriptor.
            return JsonFormatter.ToDiagnosticString((IMessage)this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Writes fields in ascending field-number order and skips every default, as proto3
            // does. A reader treats any missing field as its default, so nothing is lost.
            if (this.ChassisID1.Length != 0)
            {
                // Tag 10 = field 1, wire type 2 (length-delimited). WriteString then writes the
                // UTF-8 byte count as a varint, followed by the bytes.
                output.WriteRawTag((byte)10);
                output.WriteString(this.ChassisID1);
            }
            if (this.BattleValue1 != 0)
            {
                // Tag 16 = field 2, wire type 0 (varint).
                output.WriteRawTag((byte)16);
                output.WriteInt32(this.BattleValue1);
            }
            if (this.Version1 != 0)
            {
                // Tag 24 = field 3, varint.
                output.WriteRawTag((byte)24);
                output.WriteInt32(this.Version1);
            }
            if (this.description1_ != null)
            {
                // Tag 34 = field 4, length-delimited. WriteMessage writes the nested message's
                // size and then its bytes.
                output.WriteRawTag(34);
                output.WriteMessage((IMessage)this.Description1);
            }
            if (this.HeraldryID1.Length != 0)
            {
                // Tags 42, 50 and 58 are fields 5, 6 and 7, each a length-delimited string.
                output.WriteRawTag((byte)42);
                output.WriteString(this.HeraldryID1);
            }
            if (this.GUID1.Length != 0)
            {
                output.WriteRawTag((byte)50);
                output.WriteString(this.GUID1);
            }
            if (this.PaintTextureID1.Length != 0)
            {
                output.WriteRawTag((byte)58);
                output.WriteString(this.PaintTextureID1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Mirrors WriteTo condition for condition. If the two disagree, a parent writing this
            // message as a nested field would emit a wrong length prefix. Each term is 1 tag byte
            // plus the encoded value.
            int num = 0;
            if (this.ChassisID1.Length != 0)
            {
                // ComputeStringSize counts the length prefix plus the UTF-8 bytes. ChassisID1 =
                // "abc" gives 1 + 3 = 4, so this line adds 5.
                num += 1 + CodedOutputStream.ComputeStringSize(this.ChassisID1);
            }
            if (this.BattleValue1 != 0)
            {
                // A non-negative int32 varint takes 1 to 5 bytes, but a negative value is
                // sign-extended to 10 bytes. BattleValue1 = 300 adds 1 + 2 = 3.
                num += 1 + CodedOutputStream.ComputeInt32Size(this.BattleValue1);
            }
            if (this.Version1 != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(this.Version1);
            }
            if (this.description1_ != null)
            {
                // ComputeMessageSize already includes the nested message's own length prefix.
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.Description1);
            }
            if (this.HeraldryID1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.HeraldryID1);
            }
            if (this.GUID1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.GUID1);
            }
            if (this.PaintTextureID1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.PaintTextureID1);
            }
            return num;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(PilotableActorDefDataContract other)
        {
            // Merging null is a no-op.
            if (other == null)
            {
                return;
            }
            // Only non-default values overwrite, so a merge can set fields but never reset one to
            // empty or zero. To clear a field, assign it directly.
            if (other.ChassisID1.Length != 0)
            {
                this.ChassisID1 = other.ChassisID1;
            }
            if (other.BattleValue1 != 0)
            {
                this.BattleValue1 = other.BattleValue1;
            }
            if (other.Version1 != 0)
            {
                this.Version1 = other.Version1;
            }
            if (other.description1_ != null)
            {
                // The nested message is merged into the existing instance rather than replaced, so
                // its fields set only on this side survive. An empty instance is created first
                // when this side has none.
                if (this.description1_ == null)
                {
                    this.description1_ = new NestedClass();
                }
                this.Description1.MergeFrom(other.Description1);
            }
            if (other.HeraldryID1.Length != 0)
            {
                this.HeraldryID1 = other.HeraldryID1;
            }
            if (other.GUID1.Length != 0)
            {
                this.GUID1 = other.GUID1;
            }
            if (other.PaintTextureID1.Length != 0)
            {
                this.PaintTextureID1 = other.PaintTextureID1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            // Reads tags until ReadTag returns 0, which marks the end of the input or of the
            // current nested message's length limit.
            uint num;
            while ((num = input.ReadTag()) != 0U)
            {
                switch (num)
                {
                    // Unknown tags are skipped and discarded, including a known field number sent
                    // with a different wire type (which yields a different tag value). They are
                    // not kept for re-serialization.
                    default:
                        input.SkipLastField();
                        break;
                    case 10u:
                        // A scalar field seen twice is overwritten, so the last occurrence in the
                        // stream wins.
                        this.ChassisID1 = input.ReadString();
                        break;
                    case 16u:
                        this.BattleValue1 = input.ReadInt32();
                        break;
                    case 24u:
                        this.Version1 = input.ReadInt32();
                        break;
                    case 34u:
                        // Repeated occurrences of field 4 merge into the same nested instance
                        // instead of replacing it, following protobuf's rule for embedded
                        // messages.
                        if (this.description1_ == null)
                        {
                            this.description1_ = new NestedClass();
                        }
                        input.ReadMessage((IMessage)this.description1_);
                        break;
                    case 42u:
                        this.HeraldryID1 = input.ReadString();
                        break;
                    case 50u:
                        this.GUID1 = input.ReadString();
                        break;
                    case 58u:
                        this.PaintTextureID1 = input.ReadString();
                        break;
                }
            }
        }
    }
}
namespace BattleTech.DataObjects
{
    /// <summary>
    /// Holds twelve fields numbered 1 to 12: one NestedClass, four EnumMember messages, strings,
    /// two ints, a float and a bool. Every tag still fits in one byte. All public properties carry
    /// Obsolete, so outside code using them compiles with a warning, while the serialization
    /// methods still read and write every field.
    /// </summary>
    public sealed class AmmunitionBoxDefDataContract : IMessage<AmmunitionBoxDefDataContract>, IMessage, IEquatable<AmmunitionBoxDefDataContract>, IDeepCloneable<AmmunitionBoxDefDataContract>
    {
        /// <summary>
        /// Shared parser that starts each parse from an empty instance.
        /// </summary>
        private static readonly MessageParser<AmmunitionBoxDefDataContract> _parser = new MessageParser<AmmunitionBoxDefDataContract>(() => new AmmunitionBoxDefDataContract());
        public const int Description1FieldNumber = 1;
        private NestedClass description1_ = null;
        public const int ComponentType1FieldNumber = 2;
        private EnumMember componentType1_ = null;
        public const int ComponentSubType1FieldNumber = 3;
        private EnumMember componentSubType1_ = null;
        public const int PrefabIdentifier1FieldNumber = 4;
        private string prefabIdentifier1_ = string.Empty;
        public const int BattleValue1FieldNumber = 5;
        private int battleValue1_;
        public const int InventorySize1FieldNumber = 6;
        private int inventorySize1_;
        public const int Tonnage1FieldNumber = 7;
        /// <summary>
        /// A float goes on the wire as four fixed bytes (wire type 5), not as a varint.
        /// </summary>
        private float tonnage1_;
        public const int AllowedLocations1FieldNumber = 8;
        private EnumMember allowedLocations1_ = null;
        public const int DisallowedLocations1FieldNumber = 9;
        private EnumMember disallowedLocations1_ = null;
        public const int CriticalComponent1FieldNumber = 10;
        /// <summary>
        /// False is the default and is never written.
        /// </summary>
        private bool criticalComponent1_;
        public const int BonusValueA1FieldNumber = 11;
        private string bonusValueA1_ = string.Empty;
        public const int BonusValueB1FieldNumber = 12;
        private string bonusValueB1_ = string.Empty;
        [DebuggerNonUserCode]
        public AmmunitionBoxDefDataContract()
        {
        }
        [DebuggerNonUserCode]
        public AmmunitionBoxDefDataContract(AmmunitionBoxDefDataContract other) : this()
        {
            // Each of the five nested message fields gets the result of its own Clone when present
            // and stays null otherwise. Strings and scalars are copied directly.
            this.Description1 = other.description1_ != null ? other.Description1.Clone() : null;
            this.ComponentType1 = other.componentType1_ != null ? other.ComponentType1.Clone() : null;
            this.ComponentSubType1 = other.componentSubType1_ != null ? other.ComponentSubType1.Clone() : null;
            this.prefabIdentifier1_ = other.prefabIdentifier1_;
            this.battleValue1_ = other.battleValue1_;
            this.inventorySize1_ = other.inventorySize1_;
            this.tonnage1_ = other.tonnage1_;
            this.AllowedLocations1 = other.allowedLocations1_ != null ? other.AllowedLocations1.Clone() : null;
            this.DisallowedLocations1 = other.disallowedLocations1_ != null ? other.DisallowedLocations1.Clone() : null;
            this.criticalComponent1_ = other.criticalComponent1_;
            this.bonusValueA1_ = other.bonusValueA1_;
            this.bonusValueB1_ = other.bonusValueB1_;
        }
        [DebuggerNonUserCode]
        public static MessageParser<AmmunitionBoxDefDataContract> Parser
        {
            get
            {
                return AmmunitionBoxDefDataContract._parser;
            }
        }
        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Must match this message's position in the descriptor's message list, just as the
                // other class's index does.
                return DataObjectsReflection.Descriptor.MessageTypes[367];
            }
        }
        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return AmmunitionBoxDefDataContract.Descriptor;
            }
        }
        [DebuggerNonUserCode]
        public AmmunitionBoxDefDataContract Clone()
        {
            // Delegates to the copy constructor.
            return new AmmunitionBoxDefDataContract(this);
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public NestedClass Description1
        {
            get
            {
                return this.description1_;
            }
            set
            {
                // Null clears the field, and no check is made.
                this.description1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public EnumMember ComponentType1
        {
            get
            {
                return this.componentType1_;
            }
            set
            {
                this.componentType1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public EnumMember ComponentSubType1
        {
            get
            {
                return this.componentSubType1_;
            }
            set
            {
                this.componentSubType1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public string PrefabIdentifier1
        {
            get
            {
                return this.prefabIdentifier1_;
            }
            set
            {
                // Throws ArgumentNullException on null, so the string stays non-null for the
                // Length checks.
                this.prefabIdentifier1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public int BattleValue1
        {
            get
            {
                return this.battleValue1_;
            }
            set
            {
                this.battleValue1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public int InventorySize1
        {
            get
            {
                return this.inventorySize1_;
            }
            set
            {
                this.inventorySize1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public float Tonnage1
        {
            get
            {
                return this.tonnage1_;
            }
            set
            {
                this.tonnage1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public EnumMember AllowedLocations1
        {
            get
            {
                return this.allowedLocations1_;
            }
            set
            {
                this.allowedLocations1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public EnumMember DisallowedLocations1
        {
            get
            {
                return this.disallowedLocations1_;
            }
            set
            {
                this.disallowedLocations1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public bool CriticalComponent1
        {
            get
            {
                return this.criticalComponent1_;
            }
            set
            {
                this.criticalComponent1_ = value;
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public string BonusValueA1
        {
            get
            {
                return this.bonusValueA1_;
            }
            set
            {
                this.bonusValueA1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }
        [Obsolete]
        [DebuggerNonUserCode]
        public string BonusValueB1
        {
            get
            {
                return this.bonusValueB1_;
            }
            set
            {
                this.bonusValueB1_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
            }
        }
        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return this.Equals(other as AmmunitionBoxDefDataContract);
        }
        [DebuggerNonUserCode]
        public bool Equals(AmmunitionBoxDefDataContract other)
        {
            // Null is never equal; the same instance always is.
            if (object.ReferenceEquals((object)other, (object)null))
            {
                return false;
            }
            if (object.ReferenceEquals((object)other, (object)this))
            {
                return true;
            }
            // Each nested field compares through object.Equals, so two absent fields match but
            // absent and empty do not.
            if (!object.Equals((object)this.Description1, (object)other.Description1))
            {
                return false;
            }
            if (!object.Equals((object)this.ComponentType1, (object)other.ComponentType1))
            {
                return false;
            }
            if (!object.Equals((object)this.ComponentSubType1, (object)other.ComponentSubType1))
            {
                return false;
            }
            if (this.PrefabIdentifier1 != other.PrefabIdentifier1)
            {
                return false;
            }
            if (this.BattleValue1 != other.BattleValue1)
            {
                return false;
            }
            if (this.InventorySize1 != other.InventorySize1)
            {
                return false;
            }
            // Float != treats 0 and -0 as equal.
            if (this.Tonnage1 != other.Tonnage1)
            {
                return false;
            }
            if (!object.Equals((object)this.AllowedLocations1, (object)other.AllowedLocations1))
            {
                return false;
            }
            if (!object.Equals((object)this.DisallowedLocations1, (object)other.DisallowedLocations1))
            {
                return false;
            }
            if (this.CriticalComponent1 != other.CriticalComponent1)
            {
                return false;
            }
            if (this.BonusValueA1 != other.BonusValueA1)
            {
                return false;
            }
            if (this.BonusValueB1 != other.BonusValueB1)
            {
                return false;
            }
            return true;
        }
        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Same XOR scheme as the other class, over twelve fields: only non-default values are
            // mixed in.
            int num = 1;
            if (this.description1_ != null)
            {
                num ^= this.Description1.GetHashCode();
            }
            if (this.componentType1_ != null)
            {
                num ^= this.ComponentType1.GetHashCode();
            }
            if (this.componentSubType1_ != null)
            {
                num ^= this.ComponentSubType1.GetHashCode();
            }
            if (this.PrefabIdentifier1.Length != 0)
            {
                num ^= this.PrefabIdentifier1.GetHashCode();
            }
            if (this.BattleValue1 != 0)
            {
                num ^= this.BattleValue1.GetHashCode();
            }
            if (this.InventorySize1 != 0)
            {
                num ^= this.InventorySize1.GetHashCode();
            }
            // Casting to double and comparing with 0.0 treats both 0 and -0 as the default. This
            // test is repeated in WriteTo, CalculateSize and MergeFrom, so -0 is never written or
            // merged.
            if ((double)this.Tonnage1 != 0.0)
            {
                num ^= this.Tonnage1.GetHashCode();
            }
            if (this.allowedLocations1_ != null)
            {
                num ^= this.AllowedLocations1.GetHashCode();
            }
            if (this.disallowedLocations1_ != null)
            {
                num ^= this.DisallowedLocations1.GetHashCode();
            }
            // Only true contributes, since false is the default.
            if (this.CriticalComponent1)
            {
                num ^= this.CriticalComponent1.GetHashCode();
            }
            if (this.BonusValueA1.Length != 0)
            {
                num ^= this.BonusValueA1.GetHashCode();
            }
            if (this.BonusValueB1.Length != 0)
            {
                num ^= this.BonusValueB1.GetHashCode();
            }
            return num;
        }
        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString((IMessage)this);
        }
        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Tags 10, 18 and 26 are fields 1 to 3, each a length-delimited nested message.
            if (this.description1_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage((IMessage)this.Description1);
            }
            if (this.componentType1_ != null)
            {
                output.WriteRawTag(18);
                output.WriteMessage((IMessage)this.ComponentType1);
            }
            if (this.componentSubType1_ != null)
            {
                output.WriteRawTag(26);
                output.WriteMessage((IMessage)this.ComponentSubType1);
            }
            if (this.PrefabIdentifier1.Length != 0)
            {
                // Tags 34, 90 and 98 (fields 4, 11 and 12) are strings. Tags 40, 48 and 80 (fields
                // 5, 6 and 10) are varints.
                output.WriteRawTag(34);
                output.WriteString(this.PrefabIdentifier1);
            }
            if (this.BattleValue1 != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(this.BattleValue1);
            }
            if (this.InventorySize1 != 0)
            {
                output.WriteRawTag(48);
                output.WriteInt32(this.InventorySize1);
            }
            if ((double)this.Tonnage1 != 0.0)
            {
                // Tag 61 = 7*8 + 5: field 7 with wire type 5 (fixed 32-bit). WriteFloat writes
                // exactly four little-endian bytes.
                output.WriteRawTag(61);
                output.WriteFloat(this.Tonnage1);
            }
            if (this.allowedLocations1_ != null)
            {
                // Tags 66 and 74 are fields 8 and 9, length-delimited nested messages.
                output.WriteRawTag(66);
                output.WriteMessage((IMessage)this.AllowedLocations1);
            }
            if (this.disallowedLocations1_ != null)
            {
                output.WriteRawTag(74);
                output.WriteMessage((IMessage)this.DisallowedLocations1);
            }
            if (this.CriticalComponent1)
            {
                // Tag 80 = field 10 as a varint; a true bool is written as one byte.
                output.WriteRawTag(80);
                output.WriteBool(this.CriticalComponent1);
            }
            if (this.BonusValueA1.Length != 0)
            {
                output.WriteRawTag(90);
                output.WriteString(this.BonusValueA1);
            }
            if (this.BonusValueB1.Length != 0)
            {
                output.WriteRawTag(98);
                output.WriteString(this.BonusValueB1);
            }
        }
        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Must track WriteTo exactly, with the same default tests in the same order.
            int num = 0;
            if (this.description1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.Description1);
            }
            if (this.componentType1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.ComponentType1);
            }
            if (this.componentSubType1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.ComponentSubType1);
            }
            if (this.PrefabIdentifier1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.PrefabIdentifier1);
            }
            if (this.BattleValue1 != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(this.BattleValue1);
            }
            if (this.InventorySize1 != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(this.InventorySize1);
            }
            if ((double)this.Tonnage1 != 0.0)
            {
                // Fixed size: 1 tag byte plus 4 float bytes, whatever the value.
                num += 5;
            }
            if (this.allowedLocations1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.AllowedLocations1);
            }
            if (this.disallowedLocations1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize((IMessage)this.DisallowedLocations1);
            }
            if (this.CriticalComponent1)
            {
                // 1 tag byte plus the 1-byte varint for true.
                num += 2;
            }
            if (this.BonusValueA1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.BonusValueA1);
            }
            if (this.BonusValueB1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(this.BonusValueB1);
            }
            return num;
        }
        [DebuggerNonUserCode]
        public void MergeFrom(AmmunitionBoxDefDataContract other)
        {
            // Merging null is a no-op.
            if (other == null)
            {
                return;
            }
            // Each nested field present on other is merged into this side's instance, which is
            // created empty first when absent, so fields set only on this side survive.
            if (other.description1_ != null)
            {
                if (this.description1_ == null)
                {
                    this.description1_ = new NestedClass();
                }
                this.Description1.MergeFrom(other.Description1);
            }
            if (other.componentType1_ != null)
            {
                if (this.componentType1_ == null)
                {
                    this.componentType1_ = new EnumMember();
                }
                this.ComponentType1.MergeFrom(other.ComponentType1);
            }
            if (other.componentSubType1_ != null)
            {
                if (this.componentSubType1_ == null)
                {
                    this.componentSubType1_ = new EnumMember();
                }
                this.ComponentSubType1.MergeFrom(other.ComponentSubType1);
            }
            if (other.PrefabIdentifier1.Length != 0)
            {
                this.PrefabIdentifier1 = other.PrefabIdentifier1;
            }
            if (other.BattleValue1 != 0)
            {
                this.BattleValue1 = other.BattleValue1;
            }
            if (other.InventorySize1 != 0)
            {
                this.InventorySize1 = other.InventorySize1;
            }
            // Only non-zero tonnage overwrites; a merge cannot set it back to zero.
            if ((double)other.Tonnage1 != 0.0)
            {
                this.Tonnage1 = other.Tonnage1;
            }
            if (other.allowedLocations1_ != null)
            {
                if (this.allowedLocations1_ == null)
                {
                    this.allowedLocations1_ = new EnumMember();
                }
                this.AllowedLocations1.MergeFrom(other.AllowedLocations1);
            }
            if (other.disallowedLocations1_ != null)
            {
                if (this.disallowedLocations1_ == null)
                {
                    this.disallowedLocations1_ = new EnumMember();
                }
                this.DisallowedLocations1.MergeFrom(other.DisallowedLocations1);
            }
            // Only true is copied, so a merge cannot turn true back to false.
            if (other.CriticalComponent1)
            {
                this.CriticalComponent1 = other.CriticalComponent1;
            }
            if (other.BonusValueA1.Length != 0)
            {
                this.BonusValueA1 = other.BonusValueA1;
            }
            if (other.BonusValueB1.Length != 0)
            {
                this.BonusValueB1 = other.BonusValueB1;
            }
        }
        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            // Loops until ReadTag returns 0 at the end of input or of the enclosing length limit.
            while ((num = input.ReadTag()) != 0u)
            {
                switch (num)
                {
                    default:
                        // Unrecognized tags are skipped and dropped.
                        input.SkipLastField();
                        break;
                    case 10u:
                        if (this.description1_ == null)
                        {
                            this.description1_ = new NestedClass();
                        }
                        // If field 1 appears more than once, later occurrences merge into the same
                        // instance.
                        input.ReadMessage(this.description1_);
                        break;
                    case 18u:
                        if (this.componentType1_ == null)
                        {
                            this.componentType1_ = new EnumMember();
                        }
                        input.ReadMessage(this.componentType1_);
                        break;
                    case 26u:
                        if (this.componentSubType1_ == null)
                        {
                            this.componentSubType1_ = new EnumMember();
                        }
                        input.ReadMessage(this.componentSubType1_);
                        break;
                    case 34u:
                        // For scalar and string fields, the last occurrence in the stream wins.
                        this.PrefabIdentifier1 = input.ReadString();
                        break;
                    case 40u:
                        this.BattleValue1 = input.ReadInt32();
                        break;
                    case 48u:
                        this.InventorySize1 = input.ReadInt32();
                        break;
                    // Case 61 expects the fixed32 wire type that WriteTo uses. A float sent with
                    // another wire type has a different tag, reaches the default branch and is
                    // skipped.
                    case 61u:
                        this.Tonnage1 = input.ReadFloat();
                        break;
                    case 66u:
                        if (this.allowedLocations1_ == null)
                        {
                            this.allowedLocations1_ = new EnumMember();
                        }
                        input.ReadMessage(this.allowedLocations1_);
                        break;
                    case 74u:
                        if (this.disallowedLocations1_ == null)
                        {
                            this.disallowedLocations1_ = new EnumMember();
                        }
                        input.ReadMessage(this.disallowedLocations1_);
                        break;
                    case 80u:
                        // ReadBool reads a varint, so any non-zero value reads as true.
                        this.CriticalComponent1 = input.ReadBool();
                        break;
                    case 90u:
                        this.BonusValueA1 = input.ReadString();
                        break;
                    case 98u:
                        this.BonusValueB1 = input.ReadString();
                        break;
                }
            }
        }
    }
}
