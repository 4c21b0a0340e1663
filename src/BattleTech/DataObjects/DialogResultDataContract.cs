/*
 * A protobuf message holding three optional NestedClass sub-messages and one bool, with routines
 * to copy, compare and hash it and to move it to and from the protobuf wire format. WriteTo and
 * CalculateSize walk the same fields in the same order under the same null and false checks, so
 * the size reported matches the bytes written. MergeFrom(CodedInputStream) reverses WriteTo by
 * switching on the same tag bytes, and Parser fills a fresh empty instance through it. A null
 * sub-message and a false bool both mean "unset" and are left off the wire entirely.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Equality, hashing and serialization all treat a null sub-message and a false bool as absent,
  /// so these rules must be kept in step when a field is added.
  /// </summary>
  public sealed class DialogResultDataContract : pb::IMessage<DialogResultDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogResultDataContract(DialogResultDataContract other) : this() {
      // Each sub-message is cloned rather than shared, so later edits to the copy's nested fields
      // leave the source untouched; a null source field stays null.
      DialogueRef1 = other.dialogueRef1_ != null ? other.DialogueRef1.Clone() : null;
      isInterrupt1_ = other.isInterrupt1_;
      TransmissionList1 = other.transmissionList1_ != null ? other.TransmissionList1.Clone() : null;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DialogResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 80 is this message's position in the reflection descriptor's message list, and it
      // must follow that list's order for reflection and JSON formatting to describe the right
      // fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[80]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogResultDataContract Clone() {
      return new DialogResultDataContract(this);
    }

    /// <summary>Field number for the "DialogueRef1" field.</summary>
    public const int DialogueRef1FieldNumber = 1;
    /// <summary>
    /// Null means unset: the getter returns null rather than an empty instance, and assigning null
    /// clears the field.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass dialogueRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DialogueRef1 {
      get { return dialogueRef1_; }
      set {
        dialogueRef1_ = value;
      }
    }

    /// <summary>Field number for the "IsInterrupt1" field.</summary>
    public const int IsInterrupt1FieldNumber = 2;
    /// <summary>
    /// Defaults to false, which is also what an absent field decodes to, so false and unset cannot
    /// be told apart.
    /// </summary>
    private bool isInterrupt1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInterrupt1 {
      get { return isInterrupt1_; }
      set {
        isInterrupt1_ = value;
      }
    }

    /// <summary>Field number for the "TransmissionList1" field.</summary>
    public const int TransmissionList1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass transmissionList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TransmissionList1 {
      get { return transmissionList1_; }
      set {
        transmissionList1_ = value;
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DialogResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DialogResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a single null as unequal, and otherwise calls
      // the nested type's Equals.
      if (!object.Equals(DialogueRef1, other.DialogueRef1)) return false;
      if (IsInterrupt1 != other.IsInterrupt1) return false;
      if (!object.Equals(TransmissionList1, other.TransmissionList1)) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the set fields, so instances that Equals calls equal also
      // hash alike; with every field unset the result is 1, and with only IsInterrupt1 true it is
      // 1 ^ true.GetHashCode(), which is 1 ^ 1 = 0.
      int hash = 1;
      if (dialogueRef1_ != null) hash ^= DialogueRef1.GetHashCode();
      if (IsInterrupt1 != false) hash ^= IsInterrupt1.GetHashCode();
      if (transmissionList1_ != null) hash ^= TransmissionList1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (dialogueRef1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2; WriteMessage then
        // writes the nested length prefix and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(DialogueRef1);
      }
      if (IsInterrupt1 != false) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteBool(IsInterrupt1);
      }
      if (transmissionList1_ != null) {
        // Tag 26 is (3 << 3) | 2, field 3 length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(TransmissionList1);
      }
      if (messageMemory1_ != null) {
        // Tag 34 is (4 << 3) | 2, field 4 length-delimited.
        output.WriteRawTag(34);
        output.WriteMessage(MessageMemory1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (dialogueRef1_ != null) {
        // One byte for the tag plus ComputeMessageSize, which counts both the length prefix and
        // the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DialogueRef1);
      }
      if (IsInterrupt1 != false) {
        // One tag byte plus one byte for the varint-encoded true value.
        size += 1 + 1;
      }
      if (transmissionList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransmissionList1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DialogResultDataContract other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A set sub-message is merged field by field into the existing one (created empty first if
      // this side is null), not swapped in by reference.
      if (other.dialogueRef1_ != null) {
        if (dialogueRef1_ == null) {
          dialogueRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DialogueRef1.MergeFrom(other.DialogueRef1);
      }
      // Only true is copied, so merging a source whose bool is false never clears a true already
      // set here.
      if (other.IsInterrupt1 != false) {
        IsInterrupt1 = other.IsInterrupt1;
      }
      if (other.transmissionList1_ != null) {
        if (transmissionList1_ == null) {
          transmissionList1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TransmissionList1.MergeFrom(other.TransmissionList1);
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with an unexpected wire type,
            // are skipped and not stored, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 10: {
            // A repeated occurrence of field 1 merges into the instance already read instead of
            // replacing it.
            if (dialogueRef1_ == null) {
              dialogueRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dialogueRef1_);
            break;
          }
          case 16: {
            // A later occurrence overwrites an earlier one, so the last value read wins.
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
          case 34: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory supplies empty instances, which the parser fills by calling
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DialogResultDataContract> _parser = new pb::MessageParser<DialogResultDataContract>(() => new DialogResultDataContract());
  }

}

#endregion Designer generated code
