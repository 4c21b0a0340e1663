/*
 * Pairs a string Guid1 with a nested Entry1 message and converts them to and from the protobuf
 * wire format. Parser and MergeFrom(CodedInputStream) read data in, while WriteTo and
 * CalculateSize write it out and must agree on the byte count. An empty Guid1 and a null Entry1
 * count as unset, so they are not written, not hashed, and never overwrite anything during a
 * merge. The Guid1 setter rejects null, which lets the code elsewhere check Length with no null
 * test.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #pragma warning disable 1591, 0612, 3021
  public sealed class WorkOrderEntryRefDataContract : pb::IMessage<WorkOrderEntryRefDataContract> {
    private static readonly pb::MessageParser<WorkOrderEntryRefDataContract> _parser = new pb::MessageParser<WorkOrderEntryRefDataContract>(() => new WorkOrderEntryRefDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderEntryRefDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderEntryRefDataContract(WorkOrderEntryRefDataContract other) : this() {
      // A string can share its reference because strings are immutable; Entry1 gets its own copy
      // through Clone.
      guid1_ = other.guid1_;
      Entry1 = other.entry1_ != null ? other.Entry1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<WorkOrderEntryRefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[467]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public WorkOrderEntryRefDataContract Clone() {
      return new WorkOrderEntryRefDataContract(this);
    }

    /// <summary>Field number for the "Guid1" field.</summary>
    public const int Guid1FieldNumber = 1;
    /// <summary>
    /// Guid1 starts as the empty string, and the setter rejects null, so this field is never null.
    /// </summary>
    private string guid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Guid1 {
      get { return guid1_; }
      set {
        // CheckNotNull throws ArgumentNullException when value is null; otherwise it returns value
        // unchanged.
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Entry1" field.</summary>
    public const int Entry1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass entry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Entry1 {
      get { return entry1_; }
      set {
        entry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as WorkOrderEntryRefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(WorkOrderEntryRefDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares contents ordinally. Entry1 below uses object.Equals, which also matches
      // two nulls.
      if (Guid1 != other.Guid1) return false;
      if (!object.Equals(Entry1, other.Entry1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Guid1 is treated as unset and left out of the hash, in line with WriteTo.
      if (Guid1.Length != 0) hash ^= Guid1.GetHashCode();
      if (entry1_ != null) hash ^= Entry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Guid1.Length != 0) {
        // Tag 10 is field 1, length-delimited. WriteString writes the UTF-8 byte count followed by
        // the bytes.
        output.WriteRawTag(10);
        output.WriteString(Guid1);
      }
      if (entry1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Entry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Guid1.Length != 0) {
        // ComputeStringSize includes the length prefix. For example, a 36-character ASCII Guid1
        // gives 1 + 1 + 36 = 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (entry1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Entry1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(WorkOrderEntryRefDataContract other) {
      if (other == null) {
        return;
      }
      // An empty string never overwrites, so a merge cannot clear Guid1.
      if (other.Guid1.Length != 0) {
        Guid1 = other.Guid1;
      }
      if (other.entry1_ != null) {
        if (entry1_ == null) {
          entry1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Entry1.MergeFrom(other.Entry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The value goes through the property setter, and a repeated tag 10 keeps the last
            // string.
            Guid1 = input.ReadString();
            break;
          }
          case 18: {
            // Tag 18 is field 2, length-delimited. Repeated occurrences merge into one Entry1
            // instead of replacing it.
            if (entry1_ == null) {
              entry1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(entry1_);
            break;
          }
        }
      }
    }

  }

}
