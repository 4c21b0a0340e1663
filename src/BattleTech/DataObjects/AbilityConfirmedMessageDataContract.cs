#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed partial class AbilityConfirmedMessageDataContract : pb::IMessage<AbilityConfirmedMessageDataContract>, global::System.IEquatable<AbilityConfirmedMessageDataContract>, pb::IDeepCloneable<AbilityConfirmedMessageDataContract> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance for each parse; parsing then fills that
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AbilityConfirmedMessageDataContract> _parser = new pb::MessageParser<AbilityConfirmedMessageDataContract>(() => new AbilityConfirmedMessageDataContract());
    public static pb::MessageParser<AbilityConfirmedMessageDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Entry 168 in the message list of DataObjectsReflection.Descriptor. The index has to match
      // this message's position there, or reflection and ToString would describe another message's
      // fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[168]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AbilityConfirmedMessageDataContract() {
    }

    /// <summary>
    /// Strings are copied by reference, which is enough because strings are immutable. The two
    /// positions are cloned, so editing a position on the copy leaves this instance's positions
    /// untouched. A null position stays null.
    /// </summary>
    public AbilityConfirmedMessageDataContract(AbilityConfirmedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      creatorGUID1_ = other.creatorGUID1_;
      targetGUID1_ = other.targetGUID1_;
      abilityID1_ = other.abilityID1_;
      PositionA1 = other.positionA1_ != null ? other.PositionA1.Clone() : null;
      PositionB1 = other.positionB1_ != null ? other.PositionB1.Clone() : null;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    public AbilityConfirmedMessageDataContract Clone() {
      return new AbilityConfirmedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Proto3 int32 defaulting to 0. A 0 is never written and never copied by MergeFrom, so it
    /// cannot be told apart from an unset index.
    /// </summary>
    private int messageIndex1_;
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "CreatorGUID1" field.</summary>
    public const int CreatorGUID1FieldNumber = 2;
    /// <summary>
    /// The empty string is the default and means absent. The setter throws ArgumentNullException on
    /// null, so this field is never null, and the Length checks elsewhere rely on that.
    /// </summary>
    private string creatorGUID1_ = string.Empty;
    /// <summary>
    /// Although marked Obsolete, this property is still read and written by Equals, serialization
    /// and merging, so data in field 2 still round-trips.
    /// </summary>
    [global::System.Obsolete]
    public string CreatorGUID1 {
      get { return creatorGUID1_; }
      set {
        creatorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TargetGUID1" field.</summary>
    public const int TargetGUID1FieldNumber = 3;
    private string targetGUID1_ = string.Empty;
    [global::System.Obsolete]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AbilityID1" field.</summary>
    public const int AbilityID1FieldNumber = 4;
    private string abilityID1_ = string.Empty;
    public string AbilityID1 {
      get { return abilityID1_; }
      set {
        abilityID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PositionA1" field.</summary>
    public const int PositionA1FieldNumber = 5;
    /// <summary>
    /// Null means absent. Unlike the string setters, this setter accepts null, and a null position
    /// is neither written, sized nor hashed.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass positionA1_;
    public global::BattleTech.DataObjects.NestedClass PositionA1 {
      get { return positionA1_; }
      set {
        positionA1_ = value;
      }
    }

    /// <summary>Field number for the "PositionB1" field.</summary>
    public const int PositionB1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass positionB1_;
    public global::BattleTech.DataObjects.NestedClass PositionB1 {
      get { return positionB1_; }
      set {
        positionB1_ = value;
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 7;
    private string actingObjectGuid1_ = string.Empty;
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 8;
    private string affectedObjectGuid1_ = string.Empty;
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AbilityConfirmedMessageDataContract);
    }

    /// <summary>
    /// Compares field by field with value semantics. Strings are compared by content, and positions
    /// through object.Equals, which is true when both are null and false when only one is.
    /// </summary>
    public bool Equals(AbilityConfirmedMessageDataContract other) {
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
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only the fields that differ from their default, so two instances
      // that Equals calls equal always get the same hash.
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

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each field goes out as a one-byte tag, (field number &lt;&lt; 3) | wire type, followed by
    /// its value. For example, 8 is field 1 as a varint (1&lt;&lt;3|0), 18 is field 2
    /// length-delimited (2&lt;&lt;3|2), and 42 and 50 are the positions as length-delimited
    /// sub-messages. Default-valued fields are skipped.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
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

    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One byte for the tag plus the varint size of the value. For example, MessageIndex1 = 300
        // needs 2 value bytes, so 3 in all, while any negative value needs 10 value bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (CreatorGUID1.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so a 5-character
        // ASCII string adds 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CreatorGUID1);
      }
      if (TargetGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (AbilityID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AbilityID1);
      }
      if (positionA1_ != null) {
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

    /// <summary>
    /// Copies only non-default values from other, so a 0 or an empty string in other never clears a
    /// value here; a null other is ignored.
    /// </summary>
    public void MergeFrom(AbilityConfirmedMessageDataContract other) {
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
        // Creates an empty position first, so the nested MergeFrom merges other's position into it
        // instead of sharing other's instance.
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

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tags not listed are
      // skipped with SkipLastField, so unknown fields do not stop parsing.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigning through the property keeps the null check. When a string field appears
            // more than once, the last occurrence wins.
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
            // ReadMessage merges into the existing position, so if field 5 appears more than once,
            // its parts are combined rather than the last one replacing the rest.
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

  }

  #endregion

}

#endregion Designer generated code
