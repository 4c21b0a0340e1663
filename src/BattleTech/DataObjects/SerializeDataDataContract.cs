/*
 * Defines two protocol buffer message types whose fields are all 32-bit integers, in the proto3
 * style where a value of zero means "unset". Each class follows the same path: Parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream), while WriteTo and CalculateSize
 * serialize it and must agree byte for byte. Descriptor looks up reflection metadata by position
 * in the shared DataObjectsReflection descriptor. A zero field is skipped everywhere: it is never
 * written, never merged over an existing value, and never folded into the hash.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class SerializeDataDataContract : pb::IMessage<SerializeDataDataContract> {
    /// <summary>
    /// The factory lambda gives the parser a fresh empty instance, which it then populates by
    /// merging parsed input into it.
    /// </summary>
    private static readonly pb::MessageParser<SerializeDataDataContract> _parser = new pb::MessageParser<SerializeDataDataContract>(() => new SerializeDataDataContract());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<SerializeDataDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes the MessageTypes list of the shared file descriptor, so this position must stay in
      // step with the order of messages in that descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[491]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SerializeDataDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SerializeDataDataContract(SerializeDataDataContract other) : this() {
      // Copies the backing fields directly; since all four are ints, the clone shares no state
      // with the original.
      testBoth1_ = other.testBoth1_;
      testNet1_ = other.testNet1_;
      testSave1_ = other.testSave1_;
      testNullable1_ = other.testNullable1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public SerializeDataDataContract Clone() {
      return new SerializeDataDataContract(this);
    }

    /// <summary>
    /// Field number 1 with the varint wire type (0) gives the tag (1 &lt;&lt; 3) | 0 = 8, which
    /// WriteTo emits and MergeFrom matches.
    /// </summary>
    public const int TestBoth1FieldNumber = 1;
    private int testBoth1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int TestBoth1 {
      get { return testBoth1_; }
      set {
        testBoth1_ = value;
      }
    }

    public const int TestNet1FieldNumber = 2;
    private int testNet1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int TestNet1 {
      get { return testNet1_; }
      set {
        testNet1_ = value;
      }
    }

    public const int TestSave1FieldNumber = 3;
    private int testSave1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int TestSave1 {
      get { return testSave1_; }
      set {
        testSave1_ = value;
      }
    }

    /// <summary>
    /// Despite its name, this is a plain int, so an unset value and an explicit zero look the same
    /// and zero is never serialized.
    /// </summary>
    public const int TestNullable1FieldNumber = 4;
    private int testNullable1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int TestNullable1 {
      get { return testNullable1_; }
      set {
        testNullable1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as SerializeDataDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(SerializeDataDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TestBoth1 != other.TestBoth1) return false;
      if (TestNet1 != other.TestNet1) return false;
      if (TestSave1 != other.TestSave1) return false;
      // Fields are compared by value, so two distinct instances holding the same four ints are
      // equal.
      if (TestNullable1 != other.TestNullable1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each nonzero field; for example TestBoth1 = 3 and TestNet1 = 5
      // give 1 ^ 3 = 2, then 2 ^ 5 = 7.
      int hash = 1;
      if (TestBoth1 != 0) hash ^= TestBoth1.GetHashCode();
      if (TestNet1 != 0) hash ^= TestNet1.GetHashCode();
      if (TestSave1 != 0) hash ^= TestSave1.GetHashCode();
      if (TestNullable1 != 0) hash ^= TestNullable1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and a zero field is omitted entirely,
      // so an all-zero message serializes to no bytes.
      if (TestBoth1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TestBoth1);
      }
      if (TestNet1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TestNet1);
      }
      if (TestSave1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TestSave1);
      }
      if (TestNullable1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TestNullable1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its varint length; for example TestBoth1 = 300
      // needs 2 varint bytes, giving 3 in total, while a negative int32 takes 10 varint bytes.
      int size = 0;
      if (TestBoth1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TestBoth1);
      }
      if (TestNet1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TestNet1);
      }
      if (TestSave1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TestSave1);
      }
      if (TestNullable1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TestNullable1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(SerializeDataDataContract other) {
      // A null source changes nothing, and zero fields in the source never overwrite this
      // instance, so merging cannot reset a field back to zero.
      if (other == null) {
        return;
      }
      if (other.TestBoth1 != 0) {
        TestBoth1 = other.TestBoth1;
      }
      if (other.TestNet1 != 0) {
        TestNet1 = other.TestNet1;
      }
      if (other.TestSave1 != 0) {
        TestSave1 = other.TestSave1;
      }
      if (other.TestNullable1 != 0) {
        TestNullable1 = other.TestNullable1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a field occurs more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not retained, so re-serializing this instance drops
            // them.
            input.SkipLastField();
            break;
          // Only the varint form of field 1 matches; the same field number arriving with another
          // wire type has a different tag and falls to the default case.
          case 8: {
            TestBoth1 = input.ReadInt32();
            break;
          }
          case 16: {
            TestNet1 = input.ReadInt32();
            break;
          }
          case 24: {
            TestSave1 = input.ReadInt32();
            break;
          }
          case 32: {
            TestNullable1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Follows the same pattern as the class above, with a single integer field.
  /// </summary>
  public sealed class CombatUICreatedMessageDataContract : pb::IMessage<CombatUICreatedMessageDataContract> {
    private static readonly pb::MessageParser<CombatUICreatedMessageDataContract> _parser = new pb::MessageParser<CombatUICreatedMessageDataContract>(() => new CombatUICreatedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CombatUICreatedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the next position, 492, in the same MessageTypes list as the class above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[492]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CombatUICreatedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CombatUICreatedMessageDataContract(CombatUICreatedMessageDataContract other) : this() {
      // Because the only field is an int, this copy is fully independent of the original.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CombatUICreatedMessageDataContract Clone() {
      return new CombatUICreatedMessageDataContract(this);
    }

    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CombatUICreatedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CombatUICreatedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // With a nonzero value v the hash is 1 ^ v, so MessageIndex1 = 6 gives 7, and a zero value
      // leaves it at 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 with the varint wire type; when the value is zero nothing is written
        // and the output is empty.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, MessageIndex1 = 5 takes 1 tag byte plus 1 varint byte, so the size is 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CombatUICreatedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset and never overwrites the current value.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input; any tag other than 8 is skipped
      // and its data is discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
