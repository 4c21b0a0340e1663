/*
 * Defines six protobuf message classes that turn small data records into the protobuf binary
 * format and back, and compare, hash, clone and merge them. Five of them hold a single int in
 * field 1. MessageMemoryDataContract holds a string in field 1 and three nested FlattenedArray
 * messages in fields 2 to 4. In every class, WriteTo and CalculateSize skip fields holding their
 * default value (0, "" or null) and must agree byte for byte, because a nested message's size is
 * written as a length prefix before its content. Parsing goes through the static Parser, which
 * builds an empty instance and fills it with MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ProfileLoginUpdateMessageDataContract : pb::IMessage<ProfileLoginUpdateMessageDataContract> {
    /// <summary>
    /// Parser.ParseFrom uses this factory to make an empty instance and then fills it through
    /// MergeFrom(CodedInputStream), so a parsed message starts from all defaults.
    /// </summary>
    private static readonly pb::MessageParser<ProfileLoginUpdateMessageDataContract> _parser = new pb::MessageParser<ProfileLoginUpdateMessageDataContract>(() => new ProfileLoginUpdateMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileLoginUpdateMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileLoginUpdateMessageDataContract(ProfileLoginUpdateMessageDataContract other) : this() {
      // The single int is the whole state of this class, so copying it gives an independent copy.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProfileLoginUpdateMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this type out of the reflection descriptor's MessageTypes list; it must
      // stay in step with that list's order, and the six classes here use 581 to 586 in sequence.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[581]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage implementation returns the same static descriptor, so code holding
      // only an IMessage reaches the same metadata.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileLoginUpdateMessageDataContract Clone() {
      // Clone goes through the copy constructor, so a change to it must keep every field copied.
      return new ProfileLoginUpdateMessageDataContract(this);
    }

    /// <summary>
    /// Field number 1 combined with the varint wire type gives the tag 8 used by WriteTo and
    /// MergeFrom: (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        // No range check: negative values are accepted and serialised like any other int.
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, which the typed overload then rejects.
      return Equals(other as ProfileLoginUpdateMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProfileLoginUpdateMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only the int is compared, so a message never given a value and one set to 0 are equal,
      // matching the fact that 0 is not written to the wire.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in the value's hash; for MessageIndex1 = 5, int.GetHashCode gives 5
      // and the result is 1 ^ 5 = 4, while 0 leaves the hash at 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the protobuf JSON formatter, for logs and debugging rather than
      // for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A value of 0 is left out, and a reader that finds no field 1 keeps its default of 0, so
      // the value survives the round trip.
      if (MessageIndex1 != 0) {
        // Tag 8 marks field 1 as a varint; MergeFrom matches this same number.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint length: 300 needs 2 bytes, giving 3; a negative int is
        // sign-extended to 10 bytes, giving 11. This must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProfileLoginUpdateMessageDataContract other) {
      // Merging from null does nothing instead of throwing.
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites: if this holds 7 and other holds 0, 7 stays; if other
      // holds 9, this becomes 9.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop; if field 1 occurs twice,
      // the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped, and because no store for unknown fields
            // is kept, they are gone when the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            // Reads the varint following tag 8 into the field through the property setter.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ProfileUpdatedMessageDataContract : pb::IMessage<ProfileUpdatedMessageDataContract> {
    /// <summary>
    /// Same layout as the class above: one int in field 1, an empty instance made by this factory
    /// and filled by MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ProfileUpdatedMessageDataContract> _parser = new pb::MessageParser<ProfileUpdatedMessageDataContract>(() => new ProfileUpdatedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileUpdatedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileUpdatedMessageDataContract(ProfileUpdatedMessageDataContract other) : this() {
      // Copies the only field; the clone shares nothing with the source.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProfileUpdatedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 582 in the MessageTypes list, one past the previous class.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[582]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileUpdatedMessageDataContract Clone() {
      // Returns a separate instance, so changing the clone leaves this one unchanged.
      return new ProfileUpdatedMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        // Any int is stored as given, with no validation.
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProfileUpdatedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProfileUpdatedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on this one int alone; two separate instances holding 3 are equal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A value of 0 leaves the hash at 1, the same as for any default instance of this class.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 again means field 1 with varint wire type, written only for non-zero values.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For MessageIndex1 = 1 the size is 1 + 1 = 2 bytes; for 0 nothing is counted, matching
        // the skipped write.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProfileUpdatedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as absent and does not clear a value already held here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipping the field body keeps the stream positioned at the next tag even when the
            // tag is unknown.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ProfileSwitchedMessageDataContract : pb::IMessage<ProfileSwitchedMessageDataContract> {
    /// <summary>
    /// Also a single int in field 1, serialised the same way as the two classes above.
    /// </summary>
    private static readonly pb::MessageParser<ProfileSwitchedMessageDataContract> _parser = new pb::MessageParser<ProfileSwitchedMessageDataContract>(() => new ProfileSwitchedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileSwitchedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileSwitchedMessageDataContract(ProfileSwitchedMessageDataContract other) : this() {
      // Copy constructor behind Clone; the int is the only state.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProfileSwitchedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 583 in the reflection descriptor's MessageTypes list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[583]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileSwitchedMessageDataContract Clone() {
      return new ProfileSwitchedMessageDataContract(this);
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
      return Equals(other as ProfileSwitchedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProfileSwitchedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null argument was already handled above, so this comparison only runs between two real
      // instances.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR with int.GetHashCode, which for an int is the value itself: 1 ^ 2 = 3.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Written as one tag byte 8 followed by the varint.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Must stay equal to the bytes WriteTo produces, since a parent message uses this number
        // as the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProfileSwitchedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Merging copies only non-default values, so merging a default instance changes nothing.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Case 8 is the only tag this class recognises.
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class ProfileOnlineStatusChangedMessageDataContract : pb::IMessage<ProfileOnlineStatusChangedMessageDataContract> {
    /// <summary>
    /// Another one-int message in field 1, with the same parse, write and merge path as the classes
    /// above.
    /// </summary>
    private static readonly pb::MessageParser<ProfileOnlineStatusChangedMessageDataContract> _parser = new pb::MessageParser<ProfileOnlineStatusChangedMessageDataContract>(() => new ProfileOnlineStatusChangedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileOnlineStatusChangedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileOnlineStatusChangedMessageDataContract(ProfileOnlineStatusChangedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProfileOnlineStatusChangedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 584 in the MessageTypes list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[584]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProfileOnlineStatusChangedMessageDataContract Clone() {
      return new ProfileOnlineStatusChangedMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        // The setter stores the value directly; there is no change notification.
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProfileOnlineStatusChangedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProfileOnlineStatusChangedMessageDataContract other) {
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
      // Equal messages give equal hashes here, since both Equals and GetHashCode use only
      // MessageIndex1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is skipped, so a default instance serialises to zero bytes.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Zero contributes nothing, so CalculateSize returns 0 for a default instance.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProfileOnlineStatusChangedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Non-zero values from other replace the current value.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A varint read here that overflows 32 bits is truncated to an int by ReadInt32.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class OnArtillerySequenceCompleteMessageDataContract : pb::IMessage<OnArtillerySequenceCompleteMessageDataContract> {
    /// <summary>
    /// The last of the five one-int messages, sharing the same field 1 layout.
    /// </summary>
    private static readonly pb::MessageParser<OnArtillerySequenceCompleteMessageDataContract> _parser = new pb::MessageParser<OnArtillerySequenceCompleteMessageDataContract>(() => new OnArtillerySequenceCompleteMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnArtillerySequenceCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnArtillerySequenceCompleteMessageDataContract(OnArtillerySequenceCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OnArtillerySequenceCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 585 in the MessageTypes list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[585]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OnArtillerySequenceCompleteMessageDataContract Clone() {
      return new OnArtillerySequenceCompleteMessageDataContract(this);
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
      return Equals(other as OnArtillerySequenceCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OnArtillerySequenceCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reference and null checks come first; only then is the int compared.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash is 1 for a default instance and 1 XOR the value otherwise.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8: field number 1 shifted left by three, with wire type 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // ComputeInt32Size gives the varint length: 127 fits in 1 byte, 128 needs 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OnArtillerySequenceCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Same rule as the other merges: 0 never overwrites.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of the input.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed partial class MessageMemoryDataContract : pb::IMessage<MessageMemoryDataContract> {
    /// <summary>
    /// Holds an owner string and three nested FlattenedArray messages; null nested fields mean
    /// absent.
    /// </summary>
    private static readonly pb::MessageParser<MessageMemoryDataContract> _parser = new pb::MessageParser<MessageMemoryDataContract>(() => new MessageMemoryDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageMemoryDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageMemoryDataContract(MessageMemoryDataContract other) : this() {
      // Strings are immutable, so sharing the reference is enough.
      ownerID1_ = other.ownerID1_;
      // Each nested value is copied through its own Clone rather than by reference, and a null
      // stays null.
      SMessageTypes1 = other.sMessageTypes1_ != null ? other.SMessageTypes1.Clone() : null;
      SNumMessageTypes1 = other.sNumMessageTypes1_ != null ? other.SNumMessageTypes1.Clone() : null;
      SMessageNames1 = other.sMessageNames1_ != null ? other.SMessageNames1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MessageMemoryDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[586]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MessageMemoryDataContract Clone() {
      return new MessageMemoryDataContract(this);
    }

    public const int OwnerID1FieldNumber = 1;
    /// <summary>
    /// Starting from "" means OwnerID1.Length can be read without a null check anywhere in the
    /// class.
    /// </summary>
    private string ownerID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OwnerID1 {
      get { return ownerID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the "" default rule:
        // OwnerID1 is never null.
        ownerID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SMessageTypes1FieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; an empty instance is still written as tag 18 with a zero
    /// length prefix, so the two stay distinguishable on the wire.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray sMessageTypes1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SMessageTypes1 {
      get { return sMessageTypes1_; }
      set {
        // Unlike OwnerID1, the nested fields accept null, which removes them from output.
        sMessageTypes1_ = value;
      }
    }

    public const int SNumMessageTypes1FieldNumber = 3;
    private global::BattleTech.DataObjects.FlattenedArray sNumMessageTypes1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SNumMessageTypes1 {
      get { return sNumMessageTypes1_; }
      set {
        sNumMessageTypes1_ = value;
      }
    }

    public const int SMessageNames1FieldNumber = 4;
    private global::BattleTech.DataObjects.FlattenedArray sMessageNames1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SMessageNames1 {
      get { return sMessageNames1_; }
      set {
        sMessageNames1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MessageMemoryDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MessageMemoryDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares ordinally by content, not by reference.
      if (OwnerID1 != other.OwnerID1) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal, then defers
      // to the nested type's Equals.
      if (!object.Equals(SMessageTypes1, other.SMessageTypes1)) return false;
      if (!object.Equals(SNumMessageTypes1, other.SNumMessageTypes1)) return false;
      if (!object.Equals(SMessageNames1, other.SMessageNames1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field present adds its hash by XOR, so an absent field adds nothing.
      if (OwnerID1.Length != 0) hash ^= OwnerID1.GetHashCode();
      if (sMessageTypes1_ != null) hash ^= SMessageTypes1.GetHashCode();
      if (sNumMessageTypes1_ != null) hash ^= SNumMessageTypes1.GetHashCode();
      if (sMessageNames1_ != null) hash ^= SMessageNames1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OwnerID1.Length != 0) {
        // Tag 10 is field 1 with the length-delimited wire type: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(OwnerID1);
      }
      if (sMessageTypes1_ != null) {
        // Tag 18 is field 2, length-delimited: (2 << 3) | 2 = 18; fields 3 and 4 give 26 and 34.
        output.WriteRawTag(18);
        // WriteMessage writes the nested size as a varint prefix and then the nested message's
        // bytes.
        output.WriteMessage(SMessageTypes1);
      }
      if (sNumMessageTypes1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(SNumMessageTypes1);
      }
      if (sMessageNames1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(SMessageNames1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OwnerID1.Length != 0) {
        // Tag byte plus the string size, which counts its UTF-8 bytes plus a length prefix: "abc"
        // gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OwnerID1);
      }
      if (sMessageTypes1_ != null) {
        // Tag byte plus the nested size and its length prefix; a null field adds nothing, matching
        // WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SMessageTypes1);
      }
      if (sNumMessageTypes1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SNumMessageTypes1);
      }
      if (sMessageNames1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SMessageNames1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MessageMemoryDataContract other) {
      if (other == null) {
        return;
      }
      // An empty owner string in other is treated as absent and leaves the current one in place.
      if (other.OwnerID1.Length != 0) {
        OwnerID1 = other.OwnerID1;
      }
      if (other.sMessageTypes1_ != null) {
        // Creates the target when missing and then merges into it, so existing nested content is
        // combined rather than replaced.
        if (sMessageTypes1_ == null) {
          sMessageTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SMessageTypes1.MergeFrom(other.SMessageTypes1);
      }
      if (other.sNumMessageTypes1_ != null) {
        if (sNumMessageTypes1_ == null) {
          sNumMessageTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        // Same create-then-merge step for field 3.
        SNumMessageTypes1.MergeFrom(other.SNumMessageTypes1);
      }
      if (other.sMessageNames1_ != null) {
        if (sMessageNames1_ == null) {
          sMessageNames1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        // Same create-then-merge step for field 4.
        SMessageNames1.MergeFrom(other.SMessageNames1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // ReadString reads the length prefix and then the UTF-8 bytes.
            OwnerID1 = input.ReadString();
            break;
          }
          case 18: {
            // When tag 18 occurs more than once, later occurrences merge into the same instance,
            // following the protobuf rule for nested messages.
            if (sMessageTypes1_ == null) {
              sMessageTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes.
            input.ReadMessage(sMessageTypes1_);
            break;
          }
          case 26: {
            if (sNumMessageTypes1_ == null) {
              sNumMessageTypes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // Field 3 is read the same way, into its own instance.
            input.ReadMessage(sNumMessageTypes1_);
            break;
          }
          case 34: {
            if (sMessageNames1_ == null) {
              sMessageNames1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // Field 4 is the last known field; anything else falls to the default case and is
            // skipped.
            input.ReadMessage(sMessageNames1_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
