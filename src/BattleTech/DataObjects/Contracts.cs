/*
 * Defines two protocol buffer message classes built on Google.Protobuf: one carries a single spawn
 * override (identifier strings, optional nested messages, a count, a flag and two text payloads),
 * the other a string-keyed map of FlattenedArray messages. Both move data the same way: a static
 * MessageParser makes an empty instance and fills it through MergeFrom(CodedInputStream), WriteTo
 * serializes it, and CalculateSize predicts the exact byte count of that same output. Empty
 * strings, zero, false and null messages count as absent, so they are left off the wire and read
 * back as those defaults. Clone, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom
 * overloads each walk the same field list, so adding or changing a field means touching all of
 * them.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
namespace BattleTech.DataObjects
{
    /// <summary>
    /// Holds one spawn override record with fields numbered 1 through 13. The wire tag of each
    /// field is its number shifted left three bits plus its wire type, so string and message fields
    /// (wire type 2) use tags such as 10 for field 1 and 106 for field 13, while the int and bool
    /// fields (wire type 0) use 80 and 88.
    /// </summary>
    public sealed class SpawnOverrideDataContract : IMessage<SpawnOverrideDataContract>, IMessage, IEquatable<SpawnOverrideDataContract>, IDeepCloneable<SpawnOverrideDataContract>
    {
        public const int TeamDefinitionGuid1FieldNumber = 1;
        public const int UnitId1FieldNumber = 2;
        public const int PilotId1FieldNumber = 3;
        public const int UnitType1FieldNumber = 4;
        /// <summary>
        /// Message-typed fields start null, and null means absent: such a field is skipped by
        /// WriteTo, CalculateSize and GetHashCode, and MergeFrom creates an instance only when the
        /// incoming side has one.
        /// </summary>
        private EnumMember unitType1_;
        public const int Unit1FieldNumber = 5;
        private NestedClass unit1_;
        public const int VUnit1FieldNumber = 6;
        private NestedClass vUnit1_;
        public const int TUnit1FieldNumber = 7;
        private NestedClass tUnit1_;
        public const int Pilot1FieldNumber = 8;
        private NestedClass pilot1_;
        public const int RequiredTags1FieldNumber = 9;
        private NestedClass requiredTags1_;
        public const int UnitsOverriden1FieldNumber = 10;

        /// <summary>
        /// String fields start as empty strings and their setters reject null, so the Length checks
        /// elsewhere never meet a null; an empty string is the absent value and is never written.
        /// </summary>
        private string teamDefinitionGuid1_= string.Empty;
        private string unitId1_= string.Empty;
        private string pilotId1_= string.Empty;
        public const int Initialized1FieldNumber = 11;
        /// <summary>
        /// Zero and false are the absent values for these two fields and are not written, so a
        /// reader cannot tell an explicit 0 or false from an omitted field.
        /// </summary>
        private int unitsOverriden1_;
        private bool initialized1_;

        public const int UnitJson1FieldNumber = 12;
        public const int PilotJson1FieldNumber = 13;
        private string unitJson1_= string.Empty;
        private string pilotJson1_ = string.Empty;

        /// <summary>
        /// Shared by every caller of Parser; the factory gives each parse a fresh empty instance,
        /// which MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly MessageParser<SpawnOverrideDataContract> _parser = new MessageParser<SpawnOverrideDataContract>(() => new SpawnOverrideDataContract());

        [DebuggerNonUserCode]
        public SpawnOverrideDataContract()
        {
        }
        [DebuggerNonUserCode]
        public SpawnOverrideDataContract(SpawnOverrideDataContract other): this()
        {
            // Strings are immutable, so sharing the references is enough here; the nested messages
            // below are cloned instead, so the copy does not share mutable instances with other.
            teamDefinitionGuid1_ = other.teamDefinitionGuid1_;
            unitId1_ = other.unitId1_;
            pilotId1_ = other.pilotId1_;
            // A null source field stays null in the copy, so absence is kept rather than turned
            // into an empty nested message.
            UnitType1 = other.unitType1_ != null ? other.UnitType1.Clone() : null;
            Unit1 = other.unit1_ != null ? other.Unit1.Clone() : null;
            VUnit1 = other.vUnit1_ != null ? other.VUnit1.Clone() : null;
            TUnit1 = other.tUnit1_ != null ? other.TUnit1.Clone() : null;
            Pilot1 = other.pilot1_ != null ? other.Pilot1.Clone() : null;
            RequiredTags1 = other.requiredTags1_ != null ? other.RequiredTags1.Clone() : null;
            unitsOverriden1_ = other.unitsOverriden1_;
            initialized1_ = other.initialized1_;
            unitJson1_ = other.unitJson1_;
            pilotJson1_ = other.pilotJson1_;
        }

        [DebuggerNonUserCode]
        public static MessageParser<SpawnOverrideDataContract> Parser
        {
            get
            {
                return _parser;
            }
        }
        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Looks up this message's descriptor by its position (121) in the file
                // descriptor's message type list; ToString through JsonFormatter and any other
                // reflection-based code rely on this lookup.
                return DataObjectsReflection.Descriptor.MessageTypes[121];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                // The explicit IMessage implementation returns the same static descriptor, so
                // generic protobuf code and direct callers see one descriptor.
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public SpawnOverrideDataContract Clone()
        {
            // Deep copy through the copy constructor, which clones each non-null nested message.
            return new SpawnOverrideDataContract(this);
        }

        [DebuggerNonUserCode]
        public string TeamDefinitionGuid1
        {
            get
            {
                return teamDefinitionGuid1_;
            }
            set
            {
                // CheckNotNull throws ArgumentNullException for null, which keeps the
                // empty-string-as-absent rule; assign string.Empty to clear the field.
                teamDefinitionGuid1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public string UnitId1
        {
            get
            {
                return unitId1_;
            }
            set
            {
                unitId1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public string PilotId1
        {
            get
            {
                return pilotId1_;
            }
            set
            {
                pilotId1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public EnumMember UnitType1
        {
            get
            {
                return unitType1_;
            }
            set
            {
                // No null check on message setters: assigning null clears the field, which is then
                // omitted from output and from the hash.
                unitType1_ = value;
            }
        }

        [DebuggerNonUserCode]
        [Obsolete]
        public NestedClass Unit1
        {
            get
            {
                return unit1_;
            }
            set
            {
                unit1_ = value;
            }
        }

        [DebuggerNonUserCode]
        [Obsolete]
        public NestedClass VUnit1
        {
            get
            {
                return vUnit1_;
            }
            set
            {
                vUnit1_ = value;
            }
        }

        [DebuggerNonUserCode]
        [Obsolete]
        public NestedClass TUnit1
        {
            get
            {
                return tUnit1_;
            }
            set
            {
                tUnit1_ = value;
            }
        }

        [DebuggerNonUserCode]
        [Obsolete]
        public NestedClass Pilot1
        {
            get
            {
                return pilot1_;
            }
            set
            {
                pilot1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public NestedClass RequiredTags1
        {
            get
            {
                return requiredTags1_;
            }
            set
            {
                requiredTags1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public int UnitsOverriden1
        {
            get
            {
                return unitsOverriden1_;
            }
            set
            {
                // Any int is accepted; a negative value is still written as a varint, but takes
                // ten bytes on the wire.
                unitsOverriden1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public bool Initialized1
        {
            get
            {
                return initialized1_;
            }
            set
            {
                initialized1_ = value;
            }
        }

        [DebuggerNonUserCode]
        public string UnitJson1
        {
            get
            {
                return unitJson1_;
            }
            set
            {
                unitJson1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public string PilotJson1
        {
            get
            {
                return pilotJson1_;
            }
            set
            {
                pilotJson1_ = ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as SpawnOverrideDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(SpawnOverrideDataContract other)
        {
            // Null never equals an instance, and the same reference returns true before any field
            // is compared.
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // String inequality here compares contents, not references.
            if (TeamDefinitionGuid1 != other.TeamDefinitionGuid1)
            {
                return false;
            }
            if (UnitId1 != other.UnitId1)
            {
                return false;
            }
            if (PilotId1 != other.PilotId1)
            {
                return false;
            }
            // object.Equals treats two nulls as equal and a null against a non-null as unequal,
            // and otherwise defers to the nested type's own Equals.
            if (!object.Equals(UnitType1, other.UnitType1))
            {
                return false;
            }
            if (!object.Equals(Unit1, other.Unit1))
            {
                return false;
            }
            if (!object.Equals(VUnit1, other.VUnit1))
            {
                return false;
            }
            if (!object.Equals(TUnit1, other.TUnit1))
            {
                return false;
            }
            if (!object.Equals(Pilot1, other.Pilot1))
            {
                return false;
            }
            if (!object.Equals(RequiredTags1, other.RequiredTags1))
            {
                return false;
            }
            if (UnitsOverriden1 != other.UnitsOverriden1)
            {
                return false;
            }
            if (Initialized1 != other.Initialized1)
            {
                return false;
            }
            if (UnitJson1 != other.UnitJson1)
            {
                return false;
            }
            if (PilotJson1 != other.PilotJson1)
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each non-default field; skipping defaults
            // matches Equals, because two equal instances have the same fields set. XOR ignores
            // the order in which fields are combined.
            int num = 1;
            if (TeamDefinitionGuid1.Length != 0)
            {
                num ^= TeamDefinitionGuid1.GetHashCode();
            }
            if (UnitId1.Length != 0)
            {
                num ^= UnitId1.GetHashCode();
            }
            if (PilotId1.Length != 0)
            {
                num ^= PilotId1.GetHashCode();
            }
            if (unitType1_ != null)
            {
                num ^= UnitType1.GetHashCode();
            }
            if (unit1_ != null)
            {
                num ^= Unit1.GetHashCode();
            }
            if (vUnit1_ != null)
            {
                num ^= VUnit1.GetHashCode();
            }
            if (tUnit1_ != null)
            {
                num ^= TUnit1.GetHashCode();
            }
            if (pilot1_ != null)
            {
                num ^= Pilot1.GetHashCode();
            }
            if (requiredTags1_ != null)
            {
                num ^= RequiredTags1.GetHashCode();
            }
            if (UnitsOverriden1 != 0)
            {
                num ^= UnitsOverriden1.GetHashCode();
            }
            if (Initialized1)
            {
                // Boolean true hashes to 1, so an instance with only Initialized1 set hashes to 1
                // ^ 1 = 0.
                num ^= Initialized1.GetHashCode();
            }
            if (UnitJson1.Length != 0)
            {
                num ^= UnitJson1.GetHashCode();
            }
            if (PilotJson1.Length != 0)
            {
                num ^= PilotJson1.GetHashCode();
            }
            return num;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            // Returns JSON text built by JsonFormatter's diagnostic form, for logging and
            // debugging.
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Fields are written in field-number order, each as its tag followed by its value;
            // default-valued fields produce no bytes, so an all-default message serializes to zero
            // bytes.
            if (TeamDefinitionGuid1.Length != 0)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
                output.WriteRawTag(10);
                output.WriteString(TeamDefinitionGuid1);
            }
            if (UnitId1.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(UnitId1);
            }
            if (PilotId1.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(PilotId1);
            }
            if (unitType1_ != null)
            {
                output.WriteRawTag(34);
                // WriteMessage writes the nested message's length prefix and then its bytes, so
                // the reader knows where it ends.
                output.WriteMessage(UnitType1);
            }
            if (unit1_ != null)
            {
                output.WriteRawTag(42);
                output.WriteMessage(Unit1);
            }
            if (vUnit1_ != null)
            {
                output.WriteRawTag(50);
                output.WriteMessage(VUnit1);
            }
            if (tUnit1_ != null)
            {
                output.WriteRawTag(58);
                output.WriteMessage(TUnit1);
            }
            if (pilot1_ != null)
            {
                output.WriteRawTag(66);
                output.WriteMessage(Pilot1);
            }
            if (requiredTags1_ != null)
            {
                output.WriteRawTag(74);
                output.WriteMessage(RequiredTags1);
            }
            if (UnitsOverriden1 != 0)
            {
                // Tag 80 is field 10 with wire type 0, so the count is written as a plain varint
                // with no length prefix.
                output.WriteRawTag(80);
                output.WriteInt32(UnitsOverriden1);
            }
            if (Initialized1)
            {
                // Tag 88 is field 11 with wire type 0; only true reaches this write, as a single
                // byte.
                output.WriteRawTag(88);
                output.WriteBool(Initialized1);
            }
            if (UnitJson1.Length != 0)
            {
                output.WriteRawTag(98);
                output.WriteString(UnitJson1);
            }
            if (PilotJson1.Length != 0)
            {
                output.WriteRawTag(106);
                output.WriteString(PilotJson1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // Has to sum exactly what WriteTo emits, using the same conditions field by field; a
            // change to either method needs the matching change in the other.
            int num = 0;
            if (TeamDefinitionGuid1.Length != 0)
            {
                // Each tag takes one byte because every field number here is at most 15, hence the
                // 1 +; ComputeStringSize adds the length prefix to the UTF-8 byte count. Example:
                // UnitId1 = "abc" costs 1 + 1 + 3 = 5 bytes.
                num += 1 + CodedOutputStream.ComputeStringSize(TeamDefinitionGuid1);
            }
            if (UnitId1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(UnitId1);
            }
            if (PilotId1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(PilotId1);
            }
            if (unitType1_ != null)
            {
                // ComputeMessageSize covers the nested message's length prefix plus its own
                // CalculateSize.
                num += 1 + CodedOutputStream.ComputeMessageSize(UnitType1);
            }
            if (unit1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(Unit1);
            }
            if (vUnit1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(VUnit1);
            }
            if (tUnit1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(TUnit1);
            }
            if (pilot1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(Pilot1);
            }
            if (requiredTags1_ != null)
            {
                num += 1 + CodedOutputStream.ComputeMessageSize(RequiredTags1);
            }
            if (UnitsOverriden1 != 0)
            {
                num += 1 + CodedOutputStream.ComputeInt32Size(UnitsOverriden1);
            }
            if (Initialized1)
            {
                // One tag byte plus one byte for the bool value.
                num += 2;
            }
            if (UnitJson1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(UnitJson1);
            }
            if (PilotJson1.Length != 0)
            {
                num += 1 + CodedOutputStream.ComputeStringSize(PilotJson1);
            }
            return num;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(SpawnOverrideDataContract other)
        {
            // Merging null leaves this instance unchanged.
            if (other == null)
            {
                return;
            }
            // Only non-default values overwrite, so merging can never reset a field here back to
            // empty, zero or false.
            if (other.TeamDefinitionGuid1.Length != 0)
            {
                TeamDefinitionGuid1 = other.TeamDefinitionGuid1;
            }
            if (other.UnitId1.Length != 0)
            {
                UnitId1 = other.UnitId1;
            }
            if (other.PilotId1.Length != 0)
            {
                PilotId1 = other.PilotId1;
            }
            if (other.unitType1_ != null)
            {
                // Nested messages are merged into the existing instance, created first if absent,
                // rather than replaced, so nested fields set here and missing in other survive.
                if (unitType1_ == null)
                {
                    unitType1_ = new EnumMember();
                }
                UnitType1.MergeFrom(other.UnitType1);
            }
            if (other.unit1_ != null)
            {
                if (unit1_ == null)
                {
                    unit1_ = new NestedClass();
                }
                Unit1.MergeFrom(other.Unit1);
            }
            if (other.vUnit1_ != null)
            {
                if (vUnit1_ == null)
                {
                    vUnit1_ = new NestedClass();
                }
                VUnit1.MergeFrom(other.VUnit1);
            }
            if (other.tUnit1_ != null)
            {
                if (tUnit1_ == null)
                {
                    tUnit1_ = new NestedClass();
                }
                TUnit1.MergeFrom(other.TUnit1);
            }
            if (other.pilot1_ != null)
            {
                if (pilot1_ == null)
                {
                    pilot1_ = new NestedClass();
                }
                Pilot1.MergeFrom(other.Pilot1);
            }
            if (other.requiredTags1_ != null)
            {
                if (requiredTags1_ == null)
                {
                    requiredTags1_ = new NestedClass();
                }
                RequiredTags1.MergeFrom(other.RequiredTags1);
            }
            if (other.UnitsOverriden1 != 0)
            {
                UnitsOverriden1 = other.UnitsOverriden1;
            }
            if (other.Initialized1)
            {
                Initialized1 = other.Initialized1;
            }
            if (other.UnitJson1.Length != 0)
            {
                UnitJson1 = other.UnitJson1;
            }
            if (other.PilotJson1.Length != 0)
            {
                PilotJson1 = other.PilotJson1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            // ReadTag returns 0 at the end of the input, which ends the loop; fields are applied
            // in the order they appear, so a later scalar value overwrites an earlier one.
            while ((num = input.ReadTag()) != 0)
            {
                switch (num)
                {
                    // Unknown tags are skipped rather than failing the parse; this includes a
                    // known field number arriving with a different wire type, since each case
                    // matches the full tag.
                    default:
                        input.SkipLastField();
                        break;
                    case 10u:
                        TeamDefinitionGuid1 = input.ReadString();
                        break;
                    case 18u:
                        UnitId1 = input.ReadString();
                        break;
                    case 26u:
                        PilotId1 = input.ReadString();
                        break;
                    case 34u:
                        // A second occurrence of the same message field merges into the instance
                        // built from the first, rather than replacing it.
                        if (unitType1_ == null)
                        {
                            unitType1_ = new EnumMember();
                        }
                        input.ReadMessage(unitType1_);
                        break;
                    case 42u:
                        if (unit1_ == null)
                        {
                            unit1_ = new NestedClass();
                        }
                        input.ReadMessage(unit1_);
                        break;
                    case 50u:
                        if (vUnit1_ == null)
                        {
                            vUnit1_ = new NestedClass();
                        }
                        input.ReadMessage(vUnit1_);
                        break;
                    case 58u:
                        if (tUnit1_ == null)
                        {
                            tUnit1_ = new NestedClass();
                        }
                        input.ReadMessage(tUnit1_);
                        break;
                    case 66u:
                        if (pilot1_ == null)
                        {
                            pilot1_ = new NestedClass();
                        }
                        input.ReadMessage(pilot1_);
                        break;
                    case 74u:
                        if (requiredTags1_ == null)
                        {
                            requiredTags1_ = new NestedClass();
                        }
                        input.ReadMessage(requiredTags1_);
                        break;
                    case 80u:
                        // A negative value read here arrives as a ten-byte varint, matching how
                        // WriteTo writes it.
                        UnitsOverriden1 = input.ReadInt32();
                        break;
                    case 88u:
                        Initialized1 = input.ReadBool();
                        break;
                    case 98u:
                        UnitJson1 = input.ReadString();
                        break;
                    case 106u:
                        PilotJson1 = input.ReadString();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Wraps a single map field, number 1, from string keys to FlattenedArray messages; on the wire
    /// each entry is its own length-delimited record under tag 10, holding the key as entry field 1
    /// and the value as entry field 2.
    /// </summary>
    public sealed class LanceConfigurationDataContract : IMessage<LanceConfigurationDataContract>, IMessage,
        IEquatable<LanceConfigurationDataContract>, IDeepCloneable<LanceConfigurationDataContract>
    {
        public const int LanceConfigurations1FieldNumber = 1;

        /// <summary>
        /// Readonly and exposed only through a getter, so callers edit the map in place and it is
        /// never null.
        /// </summary>
        private readonly MapField<string, FlattenedArray> lanceConfigurations1_ = new MapField<string, FlattenedArray>();

        private static readonly MessageParser<LanceConfigurationDataContract> _parser = new MessageParser<LanceConfigurationDataContract>(() => new LanceConfigurationDataContract());

        /// <summary>
        /// Map codec: key codec tag 10 (entry field 1, string), value codec tag 18 (entry field 2,
        /// message, parsed with FlattenedArray.Parser), and 10 as the outer tag written before each
        /// entry.
        /// </summary>
        private static readonly MapField<string, FlattenedArray>.Codec _map_lanceConfigurations1_codec = new MapField<string, FlattenedArray>.Codec(FieldCodec.ForString(10u), FieldCodec.ForMessage(18u, FlattenedArray.Parser), 10u);

        [DebuggerNonUserCode]
        public LanceConfigurationDataContract()
        {
        }

        [DebuggerNonUserCode]
        public LanceConfigurationDataContract(LanceConfigurationDataContract other) : this()
        {
            // Clones the map so the copy has its own map; adding or removing keys in one
            // afterwards leaves the other unchanged.
            lanceConfigurations1_ = other.lanceConfigurations1_.Clone();
        }

        [DebuggerNonUserCode]
        public static MessageParser<LanceConfigurationDataContract> Parser
        {
            get
            {
                return _parser;
            }
        }
        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            get
            {
                // Position 122 in the same message type list, immediately after the spawn override
                // message at 121.
                return DataObjectsReflection.Descriptor.MessageTypes[122];
            }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                return Descriptor;
            }
        }

        [DebuggerNonUserCode]
        public LanceConfigurationDataContract Clone()
        {
            return new LanceConfigurationDataContract(this);
        }

        [DebuggerNonUserCode]
        public MapField<string, FlattenedArray> LanceConfigurations1
        {
            get
            {
                return lanceConfigurations1_;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as LanceConfigurationDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(LanceConfigurationDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // MapField.Equals compares the two maps by keys and their values, not by reference.
            if (!LanceConfigurations1.Equals(other.LanceConfigurations1))
            {
                return false;
            }
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int num = 1;
            // No default check is needed: the map always exists, and an empty map still
            // contributes its own hash.
            num ^= LanceConfigurations1.GetHashCode();
            return num;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Writes one tagged entry per key through the codec; an empty map writes nothing.
            lanceConfigurations1_.WriteTo(output, _map_lanceConfigurations1_codec);
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int num = 0;
            // Counts each entry's outer tag, length prefix, key and value, matching what WriteTo
            // emits.
            num += lanceConfigurations1_.CalculateSize(_map_lanceConfigurations1_codec);
            return num;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(LanceConfigurationDataContract other)
        {
            if (other == null)
            {
                return;
            }
            // Adds every entry of other's map into this one; a null other returns above without
            // changing anything.
            lanceConfigurations1_.Add(other.lanceConfigurations1_);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0)
            {
                // Each tag 10 carries exactly one map entry, so AddEntriesFrom runs once per entry
                // as it appears; any other tag is skipped.
                if (num == 10u)
                {
                    lanceConfigurations1_.AddEntriesFrom(input, _map_lanceConfigurations1_codec);
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }
    }
}
