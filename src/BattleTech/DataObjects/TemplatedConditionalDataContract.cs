/*
 * Defines a protobuf message type with no fields, so every instance carries the same empty
 * content. It writes nothing and sizes to 0, any two non-null instances compare equal with the
 * same hash, and parsing reads and discards every tag it meets.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbd = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  public sealed partial class TemplatedConditionalDataContract : pb::IMessage<TemplatedConditionalDataContract> {
    /// <summary>
    /// Shared parser whose factory makes a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<TemplatedConditionalDataContract> _parser = new pb::MessageParser<TemplatedConditionalDataContract>(() => new TemplatedConditionalDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TemplatedConditionalDataContract() {
      OnConstruction();
    }

    partial void OnConstruction();
    
    /// <summary>
    /// Nothing to copy, since the type has no fields; only the construction hook runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TemplatedConditionalDataContract(TemplatedConditionalDataContract other) : this() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TemplatedConditionalDataContract Clone() {
      return new TemplatedConditionalDataContract(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TemplatedConditionalDataContract> Parser { get { return _parser; } }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbd::MessageDescriptor Descriptor {
      // Index 53 in the reflection descriptor's message list, right after the chunk message at 52.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[53]; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbd::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TemplatedConditionalDataContract);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TemplatedConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, any two non-null instances are equal.
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Constant hash, consistent with Equals treating every instance as equal.
      int hash = 1;
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    /// <summary>
    /// Writes nothing, so a serialized instance is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Matches WriteTo: always 0.
      int size = 0;
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TemplatedConditionalDataContract other) {
      if (other == null) {
        return;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag goes to the default branch, so input that does contain fields is consumed and
      // dropped rather than rejected.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
    
  }
  #endregion
}
#endregion Designer generated code
