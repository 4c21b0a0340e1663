/*
 * Wraps an optional CameraShakeRefDataContract as field 1 of a protobuf message. Null means the
 * field is absent: nothing is written, and the size and hash skip it. Equality uses object.Equals,
 * so two absent fields match. Cloning and both MergeFrom overloads give this message its own
 * nested instance rather than sharing one.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
	public sealed class CameraShakeResultDataContract : IMessage<CameraShakeResultDataContract>, IMessage, IEquatable<CameraShakeResultDataContract>, IDeepCloneable<CameraShakeResultDataContract>
	{
		public const int CameraShakeRef1FieldNumber = 1;

		private static readonly MessageParser<CameraShakeResultDataContract> _parser = new MessageParser<CameraShakeResultDataContract>(() => new CameraShakeResultDataContract());

		private CameraShakeRefDataContract cameraShakeRef1_;

		public CameraShakeResultDataContract()
		{
		}

		public CameraShakeResultDataContract(CameraShakeResultDataContract other) : this()
		{
			// Cloning the nested message means later changes to the copy or the source don't reach
			// the other.
			CameraShakeRef1 = other.cameraShakeRef1_ != null ? other.CameraShakeRef1.Clone() : null;
		}

		public static MessageParser<CameraShakeResultDataContract> Parser
		{
			get { return _parser; }
		}

		public static MessageDescriptor Descriptor
		{
			get { return DataObjectsReflection.Descriptor.MessageTypes[612]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public CameraShakeResultDataContract Clone()
		{
			return new CameraShakeResultDataContract(this);
		}

		public CameraShakeRefDataContract CameraShakeRef1
		{
			get { return cameraShakeRef1_; }
			// Accepts null to mark the field absent; the given instance is stored as is, not
			// copied.
			set { cameraShakeRef1_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as CameraShakeResultDataContract);
		}

		public bool Equals(CameraShakeResultDataContract other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (!object.Equals(CameraShakeRef1, other.CameraShakeRef1)) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 1;
			if (cameraShakeRef1_ != null) hash ^= CameraShakeRef1.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (cameraShakeRef1_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(CameraShakeRef1);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			// One tag byte plus the nested length prefix and body, so a ref holding "abc" (5
			// bytes) gives 1 + 1 + 5 = 7.
			if (cameraShakeRef1_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(CameraShakeRef1);
			return size;
		}

		public void MergeFrom(CameraShakeResultDataContract other)
		{
			if (other == null)
			{
				return;
			}
			if (other.cameraShakeRef1_ != null)
			{
				// An empty target is created first, so the fields of other are merged in and its
				// instance is not shared.
				if (cameraShakeRef1_ == null)
				{
					cameraShakeRef1_ = new CameraShakeRefDataContract();
				}
				CameraShakeRef1.MergeFrom(other.CameraShakeRef1);
			}
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10:
						// A second field 1 in the input merges into the instance built from the
						// first rather than replacing it.
						if (cameraShakeRef1_ == null)
						{
							cameraShakeRef1_ = new CameraShakeRefDataContract();
						}
						input.ReadMessage(cameraShakeRef1_);
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}
	}
}
