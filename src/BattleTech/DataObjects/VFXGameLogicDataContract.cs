/*
 * Carries twelve fields as one protobuf message: a nested message memory, a GUID string, a name
 * string, a tag set, four bool flags, an opaque byte blob, and position, local position and
 * rotation messages. Bools, strings and bytes count as unset at false or empty, and nested
 * messages count as unset when null. Each method visits the fields in field-number order with the
 * same presence tests, so WriteTo emits exactly the byte count CalculateSize returns. The copy
 * constructor deep-copies nested messages, while MergeFrom overlays only the set fields of its
 * source onto this instance.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Vector3DataContract = BattleTech.DataObjects.VectorSerializationFactoryDataContract;
using QuaternionDataContract = BattleTech.DataObjects.VectorSerializationFactoryDataContract;

namespace BattleTech.DataObjects
{
	public sealed class VFXGameLogicDataContract : IMessage<VFXGameLogicDataContract>, IMessage, IEquatable<VFXGameLogicDataContract>, IDeepCloneable<VFXGameLogicDataContract>
	{
		/// <summary>
		/// Field numbers run from 1 to 12, and each wire tag below is (number &lt;&lt; 3) | wire
		/// type. Field 8 as a message gives (8 &lt;&lt; 3) | 2 = 66, and field 12 as a varint bool
		/// gives (12 &lt;&lt; 3) | 0 = 96, so every tag fits in one byte.
		/// </summary>
		public const int MessageMemory1FieldNumber = 1;
		public const int EncounterObjectGuid1FieldNumber = 2;
		public const int SubscribedToSignals1FieldNumber = 3;
		public const int SubscribedToMessages1FieldNumber = 4;
		public const int EncounterTags1FieldNumber = 5;
		public const int SavedMessageMemory1FieldNumber = 6;
		public const int MachineBytes1FieldNumber = 7;
		public const int Position1FieldNumber = 8;
		public const int LocalPosition1FieldNumber = 9;
		public const int Rotation1FieldNumber = 10;
		public const int EncounterObjectName1FieldNumber = 11;
		public const int BuiltItemRegistry1FieldNumber = 12;

		/// <summary>
		/// One shared parser for the type; its factory gives each parse a new empty instance to
		/// fill.
		/// </summary>
		private static readonly MessageParser<VFXGameLogicDataContract> _parser = new MessageParser<VFXGameLogicDataContract>(() => new VFXGameLogicDataContract());

		private MessageMemoryDataContract messageMemory1_;
		private string encounterObjectGuid1_ = string.Empty;
		private bool subscribedToSignals1_;
		private bool subscribedToMessages1_;
		private TagSetDataContract encounterTags1_;
		private bool savedMessageMemory1_;
		/// <summary>
		/// Starts as ByteString.Empty rather than null, and the setter keeps it non-null.
		/// </summary>
		private ByteString machineBytes1_ = ByteString.Empty;
		/// <summary>
		/// Both using aliases name VectorSerializationFactoryDataContract, so position, local
		/// position and rotation share one message type.
		/// </summary>
		private Vector3DataContract position1_;
		private Vector3DataContract localPosition1_;
		private QuaternionDataContract rotation1_;
		private string encounterObjectName1_ = string.Empty;
		private bool builtItemRegistry1_;

		public VFXGameLogicDataContract()
		{
		}

		/// <summary>
		/// Nested messages are cloned, so the copy owns its own instances. Strings and ByteString
		/// are immutable and can share the reference.
		/// </summary>
		public VFXGameLogicDataContract(VFXGameLogicDataContract other) : this()
		{
			MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
			encounterObjectGuid1_ = other.encounterObjectGuid1_;
			subscribedToSignals1_ = other.subscribedToSignals1_;
			subscribedToMessages1_ = other.subscribedToMessages1_;
			EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
			savedMessageMemory1_ = other.savedMessageMemory1_;
			machineBytes1_ = other.machineBytes1_;
			Position1 = other.position1_ != null ? other.Position1.Clone() : null;
			LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
			Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
			encounterObjectName1_ = other.encounterObjectName1_;
			builtItemRegistry1_ = other.builtItemRegistry1_;
		}

		public static MessageParser<VFXGameLogicDataContract> Parser
		{
			get { return _parser; }
		}

		public static MessageDescriptor Descriptor
		{
			get { return DataObjectsReflection.Descriptor.MessageTypes[609]; }
		}

		MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		public VFXGameLogicDataContract Clone()
		{
			return new VFXGameLogicDataContract(this);
		}

		public MessageMemoryDataContract MessageMemory1
		{
			get { return messageMemory1_; }
			set { messageMemory1_ = value; }
		}

		public string EncounterObjectGuid1
		{
			get { return encounterObjectGuid1_; }
			// Rejects null with ArgumentNullException; MachineBytes1 and EncounterObjectName1
			// follow the same rule.
			set { encounterObjectGuid1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public bool SubscribedToSignals1
		{
			get { return subscribedToSignals1_; }
			set { subscribedToSignals1_ = value; }
		}

		public bool SubscribedToMessages1
		{
			get { return subscribedToMessages1_; }
			set { subscribedToMessages1_ = value; }
		}

		public TagSetDataContract EncounterTags1
		{
			get { return encounterTags1_; }
			set { encounterTags1_ = value; }
		}

		public bool SavedMessageMemory1
		{
			get { return savedMessageMemory1_; }
			set { savedMessageMemory1_ = value; }
		}

		public ByteString MachineBytes1
		{
			get { return machineBytes1_; }
			set { machineBytes1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public Vector3DataContract Position1
		{
			get { return position1_; }
			// The nested-message setters accept null to mark the field absent and store the given
			// reference without copying.
			set { position1_ = value; }
		}

		public Vector3DataContract LocalPosition1
		{
			get { return localPosition1_; }
			set { localPosition1_ = value; }
		}

		public QuaternionDataContract Rotation1
		{
			get { return rotation1_; }
			set { rotation1_ = value; }
		}

		public string EncounterObjectName1
		{
			get { return encounterObjectName1_; }
			set { encounterObjectName1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
		}

		public bool BuiltItemRegistry1
		{
			get { return builtItemRegistry1_; }
			set { builtItemRegistry1_ = value; }
		}

		public override bool Equals(object other)
		{
			return Equals(other as VFXGameLogicDataContract);
		}

		public bool Equals(VFXGameLogicDataContract other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			// object.Equals treats two nulls as equal and otherwise defers to the nested message's
			// own Equals.
			if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
			if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
			if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
			if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
			if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
			if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
			// ByteString overloads == to compare contents, so two equal blobs in different
			// instances count as equal.
			if (MachineBytes1 != other.MachineBytes1) return false;
			if (!object.Equals(Position1, other.Position1)) return false;
			if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
			if (!object.Equals(Rotation1, other.Rotation1)) return false;
			if (EncounterObjectName1 != other.EncounterObjectName1) return false;
			if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
			return true;
		}

		public override int GetHashCode()
		{
			// XORs the hashes of set fields only, starting from 1, so a message whose fields are
			// all at their defaults hashes to 1. A true bool hashes to 1, so with only
			// SubscribedToSignals1 set the result is 1 ^ 1 = 0, and with two flags set they cancel
			// back to 1.
			int hash = 1;
			if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
			if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
			if (SubscribedToSignals1) hash ^= SubscribedToSignals1.GetHashCode();
			if (SubscribedToMessages1) hash ^= SubscribedToMessages1.GetHashCode();
			if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
			if (SavedMessageMemory1) hash ^= SavedMessageMemory1.GetHashCode();
			if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
			if (position1_ != null) hash ^= Position1.GetHashCode();
			if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
			if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
			if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
			if (BuiltItemRegistry1) hash ^= BuiltItemRegistry1.GetHashCode();
			return hash;
		}

		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		public void WriteTo(CodedOutputStream output)
		{
			// Each field is skipped when unset, using the same tests as CalculateSize, so the
			// bytes written match the size computed.
			if (messageMemory1_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(MessageMemory1);
			}
			if (EncounterObjectGuid1.Length != 0)
			{
				output.WriteRawTag(18);
				output.WriteString(EncounterObjectGuid1);
			}
			if (SubscribedToSignals1)
			{
				output.WriteRawTag(24);
				output.WriteBool(SubscribedToSignals1);
			}
			if (SubscribedToMessages1)
			{
				output.WriteRawTag(32);
				output.WriteBool(SubscribedToMessages1);
			}
			if (encounterTags1_ != null)
			{
				output.WriteRawTag(42);
				output.WriteMessage(EncounterTags1);
			}
			if (SavedMessageMemory1)
			{
				output.WriteRawTag(48);
				output.WriteBool(SavedMessageMemory1);
			}
			if (MachineBytes1.Length != 0)
			{
				output.WriteRawTag(58);
				output.WriteBytes(MachineBytes1);
			}
			if (position1_ != null)
			{
				output.WriteRawTag(66);
				output.WriteMessage(Position1);
			}
			if (localPosition1_ != null)
			{
				output.WriteRawTag(74);
				output.WriteMessage(LocalPosition1);
			}
			if (rotation1_ != null)
			{
				output.WriteRawTag(82);
				output.WriteMessage(Rotation1);
			}
			if (EncounterObjectName1.Length != 0)
			{
				output.WriteRawTag(90);
				output.WriteString(EncounterObjectName1);
			}
			if (BuiltItemRegistry1)
			{
				output.WriteRawTag(96);
				output.WriteBool(BuiltItemRegistry1);
			}
		}

		public int CalculateSize()
		{
			int size = 0;
			if (messageMemory1_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(MessageMemory1);
			if (EncounterObjectGuid1.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
			// A true bool costs one tag byte plus one varint byte; false is not written at all.
			if (SubscribedToSignals1) size += 2;
			if (SubscribedToMessages1) size += 2;
			if (encounterTags1_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(EncounterTags1);
			if (SavedMessageMemory1) size += 2;
			// One tag byte, a length varint and the raw bytes; a 200-byte blob needs a two-byte
			// length, so it costs 1 + 2 + 200 = 203.
			if (MachineBytes1.Length != 0) size += 1 + CodedOutputStream.ComputeBytesSize(MachineBytes1);
			if (position1_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(Position1);
			if (localPosition1_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(LocalPosition1);
			if (rotation1_ != null) size += 1 + CodedOutputStream.ComputeMessageSize(Rotation1);
			if (EncounterObjectName1.Length != 0) size += 1 + CodedOutputStream.ComputeStringSize(EncounterObjectName1);
			if (BuiltItemRegistry1) size += 2;
			return size;
		}

		public void MergeFrom(VFXGameLogicDataContract other)
		{
			if (other == null)
			{
				return;
			}
			// Nested fields merge recursively into the existing instance, and an empty one is
			// created first when this side has none, so other's instances are never adopted by
			// reference.
			if (other.messageMemory1_ != null)
			{
				if (messageMemory1_ == null)
				{
					messageMemory1_ = new MessageMemoryDataContract();
				}
				MessageMemory1.MergeFrom(other.MessageMemory1);
			}
			if (other.EncounterObjectGuid1.Length != 0) EncounterObjectGuid1 = other.EncounterObjectGuid1;
			// Flags are copied only when true, so a merge can set a flag but never clear one;
			// empty strings and bytes in other likewise leave this side unchanged.
			if (other.SubscribedToSignals1) SubscribedToSignals1 = other.SubscribedToSignals1;
			if (other.SubscribedToMessages1) SubscribedToMessages1 = other.SubscribedToMessages1;
			if (other.encounterTags1_ != null)
			{
				if (encounterTags1_ == null)
				{
					encounterTags1_ = new TagSetDataContract();
				}
				EncounterTags1.MergeFrom(other.EncounterTags1);
			}
			if (other.SavedMessageMemory1) SavedMessageMemory1 = other.SavedMessageMemory1;
			// ByteString is immutable, so sharing the reference from other is enough.
			if (other.MachineBytes1.Length != 0) MachineBytes1 = other.MachineBytes1;
			if (other.position1_ != null)
			{
				if (position1_ == null)
				{
					position1_ = new Vector3DataContract();
				}
				Position1.MergeFrom(other.Position1);
			}
			if (other.localPosition1_ != null)
			{
				if (localPosition1_ == null)
				{
					localPosition1_ = new Vector3DataContract();
				}
				LocalPosition1.MergeFrom(other.LocalPosition1);
			}
			if (other.rotation1_ != null)
			{
				if (rotation1_ == null)
				{
					rotation1_ = new QuaternionDataContract();
				}
				Rotation1.MergeFrom(other.Rotation1);
			}
			if (other.EncounterObjectName1.Length != 0) EncounterObjectName1 = other.EncounterObjectName1;
			if (other.BuiltItemRegistry1) BuiltItemRegistry1 = other.BuiltItemRegistry1;
		}

		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			// Reads until ReadTag returns 0 at the end of the input or the current limit. Unknown
			// tags are skipped and not kept, so a later WriteTo omits them.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10:
						// A repeated message field merges into the same instance; the other nested
						// cases below behave the same way.
						if (messageMemory1_ == null)
						{
							messageMemory1_ = new MessageMemoryDataContract();
						}
						input.ReadMessage(messageMemory1_);
						break;
					case 18:
						// Strings, bools and bytes overwrite on each occurrence, so the last one
						// read wins.
						EncounterObjectGuid1 = input.ReadString();
						break;
					case 24:
						SubscribedToSignals1 = input.ReadBool();
						break;
					case 32:
						SubscribedToMessages1 = input.ReadBool();
						break;
					case 42:
						if (encounterTags1_ == null)
						{
							encounterTags1_ = new TagSetDataContract();
						}
						input.ReadMessage(encounterTags1_);
						break;
					case 48:
						SavedMessageMemory1 = input.ReadBool();
						break;
					case 58:
						MachineBytes1 = input.ReadBytes();
						break;
					case 66:
						if (position1_ == null)
						{
							position1_ = new Vector3DataContract();
						}
						input.ReadMessage(position1_);
						break;
					case 74:
						if (localPosition1_ == null)
						{
							localPosition1_ = new Vector3DataContract();
						}
						input.ReadMessage(localPosition1_);
						break;
					case 82:
						if (rotation1_ == null)
						{
							rotation1_ = new QuaternionDataContract();
						}
						input.ReadMessage(rotation1_);
						break;
					case 90:
						EncounterObjectName1 = input.ReadString();
						break;
					case 96:
						BuiltItemRegistry1 = input.ReadBool();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}
	}
}
