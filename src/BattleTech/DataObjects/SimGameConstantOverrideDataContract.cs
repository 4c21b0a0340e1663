/*
 * Represents a protobuf message with no fields. It still provides the full message surface:
 * parsing, cloning, equality, hashing and binary output. Every instance holds the same empty
 * state. That is why equality, hashing, sizing and writing return constant results, and parsing
 * discards whatever fields it reads.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Messages
namespace BattleTech.DataObjects {
  public sealed class SimGameConstantOverrideDataContract : pb::IMessage<SimGameConstantOverrideDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameConstantOverrideDataContract() {
    }

    /// <summary>
    /// There is no state to copy, so a clone is just a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameConstantOverrideDataContract(SimGameConstantOverrideDataContract other) : this() {
    }

    /// <summary>
    /// Shared parser whose factory returns a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<SimGameConstantOverrideDataContract> _parser = new pb::MessageParser<SimGameConstantOverrideDataContract>(() => new SimGameConstantOverrideDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SimGameConstantOverrideDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the message up by its position in the DataObjectsReflection descriptor list; the
      // index has to follow that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[643 /*global::BattleTech.DataObjects.SimGameConstantOverrideDataContract*/ ]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameConstantOverrideDataContract Clone() {
      return new SimGameConstantOverrideDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SimGameConstantOverrideDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SimGameConstantOverrideDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Once other is non-null and of this type, there are no fields left to differ, so any two
      // instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Returns the seed 1 for every instance, which keeps it consistent with Equals.
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes no bytes, in line with CalculateSize returning 0.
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
    public void MergeFrom(SimGameConstantOverrideDataContract other) {
      // A non-null source has nothing to merge, so both paths leave this instance unchanged.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every field read is skipped and dropped, so parsing any well-formed input produces
            // an empty instance.
            input.SkipLastField();
            break;
        }
      }
    }
  }
}
#endregion
