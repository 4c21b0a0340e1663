/*
 * Wraps a single int32, MessageIndex1, as a protobuf message that can be copied, compared, hashed,
 * sized, written and parsed. Zero is the field's default and counts as absent: it is not written,
 * not hashed and not copied by MergeFrom(other). As a result, a merge can never reset a nonzero
 * value back to zero. Reading goes through Parser, which creates an empty instance and calls
 * MergeFrom(CodedInputStream) on it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class SimGameHeadlessDataContract : pb::IMessage<SimGameHeadlessDataContract> {
    private static readonly pb::MessageParser<SimGameHeadlessDataContract> _parser = new pb::MessageParser<SimGameHeadlessDataContract>(() => new SimGameHeadlessDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimGameHeadlessDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the shared DataObjectsReflection descriptor's message
      // list. It must match this type's registered position.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[568]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameHeadlessDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameHeadlessDataContract(SimGameHeadlessDataContract other) : this() {
      // The field is a plain int, so copying the value is a full copy.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameHeadlessDataContract Clone() {
      return new SimGameHeadlessDataContract(this);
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
      return Equals(other as SimGameHeadlessDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameHeadlessDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is by field value, matching the value-based hash below.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero keeps the hash of a default instance at 1, in line with zero never being
      // serialized.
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
        // Tag 8 is (1 << 3) | 0, meaning field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Example: MessageIndex1 = 5 takes 1 tag byte plus 1 varint byte, for 2 in all. A negative
        // value is sign-extended to a 10-byte varint, so -1 gives 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameHeadlessDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in other cannot be told apart from unset, so it leaves this value alone.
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
            // Any tag other than 8 is skipped, so unknown fields do not abort the parse.
            input.SkipLastField();
            break;
          case 8: {
            // Repeated occurrences overwrite, so the last value in the stream wins.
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
