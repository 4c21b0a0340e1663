/*
 * Holds one message made of an integer index and three text identifiers, and turns it into the
 * protobuf binary wire format and back. Values come in through the property setters, the copy
 * constructor, or either MergeFrom overload. WriteTo and CalculateSize visit the same four fields
 * in the same order and skip any field left at 0 or empty, so CalculateSize returns exactly the
 * number of bytes WriteTo writes. Parsing goes through the static Parser, which makes an empty
 * instance and fills it with MergeFrom(CodedInputStream). Equals and GetHashCode read the same
 * four fields, so equal messages hash alike.
 */
using System;
using System.Diagnostics;
using BattleTech.DataObjects;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
    public sealed class ActorMoveBeginMessageDataContract : IMessage<ActorMoveBeginMessageDataContract>, IMessage, IEquatable<ActorMoveBeginMessageDataContract>, IDeepCloneable<ActorMoveBeginMessageDataContract>
    {
        /// <summary>
        /// Each field number is built into its wire tag as number &lt;&lt; 3 | wire type: field 1
        /// as a varint (type 0) gives 8, and fields 2, 3 and 4 as length-delimited strings (type 2)
        /// give 18, 26 and 34.
        /// </summary>
        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        public const int ObjectGUID1FieldNumber = 2;
        public const int ActingObjectGuid1FieldNumber = 3;
        public const int AffectedObjectGuid1FieldNumber = 4;
        /// <summary>
        /// String fields start empty rather than null, and every setter rejects null, so the Length
        /// checks further down never see a null.
        /// </summary>
        private string objectGUID1_ = string.Empty;
        private string actingObjectGuid1_ = string.Empty;
        private string affectedObjectGuid1_ = string.Empty;

        [DebuggerNonUserCode]
        public ActorMoveBeginMessageDataContract()
        {
        }

        /// <summary>
        /// Strings are immutable, so copying the references gives a clone that shares no changeable
        /// state with the source; passing null throws when other is read.
        /// </summary>
        [DebuggerNonUserCode]
        public ActorMoveBeginMessageDataContract(ActorMoveBeginMessageDataContract other) : this()
        {
            messageIndex1_ = other.messageIndex1_;
            objectGUID1_ = other.objectGUID1_;
            actingObjectGuid1_ = other.actingObjectGuid1_;
            affectedObjectGuid1_ = other.affectedObjectGuid1_;
        }

        [DebuggerNonUserCode]
        public static MessageParser<ActorMoveBeginMessageDataContract> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Takes this type's descriptor by its position in the shared reflection list, so the
            // index has to stay in step with the order of message types there.
            get { return DataObjectsReflection.Descriptor.MessageTypes[201]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public ActorMoveBeginMessageDataContract Clone()
        {
            return new ActorMoveBeginMessageDataContract(this);
        }

        [DebuggerNonUserCode]
        public int MessageIndex1
        {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        /// <summary>
        /// Marked obsolete but still written, read, compared, hashed and merged like the other
        /// fields; the attribute only raises a compile warning where callers use it.
        /// </summary>
        [Obsolete]
        [DebuggerNonUserCode]
        public string ObjectGUID1
        {
            get { return objectGUID1_; }
            // CheckNotNull throws on null; an empty string is allowed and counts as unset, so it
            // is left off the wire.
            set { objectGUID1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public string ActingObjectGuid1
        {
            get { return actingObjectGuid1_; }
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
            return Equals(other as ActorMoveBeginMessageDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(ActorMoveBeginMessageDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // The string != operator compares contents, so two messages parsed from separate
            // buffers with the same text are equal.
            if (MessageIndex1 != other.MessageIndex1) return false;
            if (ObjectGUID1 != other.ObjectGUID1) return false;
            if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
            if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Only non-default fields are mixed in, so a message with every field unset hashes to
            // 1.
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
            // Fields at their default are not written; a reader gets the same values back because
            // a new instance already starts at 0 and empty strings.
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
                // One tag byte, because any field number below 16 fits in one byte, plus the
                // varint: MessageIndex1 = 5 costs 1 + 1 = 2 bytes, while any negative value costs
                // 1 + 10.
                size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            if (ObjectGUID1.Length != 0)
            {
                // A string costs its length prefix plus its UTF-8 bytes, so "abc" costs 1 + (1 +
                // 3) = 5 bytes.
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
        public void MergeFrom(ActorMoveBeginMessageDataContract other)
        {
            if (other == null)
            {
                return;
            }
            // Only non-default values are copied over, so a merge can set a field but can never
            // clear it back to 0 or empty.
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
            // ReadTag returns 0 at the end of input, which ends the loop; if a field appears
            // twice, the later value wins.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unknown field numbers, and a known number sent with another wire type,
                        // are skipped and not stored, so writing this message again drops them.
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
        /// The parser calls this factory for a fresh empty instance and then merges the input into
        /// it.
        /// </summary>
        private static readonly MessageParser<ActorMoveBeginMessageDataContract> _parser =
            new MessageParser<ActorMoveBeginMessageDataContract>(() => new ActorMoveBeginMessageDataContract());
    }
}
