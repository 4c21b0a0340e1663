/*
 * Defines a protobuf message with sixteen fields: nested messages, strings and 32-bit integers.
 * Field presence follows proto3 rules. A nested message counts as absent when its field is null, a
 * string when it is empty, and an integer when it is zero. Absent fields are skipped by equality
 * hashing, sizing, writing and merging alike. Serialization calls CalculateSize to size the buffer
 * and WriteTo to emit fields in field-number order. Parsing goes through Parser, which creates an
 * empty instance and feeds it to MergeFrom(CodedInputStream).
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace BattleTech.DataObjects
{
	/// <summary>
	/// Implements the generated-message interfaces, so Google.Protobuf APIs can drive
	/// serialization, cloning and comparison without knowing the concrete type.
	/// </summary>
	public sealed class MechDefDataContract : IMessage<MechDefDataContract>, IMessage, IEquatable<MechDefDataContract>, IDeepCloneable<MechDefDataContract>
	{
		/// <summary>
		/// Each field-number constant is the protobuf field number; its wire tag is number * 8 +
		/// wire type. For example, ChassisID1 is field 4 and length-delimited (type 2), giving 4 *
		/// 8 + 2 = 34.
		/// </summary>
		public const int Locations1FieldNumber = 1;

		/// <summary>
		/// Message-typed backing fields start null, meaning "not set"; the parse and merge paths
		/// create them lazily.
		/// </summary>
		private FlattenedArray locations1_;

		public const int Inventory1FieldNumber = 2;

		private FlattenedArray inventory1_;

		public const int Stats1FieldNumber = 3;

		private NestedClass stats1_;

		public const int ChassisID1FieldNumber = 4;

		/// <summary>
		/// String backing fields start as string.Empty, never null, so the Length checks used for
		/// presence cannot throw.
		/// </summary>
		private string chassisID1_ = string.Empty;

		public const int BattleValue1FieldNumber = 5;

		private int battleValue1_;

		public const int Version1FieldNumber = 6;

		private int version1_;

		public const int SimGameUID1FieldNumber = 7;

		private string simGameUID1_ = string.Empty;

		public const int Description1FieldNumber = 8;

		private NestedClass description1_;

		public const int GUID1FieldNumber = 9;

		private string gUID1_ = string.Empty;

		public const int MeleeWeaponRef1FieldNumber = 10;

		private NestedClass meleeWeaponRef1_;

		public const int DfaWeaponRef1FieldNumber = 11;

		private NestedClass dfaWeaponRef1_;

		public const int ImaginaryLaserWeaponRef1FieldNumber = 12;

		private NestedClass imaginaryLaserWeaponRef1_;

		public const int UnitRole1FieldNumber = 13;

		private EnumMember unitRole1_;

		public const int HeraldryID1FieldNumber = 14;

		private string heraldryID1_ = string.Empty;

		public const int PaintTextureID1FieldNumber = 15;

		private string paintTextureID1_ = string.Empty;

		public const int PrefabOverride1FieldNumber = 16;

		private string prefabOverride1_ = string.Empty;

		/// <summary>
		/// The factory gives each parse a fresh empty instance; the parsed data is then merged into
		/// it.
		/// </summary>
		private static readonly MessageParser<MechDefDataContract> _parser = new MessageParser<MechDefDataContract>((Func<MechDefDataContract>)(() => new MechDefDataContract()));

		[DebuggerNonUserCode]
		public static MessageParser<MechDefDataContract> Parser => _parser;

		/// <summary>
		/// The descriptor is fetched by position from the reflection descriptor's message list, so
		/// that list's order must stay in step with this class.
		/// </summary>
		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor => DataObjectsReflection.Descriptor.MessageTypes[378];

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor => Descriptor;

		[DebuggerNonUserCode]
		public FlattenedArray Locations1
		{
			get
			{
				return locations1_;
			}
			set
			{
				locations1_ = value;
			}
		}

		/// <summary>
		/// Although marked Obsolete, this and the other Obsolete fields are still copied, compared,
		/// hashed, written and parsed like any other field.
		/// </summary>
		[Obsolete]
		[DebuggerNonUserCode]
		public FlattenedArray Inventory1
		{
			get
			{
				return inventory1_;
			}
			set
			{
				inventory1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public NestedClass Stats1
		{
			get
			{
				return stats1_;
			}
			set
			{
				stats1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string ChassisID1
		{
			get
			{
				return chassisID1_;
			}
			set
			{
				// ProtoPreconditions.CheckNotNull throws ArgumentNullException on null. Clear a
				// string field by assigning string.Empty, which also removes it from the
				// serialized output.
				chassisID1_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public int BattleValue1
		{
			get
			{
				return battleValue1_;
			}
			set
			{
				battleValue1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public int Version1
		{
			get
			{
				return version1_;
			}
			set
			{
				version1_ = value;
			}
		}

		[Obsolete]
		[DebuggerNonUserCode]
		public string SimGameUID1
		{
			get
			{
				return simGameUID1_;
			}
			set
			{
				simGameUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public NestedClass Description1
		{
			get
			{
				return description1_;
			}
			set
			{
				description1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string GUID1
		{
			get
			{
				return gUID1_;
			}
			set
			{
				gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		[Obsolete]
		public NestedClass MeleeWeaponRef1
		{
			get
			{
				return meleeWeaponRef1_;
			}
			set
			{
				meleeWeaponRef1_ = value;
			}
		}

		[Obsolete]
		[DebuggerNonUserCode]
		public NestedClass DfaWeaponRef1
		{
			get
			{
				return dfaWeaponRef1_;
			}
			set
			{
				dfaWeaponRef1_ = value;
			}
		}

		[Obsolete]
		[DebuggerNonUserCode]
		public NestedClass ImaginaryLaserWeaponRef1
		{
			get
			{
				return imaginaryLaserWeaponRef1_;
			}
			set
			{
				imaginaryLaserWeaponRef1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public EnumMember UnitRole1
		{
			get
			{
				return unitRole1_;
			}
			set
			{
				unitRole1_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string HeraldryID1
		{
			get
			{
				return heraldryID1_;
			}
			set
			{
				heraldryID1_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public string PaintTextureID1
		{
			get
			{
				return paintTextureID1_;
			}
			set
			{
				paintTextureID1_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public string PrefabOverride1
		{
			get
			{
				return prefabOverride1_;
			}
			set
			{
				prefabOverride1_ = ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		/// <summary>
		/// Creates a message with every field at its default: null messages, empty strings and zero
		/// integers.
		/// </summary>
		[DebuggerNonUserCode]
		public MechDefDataContract()
		{

		}

		/// <summary>
		/// Builds a deep copy of other; Clone relies on this constructor.
		/// </summary>
		[DebuggerNonUserCode]
		public MechDefDataContract(MechDefDataContract other)
			: this()
		{
			// Nested messages are cloned, so editing the copy's sub-messages never changes the
			// source. A null source field stays null, which keeps "absent" distinct from "present
			// but empty".
			Locations1 = ((other.locations1_ != null) ? other.Locations1.Clone() : null);
			Inventory1 = ((other.inventory1_ != null) ? other.Inventory1.Clone() : null);
			Stats1 = ((other.stats1_ != null) ? other.Stats1.Clone() : null);
			// Strings and ints are assigned directly. Strings are immutable, so sharing the
			// reference is enough for an independent copy.
			chassisID1_ = other.chassisID1_;
			battleValue1_ = other.battleValue1_;
			version1_ = other.version1_;
			simGameUID1_ = other.simGameUID1_;
			Description1 = ((other.description1_ != null) ? other.Description1.Clone() : null);
			gUID1_ = other.gUID1_;
			MeleeWeaponRef1 = ((other.meleeWeaponRef1_ != null) ? other.MeleeWeaponRef1.Clone() : null);
			DfaWeaponRef1 = ((other.dfaWeaponRef1_ != null) ? other.DfaWeaponRef1.Clone() : null);
			ImaginaryLaserWeaponRef1 = ((other.imaginaryLaserWeaponRef1_ != null) ? other.ImaginaryLaserWeaponRef1.Clone() : null);
			UnitRole1 = ((other.unitRole1_ != null) ? other.UnitRole1.Clone() : null);
			heraldryID1_ = other.heraldryID1_;
			paintTextureID1_ = other.paintTextureID1_;
			prefabOverride1_ = other.prefabOverride1_;
		}

		[DebuggerNonUserCode]
		public MechDefDataContract Clone()
		{
			return new MechDefDataContract(this);
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			// A non-MechDefDataContract argument becomes null through as, so the typed overload
			// returns false.
			return Equals(other as MechDefDataContract);
		}

		[DebuggerNonUserCode]
		public bool Equals(MechDefDataContract other)
		{
			// A null argument is unequal. The reference check that follows returns early for
			// self-comparison.
			if (object.ReferenceEquals(other, null))
			{
				return false;
			}
			if (object.ReferenceEquals(other, this))
			{
				return true;
			}
			// object.Equals treats two nulls as equal and otherwise calls the nested message's own
			// Equals. A null field therefore differs from a present but empty message.
			if (!object.Equals(Locations1, other.Locations1))
			{
				return false;
			}
			if (!object.Equals(Inventory1, other.Inventory1))
			{
				return false;
			}
			if (!object.Equals(Stats1, other.Stats1))
			{
				return false;
			}
			// Strings use value equality through the != operator, not reference comparison.
			if (ChassisID1 != other.ChassisID1)
			{
				return false;
			}
			if (BattleValue1 != other.BattleValue1)
			{
				return false;
			}
			if (Version1 != other.Version1)
			{
				return false;
			}
			if (SimGameUID1 != other.SimGameUID1)
			{
				return false;
			}
			if (!object.Equals(Description1, other.Description1))
			{
				return false;
			}
			if (GUID1 != other.GUID1)
			{
				return false;
			}
			if (!object.Equals(MeleeWeaponRef1, other.MeleeWeaponRef1))
			{
				return false;
			}
			if (!object.Equals(DfaWeaponRef1, other.DfaWeaponRef1))
			{
				return false;
			}
			if (!object.Equals(ImaginaryLaserWeaponRef1, other.ImaginaryLaserWeaponRef1))
			{
				return false;
			}
			if (!object.Equals(UnitRole1, other.UnitRole1))
			{
				return false;
			}
			if (HeraldryID1 != other.HeraldryID1)
			{
				return false;
			}
			if (PaintTextureID1 != other.PaintTextureID1)
			{
				return false;
			}
			if (PrefabOverride1 != other.PrefabOverride1)
			{
				return false;
			}
			return true;
		}

		[DebuggerNonUserCode]
		public override int GetHashCode()
		{
			// The hash starts at 1 and XORs in the hash of each non-default field. A field left at
			// its default contributes nothing, which matches Equals, since equal messages share
			// the same defaults.
			int num = 1;
			if (locations1_ != null)
			{
				num ^= Locations1.GetHashCode();
			}
			if (inventory1_ != null)
			{
				num ^= Inventory1.GetHashCode();
			}
			if (stats1_ != null)
			{
				num ^= Stats1.GetHashCode();
			}
			// An empty string or zero integer is skipped, the same presence rule WriteTo and
			// CalculateSize use.
			if (ChassisID1.Length != 0)
			{
				num ^= ChassisID1.GetHashCode();
			}
			if (BattleValue1 != 0)
			{
				num ^= BattleValue1.GetHashCode();
			}
			if (Version1 != 0)
			{
				num ^= Version1.GetHashCode();
			}
			if (SimGameUID1.Length != 0)
			{
				num ^= SimGameUID1.GetHashCode();
			}
			if (description1_ != null)
			{
				num ^= Description1.GetHashCode();
			}
			if (GUID1.Length != 0)
			{
				num ^= GUID1.GetHashCode();
			}
			if (meleeWeaponRef1_ != null)
			{
				num ^= MeleeWeaponRef1.GetHashCode();
			}
			if (dfaWeaponRef1_ != null)
			{
				num ^= DfaWeaponRef1.GetHashCode();
			}
			if (imaginaryLaserWeaponRef1_ != null)
			{
				num ^= ImaginaryLaserWeaponRef1.GetHashCode();
			}
			if (unitRole1_ != null)
			{
				num ^= UnitRole1.GetHashCode();
			}
			if (HeraldryID1.Length != 0)
			{
				num ^= HeraldryID1.GetHashCode();
			}
			if (PaintTextureID1.Length != 0)
			{
				num ^= PaintTextureID1.GetHashCode();
			}
			if (PrefabOverride1.Length != 0)
			{
				num ^= PrefabOverride1.GetHashCode();
			}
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
			// Each present field is written as a tag followed by its value. Tag 10 is field 1 with
			// wire type 2 (length-delimited), and WriteMessage prefixes the nested message with
			// its length.
			if (locations1_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(Locations1);
			}
			if (inventory1_ != null)
			{
				output.WriteRawTag(18);
				output.WriteMessage(Inventory1);
			}
			if (stats1_ != null)
			{
				output.WriteRawTag(26);
				output.WriteMessage(Stats1);
			}
			// An empty string or zero integer is not written at all, so a reader sees these fields
			// as defaults.
			if (ChassisID1.Length != 0)
			{
				output.WriteRawTag(34);
				output.WriteString(ChassisID1);
			}
			// Tag 40 is field 5 with wire type 0 (varint): 5 * 8 + 0 = 40. WriteInt32 writes a
			// negative value as a 10-byte varint.
			if (BattleValue1 != 0)
			{
				output.WriteRawTag(40);
				output.WriteInt32(BattleValue1);
			}
			if (Version1 != 0)
			{
				output.WriteRawTag(48);
				output.WriteInt32(Version1);
			}
			if (SimGameUID1.Length != 0)
			{
				output.WriteRawTag(58);
				output.WriteString(SimGameUID1);
			}
			if (description1_ != null)
			{
				output.WriteRawTag(66);
				output.WriteMessage(Description1);
			}
			if (GUID1.Length != 0)
			{
				output.WriteRawTag(74);
				output.WriteString(GUID1);
			}
			if (meleeWeaponRef1_ != null)
			{
				output.WriteRawTag(82);
				output.WriteMessage(MeleeWeaponRef1);
			}
			if (dfaWeaponRef1_ != null)
			{
				output.WriteRawTag(90);
				output.WriteMessage(DfaWeaponRef1);
			}
			if (imaginaryLaserWeaponRef1_ != null)
			{
				output.WriteRawTag(98);
				output.WriteMessage(ImaginaryLaserWeaponRef1);
			}
			if (unitRole1_ != null)
			{
				output.WriteRawTag(106);
				output.WriteMessage(UnitRole1);
			}
			if (HeraldryID1.Length != 0)
			{
				output.WriteRawTag(114);
				output.WriteString(HeraldryID1);
			}
			if (PaintTextureID1.Length != 0)
			{
				output.WriteRawTag(122);
				output.WriteString(PaintTextureID1);
			}
			if (PrefabOverride1.Length != 0)
			{
				// Field 16 gives tag 16 * 8 + 2 = 130. That is above 127, so the varint needs two
				// bytes: 0x82 (130 with the continuation bit) then 0x01.
				output.WriteRawTag(130, 1);
				output.WriteString(PrefabOverride1);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize()
		{
			// The total must equal exactly the bytes WriteTo emits. Each present field adds its
			// tag length plus the value size, and message and string sizes include their length
			// prefix.
			int num = 0;
			if (locations1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(Locations1);
			}
			if (inventory1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(Inventory1);
			}
			if (stats1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(Stats1);
			}
			if (ChassisID1.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(ChassisID1);
			}
			if (BattleValue1 != 0)
			{
				num += 1 + CodedOutputStream.ComputeInt32Size(BattleValue1);
			}
			if (Version1 != 0)
			{
				num += 1 + CodedOutputStream.ComputeInt32Size(Version1);
			}
			if (SimGameUID1.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(SimGameUID1);
			}
			if (description1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(Description1);
			}
			if (GUID1.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(GUID1);
			}
			if (meleeWeaponRef1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(MeleeWeaponRef1);
			}
			if (dfaWeaponRef1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(DfaWeaponRef1);
			}
			if (imaginaryLaserWeaponRef1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(ImaginaryLaserWeaponRef1);
			}
			if (unitRole1_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(UnitRole1);
			}
			if (HeraldryID1.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(HeraldryID1);
			}
			if (PaintTextureID1.Length != 0)
			{
				num += 1 + CodedOutputStream.ComputeStringSize(PaintTextureID1);
			}
			if (PrefabOverride1.Length != 0)
			{
				// The tag length is 2 here, not 1, because tag 130 takes two varint bytes, as
				// written in WriteTo.
				num += 2 + CodedOutputStream.ComputeStringSize(PrefabOverride1);
			}
			return num;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(MechDefDataContract other)
		{
			// Merging from null does nothing.
			if (other == null)
			{
				return;
			}
			// A present nested message is merged into the existing one, created empty if needed,
			// rather than replacing it, so sub-fields set only on this side survive.
			if (other.locations1_ != null)
			{
				if (locations1_ == null)
				{
					locations1_ = new FlattenedArray();
				}
				Locations1.MergeFrom(other.Locations1);
			}
			if (other.inventory1_ != null)
			{
				if (inventory1_ == null)
				{
					inventory1_ = new FlattenedArray();
				}
				Inventory1.MergeFrom(other.Inventory1);
			}
			if (other.stats1_ != null)
			{
				if (stats1_ == null)
				{
					stats1_ = new NestedClass();
				}
				Stats1.MergeFrom(other.Stats1);
			}
			// Scalars are overwritten only when the source holds a non-default value. Merging
			// therefore can never reset a field back to empty or zero.
			if (other.ChassisID1.Length != 0)
			{
				ChassisID1 = other.ChassisID1;
			}
			if (other.BattleValue1 != 0)
			{
				BattleValue1 = other.BattleValue1;
			}
			if (other.Version1 != 0)
			{
				Version1 = other.Version1;
			}
			if (other.SimGameUID1.Length != 0)
			{
				SimGameUID1 = other.SimGameUID1;
			}
			if (other.description1_ != null)
			{
				if (description1_ == null)
				{
					description1_ = new NestedClass();
				}
				Description1.MergeFrom(other.Description1);
			}
			if (other.GUID1.Length != 0)
			{
				GUID1 = other.GUID1;
			}
			if (other.meleeWeaponRef1_ != null)
			{
				if (meleeWeaponRef1_ == null)
				{
					meleeWeaponRef1_ = new NestedClass();
				}
				MeleeWeaponRef1.MergeFrom(other.MeleeWeaponRef1);
			}
			if (other.dfaWeaponRef1_ != null)
			{
				if (dfaWeaponRef1_ == null)
				{
					dfaWeaponRef1_ = new NestedClass();
				}
				DfaWeaponRef1.MergeFrom(other.DfaWeaponRef1);
			}
			if (other.imaginaryLaserWeaponRef1_ != null)
			{
				if (imaginaryLaserWeaponRef1_ == null)
				{
					imaginaryLaserWeaponRef1_ = new NestedClass();
				}
				ImaginaryLaserWeaponRef1.MergeFrom(other.ImaginaryLaserWeaponRef1);
			}
			if (other.unitRole1_ != null)
			{
				if (unitRole1_ == null)
				{
					unitRole1_ = new EnumMember();
				}
				UnitRole1.MergeFrom(other.UnitRole1);
			}
			if (other.HeraldryID1.Length != 0)
			{
				HeraldryID1 = other.HeraldryID1;
			}
			if (other.PaintTextureID1.Length != 0)
			{
				PaintTextureID1 = other.PaintTextureID1;
			}
			if (other.PrefabOverride1.Length != 0)
			{
				PrefabOverride1 = other.PrefabOverride1;
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input)
		{
			uint num;
			// ReadTag returns 0 at the end of the input, which ends the loop. The switch
			// dispatches on the full tag value: field number and wire type together.
			while ((num = input.ReadTag()) != 0)
			{
				switch (num)
				{
				// Unknown tags, including a known field number with an unexpected wire type, are
				// skipped and discarded; they are not kept for re-serialization.
				default:
					input.SkipLastField();
					break;
				// If a field number repeats in the input, a message field is merged into the
				// instance already read, while a string or integer field keeps the last value.
				case 10u:
					if (locations1_ == null)
					{
						locations1_ = new FlattenedArray();
					}
					// ReadMessage reads the length prefix and fills the existing instance in
					// place, limited to that many bytes.
					input.ReadMessage(locations1_);
					break;
				case 18u:
					if (inventory1_ == null)
					{
						inventory1_ = new FlattenedArray();
					}
					input.ReadMessage(inventory1_);
					break;
				case 26u:
					if (stats1_ == null)
					{
						stats1_ = new NestedClass();
					}
					input.ReadMessage(stats1_);
					break;
				case 34u:
					// Assigning through the property runs the null check; ReadString returns a
					// string, empty for a zero-length value.
					ChassisID1 = input.ReadString();
					break;
				case 40u:
					BattleValue1 = input.ReadInt32();
					break;
				case 48u:
					Version1 = input.ReadInt32();
					break;
				case 58u:
					SimGameUID1 = input.ReadString();
					break;
				case 66u:
					if (description1_ == null)
					{
						description1_ = new NestedClass();
					}
					input.ReadMessage(description1_);
					break;
				case 74u:
					GUID1 = input.ReadString();
					break;
				case 82u:
					if (meleeWeaponRef1_ == null)
					{
						meleeWeaponRef1_ = new NestedClass();
					}
					input.ReadMessage(meleeWeaponRef1_);
					break;
				case 90u:
					if (dfaWeaponRef1_ == null)
					{
						dfaWeaponRef1_ = new NestedClass();
					}
					input.ReadMessage(dfaWeaponRef1_);
					break;
				case 98u:
					if (imaginaryLaserWeaponRef1_ == null)
					{
						imaginaryLaserWeaponRef1_ = new NestedClass();
					}
					input.ReadMessage(imaginaryLaserWeaponRef1_);
					break;
				case 106u:
					if (unitRole1_ == null)
					{
						unitRole1_ = new EnumMember();
					}
					input.ReadMessage(unitRole1_);
					break;
				case 114u:
					HeraldryID1 = input.ReadString();
					break;
				case 122u:
					PaintTextureID1 = input.ReadString();
					break;
				// ReadTag decodes the two-byte varint 0x82 0x01 back to 130, so this case matches
				// the tag WriteTo writes for field 16.
				case 130u:
					PrefabOverride1 = input.ReadString();
					break;
				}
			}
		}
	}
}
