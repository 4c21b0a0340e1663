/*
 * Stores a single 32-bit integer, MessageIndex1, as a Protocol Buffers message and converts it
 * between object form and the binary wire format. A caller typically sizes the output with
 * CalculateSize before calling WriteTo, so the two must agree on which fields are emitted.
 * MergeFrom reads the same tag back from a stream. A value of zero counts as absent everywhere: it
 * is not written, not hashed and not copied by a merge. Equality, hashing and cloning all depend
 * on that one field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class CharacterPortraitCustomizationCancelledDataContract : pb::IMessage<CharacterPortraitCustomizationCancelledDataContract>, System.IEquatable<CharacterPortraitCustomizationCancelledDataContract>, pb::IDeepCloneable<CharacterPortraitCustomizationCancelledDataContract> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance, which the stream MergeFrom then fills
    /// in.
    /// </summary>
    private static readonly pb::MessageParser<CharacterPortraitCustomizationCancelledDataContract> _parser = new pb::MessageParser<CharacterPortraitCustomizationCancelledDataContract>(() => new CharacterPortraitCustomizationCancelledDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterPortraitCustomizationCancelledDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterPortraitCustomizationCancelledDataContract(CharacterPortraitCustomizationCancelledDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterPortraitCustomizationCancelledDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the shared reflection descriptor's message
      // list, so that list's order must stay in step with this class.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[608]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterPortraitCustomizationCancelledDataContract Clone() {
      // The only field is a value type, so a clone is fully independent of the source.
      return new CharacterPortraitCustomizationCancelledDataContract(this);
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
      return Equals(other as CharacterPortraitCustomizationCancelledDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterPortraitCustomizationCancelledDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only the field value decides equality. A null argument, or an object of another type cast
      // through as, has already returned false by this point.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, and the value is XORed in only when it is nonzero. Because int's
      // hash is the value itself, MessageIndex1 = 5 gives 1 ^ 5 = 4, while 0 leaves the hash at 1.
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
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // The size is one tag byte plus the varint length. For example, 300 encodes in 2 bytes,
        // giving 3. A negative value is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterPortraitCustomizationCancelledDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so a merge can never reset a nonzero value back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If tag 8 appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so a later WriteTo does not reproduce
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

  }

}

#endregion Designer generated code
