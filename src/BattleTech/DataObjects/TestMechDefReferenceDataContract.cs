#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace BattleTech.DataObjects {

  public sealed class TestMechDefReferenceDataContract : pb::IMessage<TestMechDefReferenceDataContract> {
    /// <summary>
    /// A single shared parser whose factory makes the empty message each parse starts from.
    /// </summary>
    private static readonly pb::MessageParser<TestMechDefReferenceDataContract> _parser = new pb::MessageParser<TestMechDefReferenceDataContract>(() => new TestMechDefReferenceDataContract());
    private global::BattleTech.DataObjects.FlattenedArray sourceObjects1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestMechDefReferenceDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestMechDefReferenceDataContract(TestMechDefReferenceDataContract other) : this() {
      // The nested message is cloned, so the copy does not share it with the source; a null value
      // is kept as null.
      SourceObjects1 = other.sourceObjects1_ != null ? other.SourceObjects1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TestMechDefReferenceDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the descriptor at index 395 of DataObjectsReflection's message list, which reflection
      // and JSON output rely on for this message's layout.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[395]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestMechDefReferenceDataContract Clone() {
      return new TestMechDefReferenceDataContract(this);
    }

    /// <summary>Field number for the "SourceObjects1" field.</summary>
    public const int SourceObjects1FieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray SourceObjects1 {
      get { return sourceObjects1_; }
      set {
        sourceObjects1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestMechDefReferenceDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestMechDefReferenceDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise uses FlattenedArray's Equals.
      if (!object.Equals(SourceObjects1, other.SourceObjects1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Stays 1 when the field is null, so all messages without SourceObjects1 hash alike,
      // matching Equals.
      if (sourceObjects1_ != null) hash ^= SourceObjects1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (sourceObjects1_ != null) {
        // 10 is field 1 (1 << 3 | 2); the nested message follows as its length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SourceObjects1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (sourceObjects1_ != null) {
        // One tag byte plus the length-prefixed size: a 3-byte SourceObjects1 gives 1 + (1 + 3) =
        // 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SourceObjects1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestMechDefReferenceDataContract other) {
      if (other == null) {
        return;
      }
      if (other.sourceObjects1_ != null) {
        // Creates an empty instance before merging, so the other message's SourceObjects1 is
        // merged field by field and not shared.
        if (sourceObjects1_ == null) {
          sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SourceObjects1.MergeFrom(other.SourceObjects1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Other fields are skipped and discarded, since this class keeps no unknown-field
            // store.
            input.SkipLastField();
            break;
          case 10: {
            // Reusing an existing instance makes repeated field-1 records merge into one
            // FlattenedArray.
            if (sourceObjects1_ == null) {
              sourceObjects1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(sourceObjects1_);
            break;
          }
        }
      }
    }
  }
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
