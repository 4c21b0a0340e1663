/*
 * Bundles two nested messages, TimerObjective1 (NestedClass) and ManipulateTimerAction1
 * (EnumMember), with a ShowObjective1 flag into one protobuf message. Parser starts from an empty
 * instance and MergeFrom(CodedInputStream) fills it. Nested fields are created only when first
 * needed, so null means absent and is skipped by WriteTo, CalculateSize, the hash and merging.
 * WriteTo and CalculateSize walk the fields in the same order and must stay in step. Merging
 * combines nested messages rather than replacing them, and false for the flag counts as unset.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Messages
namespace BattleTech.DataObjects {
  public sealed class ManipulateTimerResultDataContract : pb::IMessage<ManipulateTimerResultDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ManipulateTimerResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ManipulateTimerResultDataContract(ManipulateTimerResultDataContract other) : this() {
      // Nested messages are cloned so the copy does not share them with the source, and null stays
      // null.
      TimerObjective1 = other.timerObjective1_ != null ? other.TimerObjective1.Clone() : null;
      ManipulateTimerAction1 = other.manipulateTimerAction1_ != null ? other.ManipulateTimerAction1.Clone() : null;
      showObjective1_ = other.showObjective1_;
    }

    private static readonly pb::MessageParser<ManipulateTimerResultDataContract> _parser = new pb::MessageParser<ManipulateTimerResultDataContract>(() => new ManipulateTimerResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ManipulateTimerResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes into the DataObjectsReflection descriptor list; the index must match this
      // message's position there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[640 /*global::BattleTech.DataObjects.ManipulateTimerResultDataContract*/ ]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ManipulateTimerResultDataContract Clone() {
      return new ManipulateTimerResultDataContract(this);
    }

    /// <summary>Field number for the "TimerObjective1" field.</summary>
    public const int TimerObjective1FieldNumber = 1;
    /// <summary>
    /// Null until assigned, merged or parsed; null means the field is absent.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass timerObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass TimerObjective1 {
      get { return timerObjective1_; }
      set {
        timerObjective1_ = value;
      }
    }

    /// <summary>Field number for the "ManipulateTimerAction1" field.</summary>
    public const int ManipulateTimerAction1FieldNumber = 2;
    /// <summary>
    /// Same lifecycle as timerObjective1_: null stands for absent.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember manipulateTimerAction1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember ManipulateTimerAction1 {
      get { return manipulateTimerAction1_; }
      set {
        manipulateTimerAction1_ = value;
      }
    }

    /// <summary>Field number for the "ShowObjective1" field.</summary>
    public const int ShowObjective1FieldNumber = 3;
    /// <summary>
    /// False by default, which is also treated as unset when writing and merging.
    /// </summary>
    private bool showObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool ShowObjective1 {
      get { return showObjective1_; }
      set {
        showObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ManipulateTimerResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ManipulateTimerResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before
      // asking the nested message's Equals.
      if (!object.Equals(TimerObjective1, other.TimerObjective1)) return false;
      if (!object.Equals(ManipulateTimerAction1, other.ManipulateTimerAction1)) return false;
      if (ShowObjective1 != other.ShowObjective1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each present field is XORed into the seed 1. If only ShowObjective1 is true, bool's hash
      // of 1 gives 1 ^ 1 = 0.
      if (timerObjective1_ != null) hash ^= TimerObjective1.GetHashCode();
      if (manipulateTimerAction1_ != null) hash ^= ManipulateTimerAction1.GetHashCode();
      if (ShowObjective1 != false) hash ^= ShowObjective1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (timerObjective1_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2). WriteMessage writes
        // a length prefix before the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(TimerObjective1);
      }
      if (manipulateTimerAction1_ != null) {
        // Tag 18 is field 2, length-delimited (2 << 3 | 2).
        output.WriteRawTag(18);
        output.WriteMessage(ManipulateTimerAction1);
      }
      if (ShowObjective1 != false) {
        // Tag 24 is field 3 as a varint (3 << 3 | 0).
        output.WriteRawTag(24);
        output.WriteBool(ShowObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (timerObjective1_ != null) {
        // ComputeMessageSize counts the nested message plus its length prefix; the 1 covers the
        // tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TimerObjective1);
      }
      if (manipulateTimerAction1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ManipulateTimerAction1);
      }
      if (ShowObjective1 != false) {
        // One tag byte plus one byte for the encoded true, so the flag adds 2 bytes.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ManipulateTimerResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.timerObjective1_ != null) {
        // An empty target is created first so the source's fields are merged into it, not shared
        // by reference.
        if (timerObjective1_ == null) {
          timerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TimerObjective1.MergeFrom(other.TimerObjective1);
      }
      if (other.manipulateTimerAction1_ != null) {
        if (manipulateTimerAction1_ == null) {
          manipulateTimerAction1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ManipulateTimerAction1.MergeFrom(other.ManipulateTimerAction1);
      }
      // A false source flag cannot clear a true one here.
      if (other.ShowObjective1 != false) {
        ShowObjective1 = other.ShowObjective1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; unknown tags are skipped and not kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once, ReadMessage merges each occurrence into the same
            // instance instead of replacing it.
            if (timerObjective1_ == null) {
              timerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(timerObjective1_);
            break;
          }
          case 18: {
            if (manipulateTimerAction1_ == null) {
              manipulateTimerAction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(manipulateTimerAction1_);
            break;
          }
          case 24: {
            // A repeated tag 24 overwrites the earlier value, so the last one wins.
            ShowObjective1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
#endregion
