/*
 * Packs an int index, a string source identifier, an int random seed and a string invocation
 * identifier into one protocol-buffers message and back. CalculateSize and WriteTo write each
 * field only when it is not 0 or "", in field-number order. MergeFrom(CodedInputStream), also used
 * by Parser, reads tags until the input ends and assigns each known field. Equality, hashing,
 * cloning and message merging all go through the same four fields, so adding one means changing
 * each of those and both serialization paths together.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
#pragma warning disable 1591
#region Messages
  public sealed class MoraleDefendInvocationDataContract : pb::IMessage<MoraleDefendInvocationDataContract> {
    /// <summary>
    /// Parser creates each result through this lambda, then merges the input bytes into that empty
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<MoraleDefendInvocationDataContract> _parser = new pb::MessageParser<MoraleDefendInvocationDataContract>(() => new MoraleDefendInvocationDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoraleDefendInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoraleDefendInvocationDataContract(MoraleDefendInvocationDataContract other) : this() {
      // Field-by-field copy; ints are values and strings are immutable, so the clone shares
      // nothing that can change.
      messageIndex1_ = other.messageIndex1_;
      sourceGUID1_ = other.sourceGUID1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MoraleDefendInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 462 locates this type in the DataObjectsReflection descriptor's message list;
      // ToString's JSON formatter and any reflection use it to find field names.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[462]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoraleDefendInvocationDataContract Clone() {
      return new MoraleDefendInvocationDataContract(this);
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
    private string sourceGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SourceGUID1 {
      get { return sourceGUID1_; }
      set {
        // Null is rejected with ArgumentNullException, so this string is always non-null and ""
        // stands for unset.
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
        // Same null rule as SourceGUID1; the Length checks in hashing, sizing, writing and merging
        // would throw on a null value.
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MoraleDefendInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MoraleDefendInvocationDataContract other) {
      // Null, or a different type cast to null by the object overload, is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RandomSeed1 is part of equality, so two messages differing only in seed are not equal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (SourceGUID1 != other.SourceGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XOR-ed into a start value of 1; e.g. MessageIndex1 = 2 and
      // RandomSeed1 = 7 with both strings empty gives 1 ^ 2 ^ 7 = 4. Because XOR is order-free,
      // swapping those two int values gives the same hash.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
        // Tags are field number times 8 plus wire type: 8 and 24 are fields 1 and 3 as varints,
        // while 18 and 34 are fields 2 and 4 as length-delimited strings.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SourceGUID1);
      }
      if (RandomSeed1 != 0) {
        // A seed of 0 is not written, so it cannot be told apart from an absent seed after
        // reading.
        output.WriteRawTag(24);
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present field adds one tag byte plus its encoding; e.g. MessageIndex1 = 1 adds 2,
      // RandomSeed1 = -1 adds 11 because negative int32 values use a 10-byte varint, and "ab" adds
      // 1 + 1 + 2 = 4. These tests must match WriteTo exactly.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (SourceGUID1.Length != 0) {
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
    public void MergeFrom(MoraleDefendInvocationDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default source values are copied, so merging can add or replace data but never
      // clear a field back to 0 or "".
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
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
      // ReadTag returns 0 at the end of the input or of the current limit; repeated fields
      // overwrite, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than the four below are skipped without being stored, so re-serializing
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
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
#endregion


#pragma warning restore 1591
}
