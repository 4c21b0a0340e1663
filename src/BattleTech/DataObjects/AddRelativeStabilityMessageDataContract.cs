/*
 * Stores a message of one integer index and two text fields, and converts it to and from the
 * protobuf binary wire format. Input comes through the setters, Clone, or the two MergeFrom
 * overloads, with the static Parser creating an empty instance and reading bytes into it. WriteTo
 * and CalculateSize handle the three fields in number order, and both omit zero and empty values,
 * so they agree on the encoded length. Equality and hashing cover the same three values.
 */
using System;
using System.Diagnostics;
using BattleTech.DataObjects;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace BattleTech.DataObjects
{
    public sealed class AddRelativeStabilityMessageDataContract : IMessage<AddRelativeStabilityMessageDataContract>, IMessage, IEquatable<AddRelativeStabilityMessageDataContract>, IDeepCloneable<AddRelativeStabilityMessageDataContract>
    {
        /// <summary>
        /// Tags are number &lt;&lt; 3 | wire type: field 1 as a varint is 8, and fields 2 and 3 as
        /// length-delimited strings are 18 and 26.
        /// </summary>
        public const int MessageIndex1FieldNumber = 1;
        private int messageIndex1_;
        public const int GUID1FieldNumber = 2;
        public const int Amount1FieldNumber = 3;
        private string gUID1_ = string.Empty;
        /// <summary>
        /// Amount1 is kept as text, not as a number; the code never parses it, it only stores,
        /// compares and serializes it.
        /// </summary>
        private string amount1_ = string.Empty;

        [DebuggerNonUserCode]
        public AddRelativeStabilityMessageDataContract()
        {
        }

        /// <summary>
        /// Field-by-field copy; sharing the immutable strings still yields an independent clone.
        /// </summary>
        [DebuggerNonUserCode]
        public AddRelativeStabilityMessageDataContract(AddRelativeStabilityMessageDataContract other) : this()
        {
            messageIndex1_ = other.messageIndex1_;
            gUID1_ = other.gUID1_;
            amount1_ = other.amount1_;
        }

        [DebuggerNonUserCode]
        public static MessageParser<AddRelativeStabilityMessageDataContract> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static MessageDescriptor Descriptor
        {
            // Gets the descriptor by its position in the shared reflection list; this index must
            // match where the type sits there.
            get { return DataObjectsReflection.Descriptor.MessageTypes[203]; }
        }

        [DebuggerNonUserCode]
        MessageDescriptor IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public AddRelativeStabilityMessageDataContract Clone()
        {
            return new AddRelativeStabilityMessageDataContract(this);
        }

        /// <summary>
        /// All three properties are marked obsolete, yet every method below still reads and writes
        /// them, so the message keeps working and only callers get compile warnings.
        /// </summary>
        [Obsolete]
        [DebuggerNonUserCode]
        public int MessageIndex1
        {
            get { return messageIndex1_; }
            set { messageIndex1_ = value; }
        }

        [Obsolete]
        [DebuggerNonUserCode]
        public string GUID1
        {
            get { return gUID1_; }
            // Null throws; an empty string means unset and is not written.
            set { gUID1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [Obsolete]
        [DebuggerNonUserCode]
        public string Amount1
        {
            get { return amount1_; }
            set { amount1_ = ProtoPreconditions.CheckNotNull(value, "value"); }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as AddRelativeStabilityMessageDataContract);
        }

        [DebuggerNonUserCode]
        public bool Equals(AddRelativeStabilityMessageDataContract other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Fields are compared by value, with strings matched on their characters.
            if (MessageIndex1 != other.MessageIndex1) return false;
            if (GUID1 != other.GUID1) return false;
            if (Amount1 != other.Amount1) return false;
            return true;
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            // Unset fields are left out, so an empty message hashes to 1, consistent with Equals.
            if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
            if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
            if (Amount1.Length != 0) hash ^= Amount1.GetHashCode();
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
            // A zero index or empty string writes nothing, so the default message encodes to zero
            // bytes.
            if (MessageIndex1 != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(MessageIndex1);
            }
            if (GUID1.Length != 0)
            {
                output.WriteRawTag(18);
                output.WriteString(GUID1);
            }
            if (Amount1.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(Amount1);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (MessageIndex1 != 0)
            {
                // Tag byte plus varint: index 1 costs 1 + 1 = 2 bytes.
                size += 1 + CodedOutputStream.ComputeInt32Size(MessageIndex1);
            }
            if (GUID1.Length != 0)
            {
                size += 1 + CodedOutputStream.ComputeStringSize(GUID1);
            }
            if (Amount1.Length != 0)
            {
                // For Amount1 = "12.5" this is 1 + (1 + 4) = 6 bytes.
                size += 1 + CodedOutputStream.ComputeStringSize(Amount1);
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(AddRelativeStabilityMessageDataContract other)
        {
            if (other == null)
            {
                return;
            }
            // Only set values in the source overwrite this instance; merging cannot reset a field.
            if (other.MessageIndex1 != 0)
            {
                MessageIndex1 = other.MessageIndex1;
            }
            if (other.GUID1.Length != 0)
            {
                GUID1 = other.GUID1;
            }
            if (other.Amount1.Length != 0)
            {
                Amount1 = other.Amount1;
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CodedInputStream input)
        {
            uint tag;
            // The loop stops when ReadTag returns 0 at the end of input; a repeated field keeps
            // its last value.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags other than 8, 18 and 26, including a known field sent with another
                        // wire type, are skipped and lost on the next write.
                        input.SkipLastField();
                        break;
                    case 8:
                        MessageIndex1 = input.ReadInt32();
                        break;
                    case 18:
                        GUID1 = input.ReadString();
                        break;
                    case 26:
                        Amount1 = input.ReadString();
                        break;
                }
            }
        }

        /// <summary>
        /// The parser uses this factory to start each parse from an empty instance.
        /// </summary>
        private static readonly MessageParser<AddRelativeStabilityMessageDataContract> _parser =
            new MessageParser<AddRelativeStabilityMessageDataContract>(() => new AddRelativeStabilityMessageDataContract());
    }
}
