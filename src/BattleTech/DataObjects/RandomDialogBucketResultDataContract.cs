/*
 * Holds a protobuf message with a nested FlattenedArray, a bool and a nested NestedClass, and
 * implements the Google.Protobuf IMessage contract for it: encoding through WriteTo with
 * CalculateSize, decoding through MergeFrom over a CodedInputStream (reached via Parser), merging,
 * deep cloning, value equality and a JSON diagnostic string. Nested fields default to null and the
 * bool to false, and those defaults are treated as unset on every encode, size, hash and merge
 * path. All three public properties carry ObsoleteAttribute, so code reading or setting them gets
 * compiler warnings. Field numbers 1 to 3 determine the wire tags and must stay stable for encoded
 * data to keep decoding into the same fields.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace BattleTech.DataObjects {

  public sealed class RandomDialogBucketResultDataContract : pb::IMessage<RandomDialogBucketResultDataContract> {
    /// <summary>
    /// A single shared parser; its factory supplies a new empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<RandomDialogBucketResultDataContract> _parser = new pb::MessageParser<RandomDialogBucketResultDataContract>(() => new RandomDialogBucketResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RandomDialogBucketResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RandomDialogBucketResultDataContract(RandomDialogBucketResultDataContract other) : this() {
      // Nested messages are deep-copied through their own Clone and the bool by value, so the copy
      // shares no mutable state with the source; null nested fields stay null.
      DialogueRefs1 = other.dialogueRefs1_ != null ? other.DialogueRefs1.Clone() : null;
      isInterrupt1_ = other.isInterrupt1_;
      TransmissionList1 = other.transmissionList1_ != null ? other.TransmissionList1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RandomDialogBucketResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Retrieves this type's descriptor by position in the reflection descriptor's message list;
      // the index must match this message's place there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[445]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RandomDialogBucketResultDataContract Clone() {
      return new RandomDialogBucketResultDataContract(this);
    }

    /// <summary>Field number for the "DialogueRefs1" field.</summary>
    public const int DialogueRefs1FieldNumber = 1;
    /// <summary>
    /// Null means absent; no null check is made in the setter, so assigning null simply removes the
    /// field.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray dialogueRefs1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray DialogueRefs1 {
      get { return dialogueRefs1_; }
      set {
        dialogueRefs1_ = value;
      }
    }

    /// <summary>Field number for the "IsInterrupt1" field.</summary>
    public const int IsInterrupt1FieldNumber = 2;
    /// <summary>
    /// False is the default and is never written, sized or hashed.
    /// </summary>
    private bool isInterrupt1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsInterrupt1 {
      get { return isInterrupt1_; }
      set {
        isInterrupt1_ = value;
      }
    }

    /// <summary>Field number for the "TransmissionList1" field.</summary>
    public const int TransmissionList1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass transmissionList1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass TransmissionList1 {
      get { return transmissionList1_; }
      set {
        transmissionList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // Null or an object of a different type becomes null through the as cast and therefore
      // compares unequal.
      return Equals(other as RandomDialogBucketResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RandomDialogBucketResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null nested fields as equal but a null and an empty instance as
      // different.
      if (!object.Equals(DialogueRefs1, other.DialogueRefs1)) return false;
      if (IsInterrupt1 != other.IsInterrupt1) return false;
      if (!object.Equals(TransmissionList1, other.TransmissionList1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Set fields' hashes are XORed into 1 with defaults skipped; an instance with nothing set
      // hashes to 1.
      int hash = 1;
      if (dialogueRefs1_ != null) hash ^= DialogueRefs1.GetHashCode();
      if (IsInterrupt1 != false) hash ^= IsInterrupt1.GetHashCode();
      if (transmissionList1_ != null) hash ^= TransmissionList1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags are field number times 8 plus wire type: the length-delimited nested fields give
      // 1*8+2 = 10 and 3*8+2 = 26, and the varint bool gives 2*8+0 = 16.
      if (dialogueRefs1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DialogueRefs1);
      }
      if (IsInterrupt1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsInterrupt1);
      }
      if (transmissionList1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TransmissionList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree with WriteTo byte for byte: one tag byte per present field, a length-prefixed
      // payload for each nested message, and one value byte for the bool.
      int size = 0;
      if (dialogueRefs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DialogueRefs1);
      }
      if (IsInterrupt1 != false) {
        size += 1 + 1;
      }
      if (transmissionList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransmissionList1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RandomDialogBucketResultDataContract other) {
      // A null source changes nothing.
      if (other == null) {
        return;
      }
      // Nested fields are merged into the existing value, creating an empty one first when
      // missing, so even an empty source message makes the field present; a false source bool
      // never resets a true one.
      if (other.dialogueRefs1_ != null) {
        if (dialogueRefs1_ == null) {
          dialogueRefs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        DialogueRefs1.MergeFrom(other.DialogueRefs1);
      }
      if (other.IsInterrupt1 != false) {
        IsInterrupt1 = other.IsInterrupt1;
      }
      if (other.transmissionList1_ != null) {
        if (transmissionList1_ == null) {
          transmissionList1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TransmissionList1.MergeFrom(other.TransmissionList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at end of input; a repeated bool overwrites the earlier
      // value, while a repeated nested field merges into the instance already present.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with unknown field numbers or wire types are skipped and discarded, so decoding
            // and re-encoding drops them.
            input.SkipLastField();
            break;
          case 10: {
            if (dialogueRefs1_ == null) {
              dialogueRefs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(dialogueRefs1_);
            break;
          }
          case 16: {
            IsInterrupt1 = input.ReadBool();
            break;
          }
          case 26: {
            if (transmissionList1_ == null) {
              transmissionList1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(transmissionList1_);
            break;
          }
        }
      }
    }

  }

}
#endregion Designer generated code
