/*
 * Carries two optional nested message values, an object reference and an enum-member message, and
 * converts them to and from the protocol buffer wire format. The static parser creates an empty
 * instance, and MergeFrom(CodedInputStream) fills it. WriteTo and CalculateSize go through the two
 * fields in field-number order and must stay in agreement. A null field is unset: it is omitted on
 * write, counts zero bytes, and equals only another null. Clone deep-copies through the copy
 * constructor.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class CompleteObjectiveResultDataContract : pb::IMessage<CompleteObjectiveResultDataContract> {
    /// <summary>
    /// Shared parser. Its factory yields an empty instance for MergeFrom(CodedInputStream) to fill.
    /// </summary>
    private static readonly pb::MessageParser<CompleteObjectiveResultDataContract> _parser = new pb::MessageParser<CompleteObjectiveResultDataContract>(() => new CompleteObjectiveResultDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompleteObjectiveResultDataContract() {
    }

    /// <summary>
    /// Clones each non-null nested value, so the copy owns separate instances. Null fields stay
    /// null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompleteObjectiveResultDataContract(CompleteObjectiveResultDataContract other) : this() {
      ObjectiveRef1 = other.objectiveRef1_ != null ? other.ObjectiveRef1.Clone() : null;
      CompleteObjectiveType1 = other.completeObjectiveType1_ != null ? other.CompleteObjectiveType1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CompleteObjectiveResultDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Returns this message's schema from the shared DataObjectsReflection descriptor, located by
    /// its index in the message type list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompleteObjectiveResultDataContract Clone() {
      return new CompleteObjectiveResultDataContract(this);
    }

    /// <summary>Field number for the "ObjectiveRef1" field.</summary>
    public const int ObjectiveRef1FieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Null means absent, and the setter stores null without complaint.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass objectiveRef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ObjectiveRef1 {
      get { return objectiveRef1_; }
      set {
        objectiveRef1_ = value;
      }
    }

    /// <summary>Field number for the "CompleteObjectiveType1" field.</summary>
    public const int CompleteObjectiveType1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember completeObjectiveType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CompleteObjectiveType1 {
      get { return completeObjectiveType1_; }
      set {
        completeObjectiveType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CompleteObjectiveResultDataContract);
    }

    /// <summary>
    /// Each field is compared with object.Equals, which is true for two nulls and otherwise uses
    /// the nested type's Equals. A set field never equals a null one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CompleteObjectiveResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ObjectiveRef1, other.ObjectiveRef1)) return false;
      if (!object.Equals(CompleteObjectiveType1, other.CompleteObjectiveType1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each set field, so an instance with both fields null
    /// hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (objectiveRef1_ != null) hash ^= ObjectiveRef1.GetHashCode();
      if (completeObjectiveType1_ != null) hash ^= CompleteObjectiveType1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, field 1 length-delimited, and tag 18 is field 2 with the same
    /// wire type. Each WriteMessage call writes a length prefix and then the body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (objectiveRef1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ObjectiveRef1);
      }
      if (completeObjectiveType1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CompleteObjectiveType1);
      }
    }

    /// <summary>
    /// Each set field adds one byte for its tag, since both tags are below 128, plus
    /// ComputeMessageSize for the length prefix and the body. For example, a set field whose body
    /// takes 3 bytes adds 1 + 1 + 3 = 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (objectiveRef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveRef1);
      }
      if (completeObjectiveType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompleteObjectiveType1);
      }
      return size;
    }

    /// <summary>
    /// Merges set fields from other into this instance, creating an empty nested value first when
    /// this side is null. A null other, or null fields in other, leave things unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CompleteObjectiveResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.objectiveRef1_ != null) {
        if (objectiveRef1_ == null) {
          objectiveRef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ObjectiveRef1.MergeFrom(other.ObjectiveRef1);
      }
      if (other.completeObjectiveType1_ != null) {
        if (completeObjectiveType1_ == null) {
          completeObjectiveType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CompleteObjectiveType1.MergeFrom(other.CompleteObjectiveType1);
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at the end of input and skips unknown tags. A field seen twice
    /// is merged into the same nested instance rather than replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (objectiveRef1_ == null) {
              objectiveRef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(objectiveRef1_);
            break;
          }
          case 18: {
            if (completeObjectiveType1_ == null) {
              completeObjectiveType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(completeObjectiveType1_);
            break;
          }
        }
      }
    }

  }

}
