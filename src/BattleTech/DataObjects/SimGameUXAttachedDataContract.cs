/*
 * Stores one int32, MessageIndex1, as protobuf field 1, with a copy constructor, value equality,
 * hashing and wire encoding and decoding. The value 0 is treated as unset throughout. WriteTo and
 * CalculateSize emit nothing for it, GetHashCode leaves the hash at 1, and MergeFrom(other) will
 * not copy it over a nonzero value. Parser builds a fresh instance per parse and fills it through
 * MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class SimGameUXAttachedDataContract : pb::IMessage<SimGameUXAttachedDataContract> {
    private static readonly pb::MessageParser<SimGameUXAttachedDataContract> _parser = new pb::MessageParser<SimGameUXAttachedDataContract>(() => new SimGameUXAttachedDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SimGameUXAttachedDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in DataObjectsReflection's message list. That position
      // must agree with where this message is registered.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[569]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameUXAttachedDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameUXAttachedDataContract(SimGameUXAttachedDataContract other) : this() {
      // Copying the int directly is a complete copy, since there is no nested state.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameUXAttachedDataContract Clone() {
      return new SimGameUXAttachedDataContract(this);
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
      return Equals(other as SimGameUXAttachedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameUXAttachedDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their MessageIndex1 values match.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is left out of the hash, in the same way it is left out of the encoding.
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
        // Tag 8 encodes field number 1 with varint wire type 0: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, 200 is above 127 and needs two varint bytes, giving 1 + 2 = 3. Any negative
        // value costs 1 + 10 = 11 because int32 varints sign-extend.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameUXAttachedDataContract other) {
      if (other == null) {
        return;
      }
      // Zero in other is skipped, so this method cannot clear an existing value.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading continues until ReadTag returns 0, which marks the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped rather than rejected.
            input.SkipLastField();
            break;
          case 8: {
            // A later occurrence of tag 8 overwrites an earlier one.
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
