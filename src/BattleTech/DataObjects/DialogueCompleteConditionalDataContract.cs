/*
 * Carries one optional nested message, Dialogue1, and converts it to and from the protocol buffer
 * wire format through the Google.Protobuf IMessage contract. Parser creates an empty instance and
 * fills it by calling MergeFrom on an input stream. WriteTo and CalculateSize walk the same field,
 * so the written bytes match the reported size. A null field means absent: it is not written, adds
 * no size, and equals only another null.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class DialogueCompleteConditionalDataContract : pb::IMessage<DialogueCompleteConditionalDataContract> {
    private static readonly pb::MessageParser<DialogueCompleteConditionalDataContract> _parser = new pb::MessageParser<DialogueCompleteConditionalDataContract>(() => new DialogueCompleteConditionalDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DialogueCompleteConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the shared descriptor's message list,
      // so the index must match that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[289]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int Dialogue1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass dialogue1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueCompleteConditionalDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueCompleteConditionalDataContract(DialogueCompleteConditionalDataContract other) : this() {
      // The field comes from the nested value's own Clone rather than from the source's reference;
      // a null source field stays null.
      dialogue1_ = other.dialogue1_ != null ? other.Dialogue1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueCompleteConditionalDataContract Clone() {
      return new DialogueCompleteConditionalDataContract(this);
    }

    /// <summary>
    /// Marked Obsolete, yet the equality, hashing, writing and merging code below still reads
    /// through this getter.
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Dialogue1 {
      get { return dialogue1_; }
      set {
        dialogue1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DialogueCompleteConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DialogueCompleteConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Dialogue1, other.Dialogue1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the nested hash, so an instance with no field set hashes to 1.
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
        // Tag 10 is field 1 with the length-delimited wire type, (1 << 3) | 2, and comes before
        // the nested length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Dialogue1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dialogue1_ != null) {
        // Counts one tag byte plus the length-prefixed nested size: a 5-byte nested message gives
        // 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dialogue1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DialogueCompleteConditionalDataContract other) {
      if (other == null) {
        return;
      }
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so WriteTo will not emit them again.
            input.SkipLastField();
            break;
          case 10: {
            // A second field 1 in the same stream merges into the existing nested instance instead
            // of replacing it.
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
