/*
 * Wraps one optional NestedClass field, CurrentState1, as a Protocol Buffers message. It follows
 * the same read, write, copy, merge and compare paths as EncounterObjectGameLogicDataContract.
 * While the field is null, it adds nothing to the output, the size or the hash. The copy
 * constructor clones it, and when MergeFrom meets it in another instance or in the stream, it is
 * merged into the existing value rather than replacing it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region 함수
namespace BattleTech.DataObjects {

  public sealed class EncounterObjectMachineDataContract : pb::IMessage<EncounterObjectMachineDataContract>  {
    private static readonly pb::MessageParser<EncounterObjectMachineDataContract> _parser = new pb::MessageParser<EncounterObjectMachineDataContract>(() => new EncounterObjectMachineDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EncounterObjectMachineDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is found by position in the shared descriptor's message list, the entry right
      // after the one EncounterObjectGameLogicDataContract uses.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[118]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterObjectMachineDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterObjectMachineDataContract(EncounterObjectMachineDataContract other) : this() {
      // Clone gives the copy its own nested object, so later edits to one do not reach the other;
      // a null stays null.
      CurrentState1 = other.currentState1_ != null ? other.CurrentState1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterObjectMachineDataContract Clone() {
      return new EncounterObjectMachineDataContract(this);
    }

    /// <summary>Field number for the "CurrentState1" field.</summary>
    public const int CurrentState1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass currentState1_;
    /// <summary>
    /// class
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CurrentState1 {
      get { return currentState1_; }
      set {
        currentState1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EncounterObjectMachineDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EncounterObjectMachineDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances with null CurrentState1 are equal; if only one is null they are not.
      if (!object.Equals(CurrentState1, other.CurrentState1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null field leaves the hash at its start value of 1.
      if (currentState1_ != null) hash ^= CurrentState1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (currentState1_ != null) {
        // 10 = 1 << 3 | 2: field 1, written as a length-prefixed nested message.
        output.WriteRawTag(10);
        output.WriteMessage(CurrentState1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (currentState1_ != null) {
        // One tag byte plus the nested size and its length prefix; zero when the field is null.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentState1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EncounterObjectMachineDataContract other) {
      if (other == null) {
        return;
      }
      // A null source field leaves this one untouched; otherwise any nested values already here
      // are kept unless the source sets them.
      if (other.currentState1_ != null) {
        if (currentState1_ == null) {
          currentState1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CurrentState1.MergeFrom(other.CurrentState1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; unknown tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into one instance.
            if (currentState1_ == null) {
              currentState1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentState1_);
            break;
          }
        }
      }
    }

  }
#endregion
}
