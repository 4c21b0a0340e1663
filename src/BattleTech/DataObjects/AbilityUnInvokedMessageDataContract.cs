/*
 * Carries one ability un-invoke record as a protocol buffers message with the same eight fields,
 * field numbers and wire tags as the deactivation record beside it. The int index and six strings
 * default to 0 and "" and are left out of the wire form, the hash and merges when default, while
 * the two NestedClass positions count as present only when non-null. Serialization runs WriteTo
 * after an optional CalculateSize; parsing runs Parser, then MergeFrom(CodedInputStream), tag by
 * tag until the input ends. Copying, equality and merging all descend into the position
 * sub-messages instead of sharing them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class AbilityUnInvokedMessageDataContract : pb::IMessage<AbilityUnInvokedMessageDataContract> {
    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// A value of 0 cannot be told apart from "never set", because zero is neither written nor
    /// merged.
    /// </summary>
    private int messageIndex1_;
    /// <summary>Field number for the "CreatorGUID1" field.</summary>
    public const int CreatorGUID1FieldNumber = 2;
    /// <summary>
    /// Never null: it begins as "" and every write passes CheckNotNull.
    /// </summary>
    private string creatorGUID1_ = "";
    /// <summary>Field number for the "TargetGUID1" field.</summary>
    public const int TargetGUID1FieldNumber = 3;
    private string targetGUID1_ = "";
    /// <summary>Field number for the "AbilityID1" field.</summary>
    public const int AbilityID1FieldNumber = 4;
    private string abilityID1_ = "";
    /// <summary>Field number for the "PositionA1" field.</summary>
    public const int PositionA1FieldNumber = 5;
    /// <summary>
    /// Stays null until assigned, read from input or merged in, and null is how absence is
    /// represented.
    /// </summary>
    private BattleTech.DataObjects.NestedClass positionA1_;
    /// <summary>Field number for the "PositionB1" field.</summary>
    public const int PositionB1FieldNumber = 6;
    private BattleTech.DataObjects.NestedClass positionB1_;
    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 7;
    private string actingObjectGuid1_ = "";
    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 8;
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbilityUnInvokedMessageDataContract() {
    }

    /// <summary>
    /// A deep copy: positions are cloned, while the immutable strings can be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbilityUnInvokedMessageDataContract(AbilityUnInvokedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      creatorGUID1_ = other.creatorGUID1_;
      targetGUID1_ = other.targetGUID1_;
      abilityID1_ = other.abilityID1_;
      PositionA1 = other.positionA1_ != null ? other.PositionA1.Clone() : null;
      PositionB1 = other.positionB1_ != null ? other.PositionB1.Clone() : null;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AbilityUnInvokedMessageDataContract Clone() {
      return new AbilityUnInvokedMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      // No range check, so negative indexes are allowed and encode as ten-byte varints.
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>
    /// Obsolete only as an attribute; serialization, parsing, merging and equality still include
    /// this field.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CreatorGUID1 {
      get { return creatorGUID1_; }
      set {
        // Rejects null with ArgumentNullException; "" is the value that means empty.
        creatorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AbilityID1 {
      get { return abilityID1_; }
      set {
        abilityID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleTech.DataObjects.NestedClass PositionA1 {
      get { return positionA1_; }
      // Null is accepted and clears the sub-message, so it disappears from output and hashing.
      set {
        positionA1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleTech.DataObjects.NestedClass PositionB1 {
      get { return positionB1_; }
      set {
        positionB1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AbilityUnInvokedMessageDataContract);
    }

    /// <summary>
    /// Strings compare by ordinal value and positions by object.Equals, which treats null against
    /// null as equal and otherwise calls NestedClass.Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AbilityUnInvokedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (CreatorGUID1 != other.CreatorGUID1) return false;
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (AbilityID1 != other.AbilityID1) return false;
      if (!object.Equals(PositionA1, other.PositionA1)) return false;
      if (!object.Equals(PositionB1, other.PositionB1)) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Skips default fields so that the hash agrees with Equals, and an all-default message
      // hashes to 1.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (CreatorGUID1.Length != 0) hash ^= CreatorGUID1.GetHashCode();
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
      if (AbilityID1.Length != 0) hash ^= AbilityID1.GetHashCode();
      if (positionA1_ != null) hash ^= PositionA1.GetHashCode();
      if (positionB1_ != null) hash ^= PositionB1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending number order; tag 8 is field 1 as a varint, (1<<3)|0.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(CreatorGUID1);
      }
      if (TargetGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TargetGUID1);
      }
      if (AbilityID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AbilityID1);
      }
      // Tag 42 is field 5 with length-delimited wire type, (5<<3)|2, followed by a length prefix
      // and the nested bytes.
      if (positionA1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PositionA1);
      }
      if (positionB1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(PositionB1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each field costs a one-byte tag plus its payload. A string "ab" adds 1 + 1 length + 2 = 4
      // bytes, and MessageIndex1 = 300 adds 1 + 2 = 3 bytes.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorGUID1);
      }
      if (TargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (AbilityID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AbilityID1);
      }
      if (positionA1_ != null) {
        // The figure includes the nested length prefix as well as the sub-message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionA1);
      }
      if (positionB1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionB1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AbilityUnInvokedMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.CreatorGUID1.Length != 0) {
        CreatorGUID1 = other.CreatorGUID1;
      }
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
      }
      if (other.AbilityID1.Length != 0) {
        AbilityID1 = other.AbilityID1;
      }
      if (other.positionA1_ != null) {
        // Allocates an empty position first so that other's fields merge into it rather than ours
        // being replaced by other's object.
        if (positionA1_ == null) {
          positionA1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PositionA1.MergeFrom(other.PositionA1);
      }
      if (other.positionB1_ != null) {
        if (positionB1_ == null) {
          positionB1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PositionB1.MergeFrom(other.PositionB1);
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A zero tag means the input is exhausted. Scalars and strings keep the last value seen, and
      // sub-messages accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Fields this class does not recognise are read past and dropped, so writing the
            // message again loses them.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            CreatorGUID1 = input.ReadString();
            break;
          }
          case 26: {
            TargetGUID1 = input.ReadString();
            break;
          }
          case 34: {
            AbilityID1 = input.ReadString();
            break;
          }
          case 42: {
            // Merges repeated field 5 entries into the existing object instead of starting a new
            // one each time.
            if (positionA1_ == null) {
              positionA1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(positionA1_);
            break;
          }
          case 50: {
            if (positionB1_ == null) {
              positionB1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(positionB1_);
            break;
          }
          case 58: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 66: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Static and shared; each parse starts from a new default instance produced by the factory.
    /// </summary>
    private static readonly pb::MessageParser<AbilityUnInvokedMessageDataContract> _parser = new pb::MessageParser<AbilityUnInvokedMessageDataContract>(() => new AbilityUnInvokedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AbilityUnInvokedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from a fixed slot in the DataObjectsReflection message list, and
      // diagnostic JSON output depends on it.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[166]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }
}
