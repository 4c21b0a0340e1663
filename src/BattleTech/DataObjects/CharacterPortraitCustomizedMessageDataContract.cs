/*
 * Wraps one int field, MessageIndex1, as a Protocol Buffers message with binary encoding, parsing,
 * merging, equality, hashing and deep cloning. The value 0 is the default and means "not set":
 * WriteTo omits it, CalculateSize counts nothing for it, and MergeFrom does not copy it.
 * CalculateSize and WriteTo must report and emit the same bytes, because the library relies on the
 * computed size when writing length-prefixed data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class CharacterPortraitCustomizedMessageDataContract : pb::IMessage<CharacterPortraitCustomizedMessageDataContract>, System.IEquatable<CharacterPortraitCustomizedMessageDataContract>, pb::IDeepCloneable<CharacterPortraitCustomizedMessageDataContract> {
    /// <summary>
    /// A single static parser is shared by all callers. Its lambda supplies a fresh empty message
    /// for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CharacterPortraitCustomizedMessageDataContract> _parser = new pb::MessageParser<CharacterPortraitCustomizedMessageDataContract>(() => new CharacterPortraitCustomizedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterPortraitCustomizedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterPortraitCustomizedMessageDataContract(CharacterPortraitCustomizedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterPortraitCustomizedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by index from the shared reflection descriptor's message list,
      // so this index must match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[607]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterPortraitCustomizedMessageDataContract Clone() {
      // Cloning goes through the copy constructor, which copies the int field by value.
      return new CharacterPortraitCustomizedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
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
      return Equals(other as CharacterPortraitCustomizedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterPortraitCustomizedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their MessageIndex1 values match. A null argument
      // returns false, and the same reference returns true without any field check.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Equal messages produce equal hashes because a zero value contributes nothing. For example,
      // MessageIndex1 = 3 gives 1 ^ 3 = 2.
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
        // 8 is the wire tag for field 1 encoded as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Worked example: a value of 1 needs one varint byte, so the total size is 1 + 1 = 2. Any
        // negative value takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterPortraitCustomizedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only a nonzero source value overwrites this one. Merging a message holding 0 leaves the
      // current value unchanged.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads tags until ReadTag returns 0 at the end of input. If field 1 is repeated,
      // each read overwrites the previous one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 8 are discarded, because this class keeps no store for unknown
            // fields.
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

#endregion Designer generated code
