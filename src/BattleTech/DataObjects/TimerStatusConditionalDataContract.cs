/*
 * Defines a protobuf message with no fields that can still be parsed, cloned, compared, hashed and
 * written. Because there is no state, all instances behave alike: equality holds between any two
 * non-null instances, the hash is constant, and nothing is written. Parsing accepts any fields and
 * keeps none.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Messages
namespace BattleTech.DataObjects {
  public sealed class TimerStatusConditionalDataContract : pb::IMessage<TimerStatusConditionalDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TimerStatusConditionalDataContract() {
    }

    /// <summary>
    /// Nothing to copy, so cloning yields a new empty object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TimerStatusConditionalDataContract(TimerStatusConditionalDataContract other) : this() {
    }

    /// <summary>
    /// Shared parser; its factory creates the empty instance each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<TimerStatusConditionalDataContract> _parser = new pb::MessageParser<TimerStatusConditionalDataContract>(() => new TimerStatusConditionalDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TimerStatusConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the DataObjectsReflection descriptor's message list; it must match where this
      // type sits in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[641 /*global::BattleTech.DataObjects.TimerStatusConditionalDataContract*/ ]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TimerStatusConditionalDataContract Clone() {
      return new TimerStatusConditionalDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TimerStatusConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TimerStatusConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, every non-null instance of this type is equal to this one.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Constant 1, so equal instances share a hash as required.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Emits nothing; the matching CalculateSize returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TimerStatusConditionalDataContract other) {
      // Merging a non-null source has no effect because there are no fields to take.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Continues until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // All incoming fields are skipped and discarded.
            input.SkipLastField();
            break;
        }
      }
    }
  }
}
#endregion
