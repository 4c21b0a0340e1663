/*
 * Carries one int32, MessageIndex1, as field 1 of a protobuf message and converts it to and from
 * the wire format. Zero is the default and counts as unset: it writes no bytes, leaves the hash at
 * 1 and is never copied by MergeFrom(other).
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
	public sealed class KeyBindingsUpdatedMessageDataContract : IMessage<KeyBindingsUpdatedMessageDataContract>, IMessage, IEquatable<KeyBindingsUpdatedMessageDataContract>, IDeepCloneable<KeyBindingsUpdatedMessageDataContract>
	{
		public const int MessageIndex1FieldNumber = 1;

		private static readonly MessageParser<KeyBindingsUpdatedMessageDataContract> _parser = new MessageParser<KeyBindingsUpdatedMessageDataContract>(() => new KeyBindingsUpdatedMessageDataContract());

		private int messageIndex1_;

		public KeyBindingsUpdatedMessageDataContract()
		{
		}

		public KeyBindingsUpdatedMessageDataContract(KeyBindingsUpdatedMessageDataContract other) : this()
		{
			messageIndex1_ = other.messageIndex1_;
		}

		public static MessageParser<KeyBindingsUpdatedMessageDataContract> Parser
		{
			get { return _parser; }
		}

		public static MessageDescriptor Descriptor
		{
			get { return DataObjectsReflection.Descriptor.MessageTypes[610]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public KeyBindingsUpdatedMessageDataContract Clone()
		{
			return new KeyBindingsUpdatedMessageDataContract(this);
		}

		public int MessageIndex1
		{
			get { return messageIndex1_; }
			set { messageIndex1_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as KeyBindingsUpdatedMessageDataContract);
		}

		public bool Equals(KeyBindingsUpdatedMessageDataContract other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (MessageIndex1 != other.MessageIndex1) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (MessageIndex1 != 0)
			{
				// Tag 8 is (1 << 3) | 0: field 1 with the varint wire type.
				output.WriteRawTag(8);
				output.WriteInt32(MessageIndex1);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			// One tag byte plus the varint. A value of 5 takes 1 + 1 = 2 bytes, while a negative
			// value such as -1 is sign-extended to ten varint bytes, giving 11.
			if (MessageIndex1 != 0) size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
			return size;
		}

		public void MergeFrom(KeyBindingsUpdatedMessageDataContract other)
		{
			if (other == null)
			{
				return;
			}
			// A zero in other can't overwrite a non-zero value here.
			if (other.MessageIndex1 != 0) MessageIndex1 = other.MessageIndex1;
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						// Each occurrence overwrites the previous one, so the last one read wins.
						MessageIndex1 = input.ReadInt32();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}
	}
}
