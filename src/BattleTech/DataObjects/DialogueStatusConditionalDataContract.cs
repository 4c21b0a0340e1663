/*
 * Holds two optional nested values, Dialogue1 and DialogueShownStatus1, and serializes them as
 * protocol buffer fields 1 and 2 through Google.Protobuf's IMessage interface. Parser builds an
 * empty instance, and MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits field 1
 * before field 2, and CalculateSize sums the same two entries so the two results agree. Each field
 * stands on its own: null means absent, and the merge, equality and hashing code checks each one
 * separately.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class DialogueStatusConditionalDataContract : pb::IMessage<DialogueStatusConditionalDataContract> {
    private static readonly pb::MessageParser<DialogueStatusConditionalDataContract> _parser = new pb::MessageParser<DialogueStatusConditionalDataContract>(() => new DialogueStatusConditionalDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DialogueStatusConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves this type's descriptor by its index in the shared message list, which must stay
      // aligned with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[291]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int Dialogue1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass dialogue1_;

    public const int DialogueShownStatus1FieldNumber = 2;
    /// <summary>
    /// Second field, held as an EnumMember message; null means it is absent and it is left out on
    /// write.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember dialogueShownStatus1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueStatusConditionalDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueStatusConditionalDataContract(DialogueStatusConditionalDataContract other) : this() {
      dialogue1_ = other.dialogue1_ != null ? other.Dialogue1.Clone() : null;
      // Each field is copied on its own through the nested Clone, so one field may be null while
      // the other is set.
      dialogueShownStatus1_ = other.dialogueShownStatus1_ != null ? other.DialogueShownStatus1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DialogueStatusConditionalDataContract Clone() {
      return new DialogueStatusConditionalDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Dialogue1 {
      get { return dialogue1_; }
      set {
        dialogue1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember DialogueShownStatus1 {
      get { return dialogueShownStatus1_; }
      set {
        dialogueShownStatus1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DialogueStatusConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DialogueStatusConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Dialogue1, other.Dialogue1)) return false;
      // Both fields must match; a pair of nulls counts as equal, but one null against a set value
      // does not.
      if (!object.Equals(DialogueShownStatus1, other.DialogueShownStatus1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (dialogue1_ != null) hash ^= Dialogue1.GetHashCode();
      // With XOR, two fields with the same hash cancel out: hashes h and h give 1 ^ h ^ h = 1, the
      // same as an empty instance.
      if (dialogueShownStatus1_ != null) hash ^= DialogueShownStatus1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dialogue1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Dialogue1);
      }
      if (dialogueShownStatus1_ != null) {
        // Field 2, length-delimited: 2 << 3 | 2 = 18.
        output.WriteRawTag(18);
        output.WriteMessage(DialogueShownStatus1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (dialogue1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dialogue1);
      }
      if (dialogueShownStatus1_ != null) {
        // Adds one tag byte and the length-prefixed nested size; with a 4-byte Dialogue1 and a
        // 2-byte status, the total is (1 + 1 + 4) + (1 + 1 + 2) = 10.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DialogueShownStatus1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DialogueStatusConditionalDataContract other) {
      if (other == null) {
        return;
      }
      if (other.dialogue1_ != null) {
        if (dialogue1_ == null) {
          dialogue1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Dialogue1.MergeFrom(other.Dialogue1);
      }
      // Same rule as field 1: a status present in the source is merged into ours, which is made
      // empty first if it is null.
      if (other.dialogueShownStatus1_ != null) {
        if (dialogueShownStatus1_ == null) {
          dialogueShownStatus1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DialogueShownStatus1.MergeFrom(other.DialogueShownStatus1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so they do not survive a read followed by
            // WriteTo.
            input.SkipLastField();
            break;
          case 10: {
            if (dialogue1_ == null) {
              dialogue1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dialogue1_);
            break;
          }
          case 18: {
            if (dialogueShownStatus1_ == null) {
              // An existing status instance is kept and merged into when field 2 appears again.
              dialogueShownStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(dialogueShownStatus1_);
            break;
          }
        }
      }
    }

  }

}
