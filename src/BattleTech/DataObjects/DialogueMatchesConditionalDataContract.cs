/*
 * Wraps a single optional nested message, Dialogue1, for protocol buffer serialization through
 * Google.Protobuf's IMessage interface. Reading goes through Parser, which makes an empty instance
 * and fills it from a stream. Writing goes through WriteTo, and CalculateSize reports the length
 * of that output ahead of time. Equality, hashing and both MergeFrom overloads treat a null
 * Dialogue1 as an absent field.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class DialogueMatchesConditionalDataContract : pb::IMessage<DialogueMatchesConditionalDataContract> {
    /// <summary>
    /// Supplies the blank instances that the stream-reading MergeFrom fills during parsing.
    /// </summary>
    private static readonly pb::MessageParser<DialogueMatchesConditionalDataContract> _parser = new pb::MessageParser<DialogueMatchesConditionalDataContract>(() => new DialogueMatchesConditionalDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DialogueMatchesConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at this position in the shared descriptor's message list; the position
      // must line up with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[290]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int Dialogue1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass dialogue1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueMatchesConditionalDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueMatchesConditionalDataContract(DialogueMatchesConditionalDataContract other) : this() {
      // A null source field stays null in the copy; otherwise the copy holds whatever the nested
      // Clone returns.
      dialogue1_ = other.dialogue1_ != null ? other.Dialogue1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueMatchesConditionalDataContract Clone() {
      return new DialogueMatchesConditionalDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Dialogue1 {
      get { return dialogue1_; }
      set {
        dialogue1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DialogueMatchesConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DialogueMatchesConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both fields are null, false when only one is, and
      // otherwise defers to the nested type's Equals.
      if (!object.Equals(Dialogue1, other.Dialogue1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // With the field unset the hash stays at its seed of 1.
      if (dialogue1_ != null) hash ^= Dialogue1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dialogue1_ != null) {
        // Field 1 as a length-delimited value: 1 << 3 | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(Dialogue1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dialogue1_ != null) {
        // ComputeMessageSize already includes the nested length prefix, so only the one-byte tag
        // is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dialogue1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DialogueMatchesConditionalDataContract other) {
      if (other == null) {
        return;
      }
      // A field present in the source is merged into ours, and an empty nested instance is created
      // first when ours is null; a null source field leaves ours as it was.
      if (other.dialogue1_ != null) {
        if (dialogue1_ == null) {
          dialogue1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Dialogue1.MergeFrom(other.Dialogue1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of the input; other unknown tags are
      // skipped without being kept.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reuses an existing instance, so repeated field 1 entries build up by merging.
            if (dialogue1_ == null) {
              dialogue1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dialogue1_);
            break;
          }
        }
      }
    }

  }

}
