/*
 * Represents one int32 field, MessageIndex1, as a protobuf message for binary serialization,
 * equality and cloning. Parser creates an empty object that MergeFrom(CodedInputStream) populates.
 * WriteTo writes exactly the bytes CalculateSize reports. The default 0 counts as absent: it is
 * omitted from output, ignored when merging, and contributes nothing to the hash.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Messages
namespace BattleTech.DataObjects {
  public sealed class SimGameMLOrderCompleteMessageDataContract : pb::IMessage<SimGameMLOrderCompleteMessageDataContract> {
    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Holds the field value; 0 is both the default and the absent marker.
    /// </summary>
    private int messageIndex1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameMLOrderCompleteMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameMLOrderCompleteMessageDataContract(SimGameMLOrderCompleteMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    /// <summary>
    /// The factory lambda gives every parse its own fresh instance.
    /// </summary>
    private static readonly pb::MessageParser<SimGameMLOrderCompleteMessageDataContract> _parser = new pb::MessageParser<SimGameMLOrderCompleteMessageDataContract>(() => new SimGameMLOrderCompleteMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SimGameMLOrderCompleteMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this type in the DataObjectsReflection descriptor list, which must stay
      // aligned with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[637 /*global::BattleTech.DataObjects.SimGameMLOrderCompleteMessageDataContract*/ ]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameMLOrderCompleteMessageDataContract Clone() {
      return new SimGameMLOrderCompleteMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SimGameMLOrderCompleteMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SimGameMLOrderCompleteMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances with the same number are equal; whether the field was explicitly set is not
      // tracked.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The int hash equals the value, so 3 gives 1 ^ 3 = 2 and 0 keeps the seed 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 combines field 1 with the varint wire type: 1 << 3 | 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // A tag byte plus varint bytes: 100 takes 1 + 1 = 2, 1000 takes 1 + 2 = 3, and any
        // negative number takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SimGameMLOrderCompleteMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only a nonzero source value overwrites, so merging never resets this field back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input. Repeated tag 8 entries leave the
      // last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Other tags are skipped without being stored, so they do not survive a later WriteTo.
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
}
#endregion
