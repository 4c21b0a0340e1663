/*
 * Carries two optional nested values, Objective1 and ObjectiveStatus1, and maps them to protocol
 * buffer fields 1 and 2 through Google.Protobuf's IMessage interface. A parse starts with an empty
 * instance from Parser and fills it through MergeFrom(CodedInputStream). WriteTo writes the fields
 * in number order, and CalculateSize must count exactly what WriteTo emits. Either field may be
 * null, which marks it absent, and the copying, comparing, hashing, writing and merging code
 * checks for that before use.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class ObjectiveStatusConditionalDataContract : pb::IMessage<ObjectiveStatusConditionalDataContract> {
    private static readonly pb::MessageParser<ObjectiveStatusConditionalDataContract> _parser = new pb::MessageParser<ObjectiveStatusConditionalDataContract>(() => new ObjectiveStatusConditionalDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ObjectiveStatusConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor by position in the shared message list; that position must match
      // this message's place in it.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[288]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int Objective1FieldNumber = 1;
    /// <summary>
    /// Field 1 holds a NestedClass message; null leaves it out of the wire output and out of the
    /// hash.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass objective1_;

    public const int ObjectiveStatus1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember objectiveStatus1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ObjectiveStatusConditionalDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ObjectiveStatusConditionalDataContract(ObjectiveStatusConditionalDataContract other) : this() {
      objective1_ = other.objective1_ != null ? other.Objective1.Clone() : null;
      // Each field is cloned only when set, so an unset field stays null in the copy.
      objectiveStatus1_ = other.objectiveStatus1_ != null ? other.ObjectiveStatus1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ObjectiveStatusConditionalDataContract Clone() {
      return new ObjectiveStatusConditionalDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Objective1 {
      get { return objective1_; }
      set {
        objective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember ObjectiveStatus1 {
      get { return objectiveStatus1_; }
      set {
        objectiveStatus1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ObjectiveStatusConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ObjectiveStatusConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in number order, and the first mismatch returns false; object.Equals
      // lets two nulls match.
      if (!object.Equals(Objective1, other.Objective1)) return false;
      if (!object.Equals(ObjectiveStatus1, other.ObjectiveStatus1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (objective1_ != null) hash ^= Objective1.GetHashCode();
      // An instance with only ObjectiveStatus1 set, whose hash is 6, gets 1 ^ 6 = 7.
      if (objectiveStatus1_ != null) hash ^= ObjectiveStatus1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (objective1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Objective1);
      }
      if (objectiveStatus1_ != null) {
        // 18 is field 2 with the length-delimited wire type, (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteMessage(ObjectiveStatus1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (objective1_ != null) {
        // Each set field costs one tag byte plus its length-prefixed size, so an empty instance
        // has size 0 and WriteTo writes nothing.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Objective1);
      }
      if (objectiveStatus1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveStatus1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ObjectiveStatusConditionalDataContract other) {
      if (other == null) {
        return;
      }
      // Merging adds to what is there: a set source field is merged into ours, and an empty nested
      // instance is created first if ours is null, while an unset source field changes nothing.
      if (other.objective1_ != null) {
        if (objective1_ == null) {
          objective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Objective1.MergeFrom(other.Objective1);
      }
      if (other.objectiveStatus1_ != null) {
        if (objectiveStatus1_ == null) {
          objectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ObjectiveStatus1.MergeFrom(other.ObjectiveStatus1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag gives 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 10 or 18 is skipped and not stored.
            input.SkipLastField();
            break;
          case 10: {
            if (objective1_ == null) {
              objective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(objective1_);
            break;
          }
          case 18: {
            if (objectiveStatus1_ == null) {
              // When field 2 appears more than once, later occurrences merge into the same
              // instance.
              objectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(objectiveStatus1_);
            break;
          }
        }
      }
    }

  }

}
