/*
 * Packs two optional nested values, WhichMustBeTrue1 (an EnumMember) and ConditionalList1 (a
 * FlattenedArray), into protocol buffer fields 1 and 2 through Google.Protobuf's IMessage
 * interface. Parsing goes through Parser and MergeFrom(CodedInputStream), and serialization goes
 * through WriteTo. CalculateSize reports the byte count WriteTo will produce for the same state.
 * Both fields are reference types and optional, and null means absent in writing, sizing,
 * equality, hashing, cloning and merging.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {
  public sealed class GenericCompoundConditionalDataContract : pb::IMessage<GenericCompoundConditionalDataContract> {
    /// <summary>
    /// Factory for the empty instances that each parse starts from.
    /// </summary>
    private static readonly pb::MessageParser<GenericCompoundConditionalDataContract> _parser = new pb::MessageParser<GenericCompoundConditionalDataContract>(() => new GenericCompoundConditionalDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GenericCompoundConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message out of the shared descriptor's message list and must match
      // its place there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[287]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int WhichMustBeTrue1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember whichMustBeTrue1_;

    public const int ConditionalList1FieldNumber = 2;
    /// <summary>
    /// Second field; its bytes come from FlattenedArray's own message serialization, and null
    /// leaves it out of the output.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray conditionalList1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GenericCompoundConditionalDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GenericCompoundConditionalDataContract(GenericCompoundConditionalDataContract other) : this() {
      whichMustBeTrue1_ = other.whichMustBeTrue1_ != null ? other.WhichMustBeTrue1.Clone() : null;
      // Each field goes through its own Clone when set; a null in the source stays null in the
      // copy.
      conditionalList1_ = other.conditionalList1_ != null ? other.ConditionalList1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GenericCompoundConditionalDataContract Clone() {
      return new GenericCompoundConditionalDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember WhichMustBeTrue1 {
      get { return whichMustBeTrue1_; }
      set {
        whichMustBeTrue1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray ConditionalList1 {
      get { return conditionalList1_; }
      set {
        conditionalList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GenericCompoundConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GenericCompoundConditionalDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(WhichMustBeTrue1, other.WhichMustBeTrue1)) return false;
      // After the null checks that object.Equals performs, the comparison defers to each nested
      // type's Equals.
      if (!object.Equals(ConditionalList1, other.ConditionalList1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (whichMustBeTrue1_ != null) hash ^= WhichMustBeTrue1.GetHashCode();
      // The hash starts at 1 and XORs in each field, so an instance with neither field set hashes
      // to 1, and the order of the fields has no effect on the result.
      if (conditionalList1_ != null) hash ^= ConditionalList1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (whichMustBeTrue1_ != null) {
        // Field 1 length-delimited is 1 << 3 | 2 = 10, and field 2 below uses 2 << 3 | 2 = 18;
        // fields are written in ascending number order.
        output.WriteRawTag(10);
        output.WriteMessage(WhichMustBeTrue1);
      }
      if (conditionalList1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ConditionalList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (whichMustBeTrue1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WhichMustBeTrue1);
      }
      if (conditionalList1_ != null) {
        // A ConditionalList1 whose nested size is 20 bytes adds 1 (tag) + 1 (length) + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConditionalList1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GenericCompoundConditionalDataContract other) {
      if (other == null) {
        return;
      }
      // Source fields that are present are merged into ours, with empty instances created on
      // demand, so merging only adds and never clears a field this instance already has.
      if (other.whichMustBeTrue1_ != null) {
        if (whichMustBeTrue1_ == null) {
          whichMustBeTrue1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        WhichMustBeTrue1.MergeFrom(other.WhichMustBeTrue1);
      }
      if (other.conditionalList1_ != null) {
        if (conditionalList1_ == null) {
          conditionalList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ConditionalList1.MergeFrom(other.ConditionalList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; tags other than 10 and 18 are skipped
      // without being stored.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (whichMustBeTrue1_ == null) {
              whichMustBeTrue1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(whichMustBeTrue1_);
            break;
          }
          case 18: {
            if (conditionalList1_ == null) {
              // Field 2 read again later in the same stream merges into this same FlattenedArray
              // rather than starting over.
              conditionalList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(conditionalList1_);
            break;
          }
        }
      }
    }

  }

}
