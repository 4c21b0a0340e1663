/*
 * Holds two optional EnumMember sub-messages under protobuf field numbers 1 and 2, and implements
 * IMessage so Google.Protobuf can encode, decode, copy and compare it. A null field means the
 * sub-message is absent, so WriteTo, CalculateSize and GetHashCode skip it. Both MergeFrom
 * overloads create an empty EnumMember only when the incoming data carries that field, and then
 * merge into it. Parser starts from a fresh empty instance and fills it through
 * MergeFrom(CodedInputStream). CalculateSize must count exactly the bytes WriteTo emits, because
 * an enclosing message uses that count as this message's length prefix.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace BattleTech.DataObjects
{
  public sealed class ActionButtonResultDataContract : IMessage<ActionButtonResultDataContract> {
    /// <summary>Field number for the "button1" field.</summary>
    public const int Button1FieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent; the Button1 setter stores whatever it is given, including
    /// null, without copying it.
    /// </summary>
    private EnumMember button1_;

    /// <summary>Field number for the "action1" field.</summary>
    public const int Action1FieldNumber = 2;
    private EnumMember action1_;

    [DebuggerNonUserCode]
    public ActionButtonResultDataContract() {
    }

    [DebuggerNonUserCode]
    public ActionButtonResultDataContract(ActionButtonResultDataContract other) : this() {
      // Each present sub-message gets its own instance from Clone() instead of sharing the
      // source's reference; a null field stays null.
      Button1 = other.button1_ != null ? other.Button1.Clone() : null;
      Action1 = other.action1_ != null ? other.Action1.Clone() : null;
    }

    [DebuggerNonUserCode]
    public static MessageParser<ActionButtonResultDataContract> Parser {
      get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in DataObjectsReflection's message list, so
      // this index has to stay in step with that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[485]; }
    }

    [DebuggerNonUserCode]
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public ActionButtonResultDataContract Clone() {
      return new ActionButtonResultDataContract(this);
    }

    [DebuggerNonUserCode]
    public EnumMember Button1 {
      get { return button1_; }
      set {
        button1_ = value;
      }
    }

    [DebuggerNonUserCode]
    public EnumMember Action1 {
      get { return action1_; }
      set {
        action1_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as ActionButtonResultDataContract);
    }

    [DebuggerNonUserCode]
    public bool Equals(ActionButtonResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a set value as unequal;
      // otherwise it defers to EnumMember's Equals.
      if (!object.Equals(Button1, other.Button1)) return false;
      if (!object.Equals(Action1, other.Action1)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set sub-message's hash, so two instances with both fields
      // null hash to 1, which agrees with Equals treating them as equal.
      int hash = 1;
      if (button1_ != null) hash ^= Button1.GetHashCode();
      if (action1_ != null) hash ^= Action1.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (button1_ != null) {
        // Tag 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type;
        // WriteMessage then writes the sub-message's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Button1);
      }
      if (action1_ != null) {
        // Tag 18 is (2 << 3) | 2, meaning field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(Action1);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (button1_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix and the body; an
        // empty EnumMember still costs 1 + 1 = 2 bytes here.
        size += 1 + CodedOutputStream.ComputeMessageSize(Button1);
      }
      if (action1_ != null) {
        size += 1 + CodedOutputStream.ComputeMessageSize(Action1);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(ActionButtonResultDataContract other) {
      if (other == null) {
        return;
      }
      // Merges into the existing sub-message instead of replacing it, so fields set here but unset
      // in other survive.
      if (other.button1_ != null) {
        if (button1_ == null) {
          button1_ = new EnumMember();
        }
        Button1.MergeFrom(other.Button1);
      }
      if (other.action1_ != null) {
        if (action1_ == null) {
          action1_ = new EnumMember();
        }
        Action1.MergeFrom(other.Action1);
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept, so re-encoding this instance drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            if (button1_ == null) {
              button1_ = new EnumMember();
            }
            // ReadMessage merges into the existing instance, so if field 1 appears twice on the
            // wire the two occurrences combine instead of the last one replacing the first.
            input.ReadMessage(button1_);
            break;
          }
          case 18: {
            if (action1_ == null) {
              action1_ = new EnumMember();
            }
            input.ReadMessage(action1_);
            break;
          }
        }
      }
    }

    private static readonly MessageParser<ActionButtonResultDataContract> _parser = new MessageParser<ActionButtonResultDataContract>(() => new ActionButtonResultDataContract());
  }
}
