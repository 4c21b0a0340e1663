/*
 * Carries one message holding an integer index and three string identifiers, and encodes and
 * decodes it in the protobuf binary format. The copy constructor backs Clone.
 * MergeFrom(CodedInputStream), reached through the static Parser, fills an empty instance tag by
 * tag. MergeFrom(other) copies only the fields that are set. WriteTo and CalculateSize walk the
 * fields in number order and leave out zero and empty values, so the size they report and the
 * bytes they produce always agree. Equals and GetHashCode depend on the same four values.
 */
using System;
using System.Diagnostics;
using BattleTech.DataObjects;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
    public sealed class ActorMoveEndMessageDataContract : IMessage<ActorMoveEndMessageDataContract>, IMessage, IEquatable<ActorMoveEndMessageDataContract>, IDeepCloneable<ActorMoveEndMessageDataContract>
    {
        /// <summary>
        /// Wire tags come from these numbers as number &lt;&lt; 3 | wire type: 1 as a varint is 8,
        /// and 2, 3 and 4 as length-delimited strings are 18, 26 and 34, which match the case
        /// labels in MergeFrom.
        /// </summary>
        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        public const int ObjectGUID1FieldNumber = 2;
        public const int ActingObjectGuid1FieldNumber = 3;
        public const int AffectedObjectGuid1FieldNumber = 4;
        /// <summary>
        /// Starting at string.Empty keeps the fields non-null, which the .Length tests in the hash,
        /// size, write and merge code rely on.
        /// </summary>
        private string objectGUID1_ = string.Empty;
        private string actingObjectGuid1_ = string.Empty;
        private string affectedObjectGuid1_ = string.Empty;

        [DebuggerNonUserCode]
        public ActorMoveEndMessageDataContract()
        {
        }

        /// <summary>
        /// Sharing string references is enough for a deep copy because .NET strings cannot change.
        /// </summary>
        [DebuggerNonUserCode]
        public ActorMoveEndMessageDataContract(ActorMoveEndMessageDataContract other) : this()
        {
            messageIndex1_ = other.messageIndex1_;
            objectGUID1_ = other.objectGUID1_;
            actingObjectGuid1_ = other.actingObjectGuid1_;
            affectedObjectGuid1_ = other.affectedObjectGuid1_;
        }

        [DebuggerNonUserCode]
        public static MessageParser<ActorMoveEndMessageDataContract> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Selects the descriptor by its index in the reflection list, so reordering the
            // message types there would give this class another type's descriptor.
            get { return DataObjectsReflection.Descriptor.MessageTypes[202]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ActorMoveEndMessageDataContract Clone()
        {
            return new ActorMoveEndMessageDataContract(this);
        }

        [DebuggerNonUserCode]
        public int MessageIndex1
        {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        /// <summary>
        /// Despite the attribute, this field still travels on the wire and takes part in equality
        /// and merging.
        /// </summary>
        [Obsolete]
        [DebuggerNonUserCode]
        public string ObjectGUID1
        {
            get { return objectGUID1_; }
            set { objectGUID1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public string ActingObjectGuid1
        {
            get { return actingObjectGuid1_; }
            // A null value throws here; use an empty string to leave the field unset.
            set { actingObjectGuid1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public string AffectedObjectGuid1
        {
            get { return affectedObjectGuid1_; }
            set { affectedObjectGuid1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as ActorMoveEndMessageDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(ActorMoveEndMessageDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Value comparison of each field in turn; the first mismatch returns false.
            if (MessageIndex1 != other.MessageIndex1) return false;
            if (ObjectGUID1 != other.ObjectGUID1) return false;
            if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
            if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starting at 1 and mixing in only set fields means all-default messages share hash 1,
            // which matches Equals treating them as equal.
            int hash = 1;
            if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
            if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
            if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
            if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // Tags go out in ascending field order; a field at 0 or empty produces no bytes, so an
            // all-default message serializes to zero bytes.
            if (MessageIndex1 != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
            if (ObjectGUID1.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(ObjectGUID1);
            }
            if (ActingObjectGuid1.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(ActingObjectGuid1);
            }
            if (AffectedObjectGuid1.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(AffectedObjectGuid1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (MessageIndex1 != 0)
            {
                // For MessageIndex1 = 300 the varint needs 2 bytes, giving 1 + 2 = 3; negative
                // int32 values are sign-extended to 10 bytes.
                size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            if (ObjectGUID1.Length != 0)
            {
                // Tag byte plus length varint plus UTF-8 payload; a 200-character ASCII string
                // costs 1 + 2 + 200 = 203 bytes.
                size += 1 + CodedOutputStream.ComputeStringSize(ObjectGUID1);
            }
            if (ActingObjectGuid1.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
            }
            if (AffectedObjectGuid1.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(ActorMoveEndMessageDataContract other)
        {
            // A null source is ignored, leaving this instance unchanged.
            if (other == null)
            {
                return;
            }
            // Zero and empty in the source mean unset and are skipped, so existing values here
            // survive the merge.
            if (other.MessageIndex1 != 0)
            {
                MessageIndex1 = other.MessageIndex1;
            }
            if (other.ObjectGUID1.Length != 0)
            {
                ObjectGUID1 = other.ObjectGUID1;
            }
            if (other.ActingObjectGuid1.Length != 0)
            {
                ActingObjectGuid1 = other.ActingObjectGuid1;
            }
            if (other.AffectedObjectGuid1.Length != 0)
            {
                AffectedObjectGuid1 = other.AffectedObjectGuid1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // Reads until ReadTag reports 0 at the end of the stream; fields may arrive in any
            // order, and repeats overwrite earlier values.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Anything not matching the four expected tags is skipped and not kept.
                        input.SkipLastField();
                        break;
                    case 8:
                        MessageIndex1 = input.ReadInt32();
                        break;
                    case 18:
                        ObjectGUID1 = input.ReadString();
                        break;
                    case 26:
                        ActingObjectGuid1 = input.ReadString();
                        break;
                    case 34:
                        AffectedObjectGuid1 = input.ReadString();
                        break;
                }
            }
        }

        /// <summary>
        /// Shared, stateless parser; each ParseFrom call starts from a new instance made by this
        /// factory.
        /// </summary>
        private static readonly MessageParser<ActorMoveEndMessageDataContract> _parser =
            new MessageParser<ActorMoveEndMessageDataContract>(() => new ActorMoveEndMessageDataContract());
    }
}
