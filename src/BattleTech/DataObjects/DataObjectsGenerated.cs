/*
 * Defines two Google.Protobuf message types that serialize to and from the protobuf wire format.
 * TemplatedResultDataContract has no fields, so it writes nothing and skips every tag it reads.
 * TriggerResponseDataContract holds three nested NestedClass messages, a string and a bool. Its
 * writing, sizing, merging, equality and hashing all treat a null message, an empty string or
 * false as an absent field. CalculateSize must match WriteTo byte for byte, and the tags WriteTo
 * emits must match the cases MergeFrom reads, or a round trip will not restore the same values.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  public sealed class TemplatedResultDataContract : pb::IMessage<TemplatedResultDataContract> {
    /// <summary>
    /// Shared parser; the factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<TemplatedResultDataContract> _parser = new pb::MessageParser<TemplatedResultDataContract>(() => new TemplatedResultDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TemplatedResultDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TemplatedResultDataContract(TemplatedResultDataContract other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TemplatedResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its index in the file-level descriptor's message list, so the index
      // must stay in step with that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TemplatedResultDataContract Clone() {
      return new TemplatedResultDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TemplatedResultDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TemplatedResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for debugging output, not for a stable exchange format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TemplatedResultDataContract other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  public sealed class TriggerResponseDataContract : pb::IMessage<TriggerResponseDataContract> {
    private static readonly pb::MessageParser<TriggerResponseDataContract> _parser = new pb::MessageParser<TriggerResponseDataContract>(() => new TriggerResponseDataContract());

    /// <summary>
    /// Field numbers on the wire; each tag written below is (field number &lt;&lt; 3) | wire type.
    /// </summary>
    public const int TransmissionList1FieldNumber = 1;
    private NestedClass transmissionList1_;

    public const int ResultList1FieldNumber = 2;
    private NestedClass resultList1_;

    public const int DesignName1FieldNumber = 3;
    /// <summary>
    /// Starts as "" rather than null so Length checks elsewhere never throw; the setter keeps it
    /// non-null.
    /// </summary>
    private string designName1_ = "";

    public const int DesignExpand1FieldNumber = 4;
    private bool designExpand1_;

    public const int MessageMemory1FieldNumber = 5;
    private NestedClass messageMemory1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerResponseDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerResponseDataContract(TriggerResponseDataContract other) : this() {
      // Nested messages are cloned so the copy and the source never share a mutable NestedClass;
      // the immutable string and the bool are assigned directly.
      TransmissionList1 = other.transmissionList1_ != null ? other.TransmissionList1.Clone() : null;
      ResultList1 = other.resultList1_ != null ? other.ResultList1.Clone() : null;
      designName1_ = other.designName1_;
      designExpand1_ = other.designExpand1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TriggerResponseDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerResponseDataContract Clone() {
      return new TriggerResponseDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass TransmissionList1 {
      get { return transmissionList1_; }
      set {
        transmissionList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass ResultList1 {
      get { return resultList1_; }
      set {
        resultList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DesignName1 {
      get { return designName1_; }
      set {
        // Rejects null with ArgumentNullException, keeping the empty string as the only way to
        // mean "not set".
        designName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DesignExpand1 {
      get { return designExpand1_; }
      set {
        designExpand1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TriggerResponseDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TriggerResponseDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, and
      // otherwise calls NestedClass's own Equals.
      if (!object.Equals(TransmissionList1, other.TransmissionList1)) return false;
      if (!object.Equals(ResultList1, other.ResultList1)) return false;
      if (DesignName1 != other.DesignName1) return false;
      if (DesignExpand1 != other.DesignExpand1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs in only fields that differ from their defaults, so a fully empty message hashes to 1
      // and instances equal under Equals hash the same.
      if (transmissionList1_ != null) hash ^= TransmissionList1.GetHashCode();
      if (resultList1_ != null) hash ^= ResultList1.GetHashCode();
      if (DesignName1.Length != 0) hash ^= DesignName1.GetHashCode();
      if (DesignExpand1 != false) hash ^= DesignExpand1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (transmissionList1_ != null) {
        // Tag 10 = (1 << 3) | 2, field 1 as a length-delimited submessage; WriteMessage prefixes
        // its byte length.
        output.WriteRawTag(10);
        output.WriteMessage(TransmissionList1);
      }
      if (resultList1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ResultList1);
      }
      if (DesignName1.Length != 0) {
        // Tag 26 = (3 << 3) | 2, a length-prefixed UTF-8 string; an empty name is omitted
        // entirely.
        output.WriteRawTag(26);
        output.WriteString(DesignName1);
      }
      if (DesignExpand1 != false) {
        // Tag 32 = (4 << 3) | 0, a varint; false is the default and is not written.
        output.WriteRawTag(32);
        output.WriteBool(DesignExpand1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(MessageMemory1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (transmissionList1_ != null) {
        // Every field number is below 16, so each tag fits in one byte, hence the leading 1. For
        // example, DesignName1 "abc" adds 1 + (1 length byte + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransmissionList1);
      }
      if (resultList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResultList1);
      }
      if (DesignName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DesignName1);
      }
      if (DesignExpand1 != false) {
        // One tag byte plus one varint byte, since true encodes as 1.
        size += 1 + 1;
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TriggerResponseDataContract other) {
      // A null source merges nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.transmissionList1_ != null) {
        // Nested messages are merged field by field into an existing or newly created instance
        // rather than replaced, so values already set here and absent in the source survive.
        if (transmissionList1_ == null) {
          transmissionList1_ = new NestedClass();
        }
        TransmissionList1.MergeFrom(other.TransmissionList1);
      }
      if (other.resultList1_ != null) {
        if (resultList1_ == null) {
          resultList1_ = new NestedClass();
        }
        ResultList1.MergeFrom(other.ResultList1);
      }
      // Scalars are copied only when the source holds a non-default value, so merging cannot reset
      // DesignName1 to "" or DesignExpand1 to false.
      if (other.DesignName1.Length != 0) {
        DesignName1 = other.DesignName1;
      }
      if (other.DesignExpand1 != false) {
        DesignExpand1 = other.DesignExpand1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including known field numbers arriving with another wire type, are
          // skipped and not kept.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // ReadMessage merges into the existing instance, so if field 1 appears several times
            // in the input, the occurrences combine into one NestedClass.
            if (transmissionList1_ == null) {
              transmissionList1_ = new NestedClass();
            }
            input.ReadMessage(transmissionList1_);
            break;
          }
          case 18: {
            if (resultList1_ == null) {
              resultList1_ = new NestedClass();
            }
            input.ReadMessage(resultList1_);
            break;
          }
          case 26: {
            // A repeated field 3 in the input overwrites the earlier value, so the last one wins.
            // A zero-length string sets "", which WriteTo later omits.
            DesignName1 = input.ReadString();
            break;
          }
          case 32: {
            DesignExpand1 = input.ReadBool();
            break;
          }
          case 42: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
        }
      }
    }

  }

}
