/*
 * Defines a four-field protocol buffer message with two int32 values, MessageIndex1 and
 * RandomSeed1, and two strings, SourceGUID1 and InvocationID1. It also holds the parser, copy,
 * equality, hashing and binary read/write members of a Google.Protobuf IMessage. The string
 * setters reject null, which lets every other member read Length without a null check. WriteTo and
 * CalculateSize visit the fields in the same order and skip any that hold 0 or an empty string.
 * They must stay in step, or the size reported before writing will not match the bytes written.
 * MergeFrom(CodedInputStream) reverses WriteTo tag by tag, and MergeFrom(other) lays only the
 * non-default fields of another instance over this one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #pragma warning disable 1591
  public sealed class EjectInvocationDataContract : pb::IMessage<EjectInvocationDataContract> {
    /// <summary>
    /// Each parse starts from a fresh instance whose strings are empty and whose integers are 0.
    /// </summary>
    private static readonly pb::MessageParser<EjectInvocationDataContract> _parser = new pb::MessageParser<EjectInvocationDataContract>(() => new EjectInvocationDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EjectInvocationDataContract> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 557 in the shared reflection descriptor's message list; it must match where this
      // message sits in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[557]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EjectInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EjectInvocationDataContract(EjectInvocationDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      // Strings are immutable, so sharing the reference gives the clone the same text. A later set
      // on either object replaces only that object's reference.
      sourceGUID1_ = other.sourceGUID1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EjectInvocationDataContract Clone() {
      return new EjectInvocationDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "SourceGUID1" field.</summary>
    public const int SourceGUID1FieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, in line with the non-null rule the setter
    /// enforces.
    /// </summary>
    private string sourceGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SourceGUID1 {
      get { return sourceGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so code that wants to clear the
        // field must assign an empty string.
        sourceGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RandomSeed1" field.</summary>
    public const int RandomSeed1FieldNumber = 3;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    /// <summary>Field number for the "InvocationID1" field.</summary>
    public const int InvocationID1FieldNumber = 4;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EjectInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EjectInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // The string != operator compares characters, not references, so two equal GUID strings read
      // separately still compare equal.
      if (SourceGUID1 != other.SourceGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      // Fields that are 0 or empty are left out of the XOR, just as WriteTo leaves them out, so a
      // default instance hashes to 1.
      if (SourceGUID1.Length != 0) hash ^= SourceGUID1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
        // Tag 18 is field 2 shifted left three bits plus wire type 2 (length-delimited). The
        // string goes out as a varint byte count followed by its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(SourceGUID1);
      }
      if (RandomSeed1 != 0) {
        // Tag 24 is field 3 with varint wire type 0.
        output.WriteRawTag(24);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        // Tag 34 is field 4 with length-delimited wire type 2.
        output.WriteRawTag(34);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. A 36-character ASCII
        // string gives 1 + 36 = 37, and the tag byte brings the total to 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceGUID1);
      }
      if (RandomSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EjectInvocationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // Empty strings count as unset, so merging cannot blank out a string that is already set
      // here.
      if (other.SourceGUID1.Length != 0) {
        SourceGUID1 = other.SourceGUID1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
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
          // Cases are matched by tag value, so fields are accepted in any order, not only the
          // order WriteTo uses.
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated tag overwrites the earlier value, so the last occurrence of a field wins.
            SourceGUID1 = input.ReadString();
            break;
          }
          case 24: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 34: {
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
