/*
 * Defines three Google.Protobuf messages, InitializeContractMessageDataContract,
 * InitializeContractCompleteMessageDataContract and MissionSucceededMessageDataContract. Each
 * holds only an int32 MessageIndex1 as field 1, and they sit at entries 169, 170 and 171 of
 * DataObjectsReflection.Descriptor. All three follow one pattern: Parser builds an empty instance
 * and MergeFrom(CodedInputStream) fills it, WriteTo and CalculateSize emit tag 8 and a varint only
 * when the index is non-zero, and Equals, GetHashCode and MergeFrom treat 0 as absent. Because
 * their fields are identical, the same bytes parse as any of the three; only the type the caller
 * picks tells them apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed partial class InitializeContractMessageDataContract : pb::IMessage<InitializeContractMessageDataContract>, global::System.IEquatable<InitializeContractMessageDataContract>, pb::IDeepCloneable<InitializeContractMessageDataContract> {
    /// <summary>
    /// Static parser whose factory creates a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<InitializeContractMessageDataContract> _parser = new pb::MessageParser<InitializeContractMessageDataContract>(() => new InitializeContractMessageDataContract());
    public static pb::MessageParser<InitializeContractMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 169 of the reflection descriptor's message list. It must match this type's position
      // there for ToString and reflection to see the right field.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[169]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public InitializeContractMessageDataContract() {
    }

    public InitializeContractMessageDataContract(InitializeContractMessageDataContract other) : this() {
      // The only field is a value type, so copying it gives a fully independent copy.
      messageIndex1_ = other.messageIndex1_;
    }

    public InitializeContractMessageDataContract Clone() {
      return new InitializeContractMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is never serialized, so a message with index 0 encodes to zero bytes
    /// and parses back unchanged.
    /// </summary>
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as InitializeContractMessageDataContract);
    }

    public bool Equals(InitializeContractMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Once null and self are ruled out, only MessageIndex1 decides equality.
      if (MessageIndex1 != other.MessageIndex1) return false;return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // XORs into a seed of 1 only when the index is non-zero, so every default instance hashes to
      // 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is (1 << 3) | 0: field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, index 5 gives 1 tag byte plus 1 value byte = 2, and index 200 gives 1 + 2 =
        // 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    public void MergeFrom(InitializeContractMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A 0 in other leaves this value unchanged; a null other is ignored.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. Any tag other than 8 is skipped,
      // and if field 1 appears several times, the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class InitializeContractCompleteMessageDataContract : pb::IMessage<InitializeContractCompleteMessageDataContract>, global::System.IEquatable<InitializeContractCompleteMessageDataContract>, pb::IDeepCloneable<InitializeContractCompleteMessageDataContract> {
    /// <summary>
    /// Same parser scheme as above, producing InitializeContractCompleteMessageDataContract
    /// instances.
    /// </summary>
    private static readonly pb::MessageParser<InitializeContractCompleteMessageDataContract> _parser = new pb::MessageParser<InitializeContractCompleteMessageDataContract>(() => new InitializeContractCompleteMessageDataContract());
    public static pb::MessageParser<InitializeContractCompleteMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 170 of the descriptor's message list, one past the type above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[170]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public InitializeContractCompleteMessageDataContract() {
    }

    public InitializeContractCompleteMessageDataContract(InitializeContractCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    public InitializeContractCompleteMessageDataContract Clone() {
      return new InitializeContractCompleteMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Same rule as the other MessageIndex1 fields: 0 is the default and is never written.
    /// </summary>
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as InitializeContractCompleteMessageDataContract);
    }

    public bool Equals(InitializeContractCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only the index is compared after the null and self checks.
      if (MessageIndex1 != other.MessageIndex1) return false;return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // A default instance hashes to 1, as with the other two types.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // For equal indexes, this writes the same bytes as InitializeContractMessageDataContract:
        // tag 8, then the varint.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Either 0 bytes, or 1 tag byte plus 1 to 10 varint bytes; negative values take all 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    public void MergeFrom(InitializeContractCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Non-zero values only, so merging a default instance changes nothing.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops at the end of input, and fields other than 1 are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class MissionSucceededMessageDataContract : pb::IMessage<MissionSucceededMessageDataContract>, global::System.IEquatable<MissionSucceededMessageDataContract>, pb::IDeepCloneable<MissionSucceededMessageDataContract> {
    /// <summary>
    /// Same parser scheme, producing MissionSucceededMessageDataContract instances.
    /// </summary>
    private static readonly pb::MessageParser<MissionSucceededMessageDataContract> _parser = new pb::MessageParser<MissionSucceededMessageDataContract>(() => new MissionSucceededMessageDataContract());
    public static pb::MessageParser<MissionSucceededMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 171 of the descriptor's message list, the last of the three types.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[171]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MissionSucceededMessageDataContract() {
    }

    public MissionSucceededMessageDataContract(MissionSucceededMessageDataContract other) : this() {
      // Copying the single int gives a fully independent instance.
      messageIndex1_ = other.messageIndex1_;
    }

    public MissionSucceededMessageDataContract Clone() {
      return new MissionSucceededMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// 0 is the default and means absent, so it is never written.
    /// </summary>
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MissionSucceededMessageDataContract);
    }

    public bool Equals(MissionSucceededMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on MessageIndex1 alone once null and self are ruled out.
      if (MessageIndex1 != other.MessageIndex1) return false;return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The seed of 1 is kept for a zero index, so every default instance hashes to 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        // Same tag 8 and varint layout as the other two messages.
        output.WriteInt32(MessageIndex1);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, index 1 costs 2 bytes in all and index 128 costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    public void MergeFrom(MissionSucceededMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A 0 in other cannot overwrite a non-zero index here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends when ReadTag returns 0, and unknown tags are skipped; with repeated field-1 entries,
      // the last value is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
