/*
 * Defines four protobuf message types, each holding only one int32, MessageIndex1, as field 1. A
 * message is written with WriteTo, sized with CalculateSize, copied with Clone, and rebuilt from
 * bytes by its static Parser, which makes an empty instance and fills it through
 * MergeFrom(CodedInputStream). Descriptor looks up each type by position in the shared
 * DataObjectsReflection descriptor, so the indices 587 to 590 must follow the order of message
 * types there. Zero is the field's default and is never written, so a default message encodes to
 * zero bytes and parses back to 0.
 */
namespace BattleTech.DataObjects
{
  /// <summary>
  /// The message's whole state is MessageIndex1, so equality, hashing, cloning and wire encoding
  /// all depend on that one int and nothing else.
  /// </summary>
  public sealed class PropagateEckVirusMessageDataContract : global::Google.Protobuf.IMessage<PropagateEckVirusMessageDataContract>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropagateEckVirusMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropagateEckVirusMessageDataContract(PropagateEckVirusMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<PropagateEckVirusMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 587 in the reflection descriptor's message list; if message types there are added or
      // reordered, this returns another type's descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[587]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PropagateEckVirusMessageDataContract Clone() {
      return new PropagateEckVirusMessageDataContract(this);
    }

    /// <summary>
    /// Field number 1 is also what the tag value 8 in WriteTo and MergeFrom encodes, so changing
    /// one means changing the others.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for any object of another type, and the typed overload treats null
      // as unequal.
      return Equals(other as PropagateEckVirusMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PropagateEckVirusMessageDataContract other) {
      // A null argument is never equal, even to a default instance whose field is 0.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself, so MessageIndex1 = 5 gives 1 ^ 5 = 4; a zero
      // field leaves the hash at 1, and since every default instance is equal they all hash alike.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging, not as the wire format.
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 shifted left three bits with varint wire type 0; a zero value writes
        // nothing, and readers take the missing field as 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint length: 300 gives 1 + 2 = 3 bytes, and any negative value
        // is sign-extended to 10 bytes, giving 11; this must match what WriteTo emits.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PropagateEckVirusMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in other reads the same as an unset field, so merging can overwrite a nonzero value
      // but never reset it to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if field 1 appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so writing the message out again drops
            // them.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly global::Google.Protobuf.MessageParser<PropagateEckVirusMessageDataContract> _parser = new global::Google.Protobuf.MessageParser<PropagateEckVirusMessageDataContract>(() => new PropagateEckVirusMessageDataContract());
  }

  /// <summary>
  /// Same shape as the message above: one int field with identical encoding, equality and merge
  /// rules, told apart on the wire only by the descriptor it is registered under.
  /// </summary>
  public sealed class AchievementMilestoneMessageDataContract : global::Google.Protobuf.IMessage<AchievementMilestoneMessageDataContract>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementMilestoneMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementMilestoneMessageDataContract(AchievementMilestoneMessageDataContract other) : this() {
      // Copies the single field, which is all the state Clone needs to duplicate.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<AchievementMilestoneMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 588, one after the previous type, so both lookups depend on the same ordering in the
      // reflection descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[588]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementMilestoneMessageDataContract Clone() {
      return new AchievementMilestoneMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementMilestoneMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementMilestoneMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their MessageIndex1 values match; reference and null
      // checks above handle the trivial cases first.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is left out of the hash so that default instances keep the base value 1, matching
      // their equality.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Nothing is written for 0, so an empty byte array is a valid encoding of a default
        // message.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For values 0 to 127 the varint takes one byte, so the total is 2; larger or negative
        // values take more, as traced in the first message.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementMilestoneMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Skipping zero keeps merge from clearing an existing value, as in the first message.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Reading the same tag again overwrites the earlier value instead of adding to it.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The parser's factory lambda runs once for each message parsed.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<AchievementMilestoneMessageDataContract> _parser = new global::Google.Protobuf.MessageParser<AchievementMilestoneMessageDataContract>(() => new AchievementMilestoneMessageDataContract());
  }

  /// <summary>
  /// A third one-field message whose encoding rules are the same as the two above.
  /// </summary>
  public sealed class AchievementSkirmishCompleteMessageDataContract : global::Google.Protobuf.IMessage<AchievementSkirmishCompleteMessageDataContract>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementSkirmishCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementSkirmishCompleteMessageDataContract(AchievementSkirmishCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<AchievementSkirmishCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 589 in the shared descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[589]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementSkirmishCompleteMessageDataContract Clone() {
      return new AchievementSkirmishCompleteMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects of any other type, including the other message classes here with the same field,
      // compare unequal.
      return Equals(other as AchievementSkirmishCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementSkirmishCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A hash collision between instances with different values is possible but harmless, since
      // Equals decides the outcome.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Field 1 as a varint; negative values still take ten bytes after the tag byte.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementSkirmishCompleteMessageDataContract other) {
      // A null source is ignored rather than raising an error, so the message stays unchanged.
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping consumes the unknown field's payload based on its wire type, so the loop
            // stays aligned on the next tag.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

    private static readonly global::Google.Protobuf.MessageParser<AchievementSkirmishCompleteMessageDataContract> _parser = new global::Google.Protobuf.MessageParser<AchievementSkirmishCompleteMessageDataContract>(() => new AchievementSkirmishCompleteMessageDataContract());
  }

  /// <summary>
  /// The last of the four one-field messages; the only thing that sets its wire layout apart is its
  /// descriptor entry.
  /// </summary>
  public sealed class EnterMainMenuMessageDataContract : global::Google.Protobuf.IMessage<EnterMainMenuMessageDataContract>
  {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnterMainMenuMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnterMainMenuMessageDataContract(EnterMainMenuMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<EnterMainMenuMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 590; the indices of the four types here run in sequence from 587 to 590.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[590]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnterMainMenuMessageDataContract Clone() {
      return new EnterMainMenuMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnterMainMenuMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnterMainMenuMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison is by value, so two separate instances with the same MessageIndex1 are equal
      // and hash alike.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR with the base value 1 gives the same hash as the three classes above for the same
      // field value.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // WriteTo and CalculateSize skip zero under the same condition; if that check changes in
        // one, it must change in the other too.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnterMainMenuMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value is copied; merging two default messages leaves the field at 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Input cut off in the middle of a value makes the stream read throw, leaving any
            // field already read in place.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Static and readonly, so every call to Parser returns this same instance.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<EnterMainMenuMessageDataContract> _parser = new global::Google.Protobuf.MessageParser<EnterMainMenuMessageDataContract>(() => new EnterMainMenuMessageDataContract());
  }
}
