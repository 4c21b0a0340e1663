/*
 * Holds one 32-bit integer, MessageIndex1, as a protobuf message that can be built, copied,
 * compared, and written to or read from the protobuf binary wire format. The field is written only
 * when it is non-zero, so CalculateSize must count exactly the bytes WriteTo emits. Reading starts
 * from a fresh instance supplied by Parser, which MergeFrom(CodedInputStream) then fills tag by
 * tag.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  public sealed class InterleaveChangedMessageDataContract : pb::IMessage<InterleaveChangedMessageDataContract> {
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InterleaveChangedMessageDataContract() {
    }

    /// <summary>
    /// Copies the single int field; Clone relies on this, so the copy shares no state with its
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InterleaveChangedMessageDataContract(InterleaveChangedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    /// <summary>
    /// The parser builds an empty instance with this factory before merging input into it, so
    /// parsing never sees state left over from an earlier message.
    /// </summary>
    private static readonly pb::MessageParser<InterleaveChangedMessageDataContract> _parser = new pb::MessageParser<InterleaveChangedMessageDataContract>(() => new InterleaveChangedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InterleaveChangedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by fixed position from the shared reflection descriptor's message
      // list; that position must match this message's place there, or reflection and JSON
      // formatting describe the wrong type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[224]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InterleaveChangedMessageDataContract Clone() {
      return new InterleaveChangedMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>
    /// The 'as' cast turns an object of any other type into null, which the typed overload reports
    /// as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InterleaveChangedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InterleaveChangedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    /// <summary>
    /// Starts from 1 and XORs in the field's hash only when it is non-zero, which keeps equal
    /// messages hashing alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A value of 0 is the default and is not written, so an empty message serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, the varint encoding.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint length: 5 takes 1 byte for a total of 2, 300 takes 2 for a
        // total of 3, and any negative value takes 10 because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    /// <summary>
    /// Copies the field only when the other message holds a non-zero value, so a merge can never
    /// reset it to 0; a null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InterleaveChangedMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if field 1 appears more than
      // once, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, including field 1 sent with a different wire type, is skipped and not
            // kept, so it is absent when the message is written again.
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
