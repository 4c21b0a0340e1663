/*
 * Wraps one optional EnumMember sub-message as protobuf field 1, and implements IMessage so it can
 * be encoded, decoded, copied and compared. A null prompt1_ means the field is absent, so it is
 * skipped when writing, sizing and hashing. Both MergeFrom overloads create an empty EnumMember
 * only when the incoming data has the field, and then merge into it instead of replacing it.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace BattleTech.DataObjects
{
  public sealed class TutorialPromptResultDataContract : IMessage<TutorialPromptResultDataContract> {
    /// <summary>Field number for the "prompt1" field.</summary>
    public const int Prompt1FieldNumber = 1;
    private EnumMember prompt1_;

    [DebuggerNonUserCode]
    public TutorialPromptResultDataContract() {
    }

    [DebuggerNonUserCode]
    public TutorialPromptResultDataContract(TutorialPromptResultDataContract other) : this() {
      // A present sub-message is copied through Clone() instead of sharing the source's reference;
      // null stays null.
      Prompt1 = other.prompt1_ != null ? other.Prompt1.Clone() : null;
    }

    [DebuggerNonUserCode]
    public static MessageParser<TutorialPromptResultDataContract> Parser {
      get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in DataObjectsReflection's message list, so
      // the index has to match that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[487]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public TutorialPromptResultDataContract Clone() {
      return new TutorialPromptResultDataContract(this);
    }

    [DebuggerNonUserCode]
    public EnumMember Prompt1 {
      get { return prompt1_; }
      set {
        prompt1_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as TutorialPromptResultDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(TutorialPromptResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a set value as unequal;
      // otherwise it uses EnumMember's Equals.
      if (!object.Equals(Prompt1, other.Prompt1)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // An instance with no prompt hashes to 1, which agrees with Equals treating all such
      // instances as equal.
      if (prompt1_ != null) hash ^= Prompt1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (prompt1_ != null) {
        // Tag 10 is (1 << 3) | 2, meaning field 1, length-delimited, followed by the sub-message's
        // length and bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Prompt1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (prompt1_ != null) {
        // Even an empty EnumMember adds 1 + 1 = 2 bytes: the tag plus a zero length prefix.
        size += 1 + CodedOutputStream.ComputeMessageSize(Prompt1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TutorialPromptResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.prompt1_ != null) {
        if (prompt1_ == null) {
          prompt1_ = new EnumMember();
        }
        // Merges field by field into the existing sub-message, so its fields that other leaves
        // unset are kept.
        Prompt1.MergeFrom(other.Prompt1);
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with other tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            if (prompt1_ == null) {
              prompt1_ = new EnumMember();
            }
            // Reads into the existing instance, so repeated occurrences of field 1 on the wire
            // combine rather than replace.
            input.ReadMessage(prompt1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives Parser a fresh empty instance to fill through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly MessageParser<TutorialPromptResultDataContract> _parser = new MessageParser<TutorialPromptResultDataContract>(() => new TutorialPromptResultDataContract());
  }
}
