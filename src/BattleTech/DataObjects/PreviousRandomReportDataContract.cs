#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class PreviousRandomReportDataContract : pb::IMessage<PreviousRandomReportDataContract> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance that MergeFrom(CodedInputStream) then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<PreviousRandomReportDataContract> _parser = new pb::MessageParser<PreviousRandomReportDataContract>(() => new PreviousRandomReportDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreviousRandomReportDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the schema by its position in the reflection list; the index must match where this
      // message sits in that descriptor, or reflection and JSON output will describe the wrong
      // type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[204]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviousRandomReportDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviousRandomReportDataContract(PreviousRandomReportDataContract other) : this() {
      // Sub-messages are deep-copied with Clone, so edits to the copy never reach other; a null
      // stays null, which keeps the field absent.
      Callstacks1 = other.callstacks1_ != null ? other.Callstacks1.Clone() : null;
      numRandomCalls1_ = other.numRandomCalls1_;
      seed1_ = other.seed1_;
      OtherRandomReport1 = other.otherRandomReport1_ != null ? other.OtherRandomReport1.Clone() : null;
      TriggeringAttackInvocation1 = other.triggeringAttackInvocation1_ != null ? other.TriggeringAttackInvocation1.Clone() : null;
      // Strings and ints are assigned directly; strings are immutable in .NET, so the two copies
      // can share them.
      destinationServerToken1_ = other.destinationServerToken1_;
      clientToken1_ = other.clientToken1_;
      messageID1_ = other.messageID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviousRandomReportDataContract Clone() {
      return new PreviousRandomReportDataContract(this);
    }

    /// <summary>Field number for the "Callstacks1" field.</summary>
    public const int Callstacks1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode test this backing
    /// field, and the setter accepts null.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray callstacks1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Callstacks1 {
      get { return callstacks1_; }
      set {
        callstacks1_ = value;
      }
    }

    /// <summary>Field number for the "NumRandomCalls1" field.</summary>
    public const int NumRandomCalls1FieldNumber = 2;
    /// <summary>
    /// Zero doubles as unset: WriteTo skips it and MergeFrom(other) ignores it.
    /// </summary>
    private int numRandomCalls1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public int NumRandomCalls1 {
      get { return numRandomCalls1_; }
      set {
        numRandomCalls1_ = value;
      }
    }

    /// <summary>Field number for the "Seed1" field.</summary>
    public const int Seed1FieldNumber = 3;
    private int seed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public int Seed1 {
      get { return seed1_; }
      set {
        seed1_ = value;
      }
    }

    /// <summary>Field number for the "OtherRandomReport1" field.</summary>
    public const int OtherRandomReport1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass otherRandomReport1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass OtherRandomReport1 {
      get { return otherRandomReport1_; }
      set {
        otherRandomReport1_ = value;
      }
    }

    /// <summary>Field number for the "TriggeringAttackInvocation1" field.</summary>
    public const int TriggeringAttackInvocation1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass triggeringAttackInvocation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass TriggeringAttackInvocation1 {
      get { return triggeringAttackInvocation1_; }
      set {
        triggeringAttackInvocation1_ = value;
      }
    }

    /// <summary>Field number for the "DestinationServerToken1" field.</summary>
    public const int DestinationServerToken1FieldNumber = 6;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null with ArgumentNullException, so the
    /// Length checks below need no null tests.
    /// </summary>
    private string destinationServerToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public string DestinationServerToken1 {
      get { return destinationServerToken1_; }
      set {
        destinationServerToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ClientToken1" field.</summary>
    public const int ClientToken1FieldNumber = 7;
    private string clientToken1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public string ClientToken1 {
      get { return clientToken1_; }
      set {
        clientToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageID1" field.</summary>
    public const int MessageID1FieldNumber = 8;
    /// <summary>
    /// The field is unsigned, so it is written with WriteUInt32; values of 2^28 or more take five
    /// varint bytes.
    /// </summary>
    private uint messageID1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public uint MessageID1 {
      get { return messageID1_; }
      set {
        messageID1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PreviousRandomReportDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreviousRandomReportDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the sub-message's Equals, so
      // sub-messages are compared by content, not by reference.
      if (!object.Equals(Callstacks1, other.Callstacks1)) return false;
      if (NumRandomCalls1 != other.NumRandomCalls1) return false;
      if (Seed1 != other.Seed1) return false;
      if (!object.Equals(OtherRandomReport1, other.OtherRandomReport1)) return false;
      if (!object.Equals(TriggeringAttackInvocation1, other.TriggeringAttackInvocation1)) return false;
      // C# string != compares by value and ordinally, so tokens that differ only in case are
      // unequal.
      if (DestinationServerToken1 != other.DestinationServerToken1) return false;
      if (ClientToken1 != other.ClientToken1) return false;
      if (MessageID1 != other.MessageID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each present field is XORed into a seed of 1, and defaults are skipped so that equal
      // messages hash alike; XOR ignores order, so swapping the values of Seed1 and
      // NumRandomCalls1 leaves the hash unchanged.
      if (callstacks1_ != null) hash ^= Callstacks1.GetHashCode();
      if (NumRandomCalls1 != 0) hash ^= NumRandomCalls1.GetHashCode();
      if (Seed1 != 0) hash ^= Seed1.GetHashCode();
      if (otherRandomReport1_ != null) hash ^= OtherRandomReport1.GetHashCode();
      if (triggeringAttackInvocation1_ != null) hash ^= TriggeringAttackInvocation1.GetHashCode();
      if (DestinationServerToken1.Length != 0) hash ^= DestinationServerToken1.GetHashCode();
      if (ClientToken1.Length != 0) hash ^= ClientToken1.GetHashCode();
      if (MessageID1 != 0) hash ^= MessageID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is the field number << 3 plus the wire type: sub-message field 1 is length-delimited
      // (type 2), giving 1 << 3 | 2 = 10, and WriteMessage prefixes the body with its length.
      if (callstacks1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Callstacks1);
      }
      // Int fields use varint type 0: field 2 gives tag 16 and field 3 gives 24; a value of 0 is
      // never written.
      if (NumRandomCalls1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NumRandomCalls1);
      }
      if (Seed1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Seed1);
      }
      // Fields 4 and 5 are length-delimited sub-messages, with tags 34 (4 << 3 | 2) and 42 (5 << 3
      // | 2).
      if (otherRandomReport1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(OtherRandomReport1);
      }
      if (triggeringAttackInvocation1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TriggeringAttackInvocation1);
      }
      // Strings are length-delimited too: field 6 gives tag 50 and field 7 gives 58, and an empty
      // string is skipped like any default.
      if (DestinationServerToken1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ClientToken1);
      }
      // Field 8 is a varint, so its tag is 8 << 3 = 64.
      if (MessageID1 != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(MessageID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must mirror WriteTo field for field, since the length prefix of an enclosing message
      // is taken from this total.
      int size = 0;
      if (callstacks1_ != null) {
        // Each field costs one tag byte, because every tag here is below 128, plus its body;
        // ComputeMessageSize includes the sub-message's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Callstacks1);
      }
      if (NumRandomCalls1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumRandomCalls1);
      }
      if (Seed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Seed1);
      }
      if (otherRandomReport1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OtherRandomReport1);
      }
      if (triggeringAttackInvocation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TriggeringAttackInvocation1);
      }
      if (DestinationServerToken1.Length != 0) {
        // A string's size is its length varint plus its UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5
        // bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DestinationServerToken1);
      }
      if (ClientToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientToken1);
      }
      if (MessageID1 != 0) {
        // A uint is a plain varint with no sign extension, so 200 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(MessageID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreviousRandomReportDataContract other) {
      if (other == null) {
        return;
      }
      // Sub-messages are merged into the existing instance rather than replaced, creating an empty
      // one first if needed, so fields that other leaves unset keep this instance's values.
      if (other.callstacks1_ != null) {
        if (callstacks1_ == null) {
          callstacks1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Callstacks1.MergeFrom(other.Callstacks1);
      }
      // Scalars and strings follow proto3 defaults: only non-zero or non-empty values from other
      // overwrite, so a merge cannot clear a field.
      if (other.NumRandomCalls1 != 0) {
        NumRandomCalls1 = other.NumRandomCalls1;
      }
      if (other.Seed1 != 0) {
        Seed1 = other.Seed1;
      }
      if (other.otherRandomReport1_ != null) {
        if (otherRandomReport1_ == null) {
          otherRandomReport1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        OtherRandomReport1.MergeFrom(other.OtherRandomReport1);
      }
      if (other.triggeringAttackInvocation1_ != null) {
        if (triggeringAttackInvocation1_ == null) {
          triggeringAttackInvocation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TriggeringAttackInvocation1.MergeFrom(other.TriggeringAttackInvocation1);
      }
      if (other.DestinationServerToken1.Length != 0) {
        DestinationServerToken1 = other.DestinationServerToken1;
      }
      if (other.ClientToken1.Length != 0) {
        ClientToken1 = other.ClientToken1;
      }
      if (other.MessageID1 != 0) {
        MessageID1 = other.MessageID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at end of input; unlisted tags are skipped, so fields
      // unknown to this schema are lost when the message is serialised again.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A repeated sub-message field is merged into the instance already read instead of
            // replacing it, while scalar and string fields take the last value seen.
            if (callstacks1_ == null) {
              callstacks1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(callstacks1_);
            break;
          }
          case 16: {
            NumRandomCalls1 = input.ReadInt32();
            break;
          }
          case 24: {
            Seed1 = input.ReadInt32();
            break;
          }
          case 34: {
            if (otherRandomReport1_ == null) {
              otherRandomReport1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(otherRandomReport1_);
            break;
          }
          case 42: {
            if (triggeringAttackInvocation1_ == null) {
              triggeringAttackInvocation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(triggeringAttackInvocation1_);
            break;
          }
          case 50: {
            DestinationServerToken1 = input.ReadString();
            break;
          }
          case 58: {
            ClientToken1 = input.ReadString();
            break;
          }
          case 64: {
            MessageID1 = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
