/*
 * Holds one string identifier as field 1 of a protobuf message and converts it to and from the
 * wire format. The identifier is never null: the setter rejects null. WriteTo, CalculateSize,
 * GetHashCode and MergeFrom all treat an empty string as unset, so an empty identifier writes zero
 * bytes.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
	public sealed class CameraShakeRefDataContract : IMessage<CameraShakeRefDataContract>, IMessage, IEquatable<CameraShakeRefDataContract>, IDeepCloneable<CameraShakeRefDataContract>
	{
		public const int EncounterObjectGuid1FieldNumber = 1;

		/// <summary>
		/// One shared parser for the type; its factory hands each parse a new empty instance, which
		/// MergeFrom(CodedInputStream) then fills.
		/// </summary>
		private static readonly MessageParser<CameraShakeRefDataContract> _parser = new MessageParser<CameraShakeRefDataContract>(() => new CameraShakeRefDataContract());

		private string encounterObjectGuid1_ = string.Empty;

		public CameraShakeRefDataContract()
		{
		}

		public CameraShakeRefDataContract(CameraShakeRefDataContract other) : this()
		{
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
		}

		public static MessageParser<CameraShakeRefDataContract> Parser
		{
			get { return _parser; }
		}

		public static MessageDescriptor Descriptor
		{
			get { return DataObjectsReflection.Descriptor.MessageTypes[611]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public CameraShakeRefDataContract Clone()
		{
			return new CameraShakeRefDataContract(this);
		}

		public string EncounterObjectGuid1
		{
			get { return encounterObjectGuid1_; }
			// Null throws ArgumentNullException, so assign string.Empty to clear the field.
			set { encounterObjectGuid1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public override bool Equals(object other)
		{
			return Equals(other as CameraShakeRefDataContract);
		}

		public bool Equals(CameraShakeRefDataContract other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (EncounterObjectGuid1.Length != 0)
			{
				// Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type.
				output.WriteRawTag(10);
				output.WriteString(EncounterObjectGuid1);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			// One tag byte plus a length varint and the UTF-8 bytes, so "abc" gives 1 + 1 + 3 = 5.
			if (EncounterObjectGuid1.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			return size;
		}

		public void MergeFrom(CameraShakeRefDataContract other)
		{
			if (other == null)
			{
				return;
			}
			// An empty identifier in other leaves this value unchanged, so merging can't clear it.
			if (other.EncounterObjectGuid1.Length != 0) EncounterObjectGuid1 = other.EncounterObjectGuid1;
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input or the current limit, which ends the loop.
			// Unknown tags are skipped and not kept, and a repeated field 1 overwrites the earlier
			// value.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10:
						EncounterObjectGuid1 = input.ReadString();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}
	}
}
