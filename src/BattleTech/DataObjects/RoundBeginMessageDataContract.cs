/*
 * Carries an int, MessageIndex1, and three strings, TurnActorGUID1, ActingObjectGuid1 and
 * AffectedObjectGuid1, as a protobuf message with copy, equality, hashing and binary
 * serialization. The string setters reject null and the backing fields start as empty strings, so
 * every string is always non-null; Equals, GetHashCode, WriteTo, CalculateSize and MergeFrom
 * depend on that when they read Length without a null check. Each field is written only when it
 * differs from its default (0 or empty), and CalculateSize must count the same bytes WriteTo
 * produces. Parser supplies a blank instance and MergeFrom(CodedInputStream) fills it in whatever
 * tag order the stream uses.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  public sealed class RoundBeginMessageDataContract : pb::IMessage<RoundBeginMessageDataContract> {
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;

    public const int TurnActorGUID1FieldNumber = 2;
    /// <summary>
    /// Starting at "" instead of null is part of the non-null rule the Length checks depend on.
    /// </summary>
    private string turnActorGUID1_ = "";

    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = "";

    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoundBeginMessageDataContract() {
    }

    /// <summary>
    /// Strings are immutable in .NET, so copying the references gives a clone that cannot be
    /// changed through its source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoundBeginMessageDataContract(RoundBeginMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      turnActorGUID1_ = other.turnActorGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    /// <summary>
    /// The parser's factory always yields a fresh message, so a parse never inherits values from
    /// another instance.
    /// </summary>
    private static readonly pb::MessageParser<RoundBeginMessageDataContract> _parser = new pb::MessageParser<RoundBeginMessageDataContract>(() => new RoundBeginMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoundBeginMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by fixed position in the shared reflection descriptor's message
      // list; the index must track this message's place there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[226]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoundBeginMessageDataContract Clone() {
      return new RoundBeginMessageDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>
    /// Rejects null through CheckNotNull, which throws ArgumentNullException, so the Length tests
    /// elsewhere in the class cannot fail on a null string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TurnActorGUID1 {
      get { return turnActorGUID1_; }
      set {
        turnActorGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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
      return Equals(other as RoundBeginMessageDataContract);
    }

    /// <summary>
    /// String != compares contents ordinally, not references, so two separately read copies of the
    /// same text are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoundBeginMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (TurnActorGUID1 != other.TurnActorGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    /// <summary>
    /// Seeds with 1 and XORs in each non-default field's hash; a message with every field at its
    /// default hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (TurnActorGUID1.Length != 0) hash ^= TurnActorGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields go out in ascending field-number order and any field at its default is omitted, so a
    /// default message writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (TurnActorGUID1.Length != 0) {
        // 18, 26 and 34 are fields 2, 3 and 4 shifted left by 3 with wire type 2,
        // length-delimited.
        output.WriteRawTag(18);
        output.WriteString(TurnActorGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The int costs a tag byte plus its varint, e.g. 2 bytes in all for 5 and 11 for any
      // negative value.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (TurnActorGUID1.Length != 0) {
        // A string costs its tag byte, a varint length prefix and its UTF-8 bytes: "abc" is 1 + 1
        // + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TurnActorGUID1);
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
    /// Copies only fields that are non-default in the other message, so a merge never clears a
    /// value here; a null argument leaves the message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoundBeginMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // An empty string in the other message is treated as unset and does not overwrite the
      // current value.
      if (other.TurnActorGUID1.Length != 0) {
        TurnActorGUID1 = other.TurnActorGUID1;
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
      // Stops when ReadTag returns 0 at end of input; a field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and not kept, so they are missing when the message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and never returns null, so assigning through the checked
            // setter always succeeds.
            TurnActorGUID1 = input.ReadString();
            break;
          }
          case 26: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 34: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }
  }
  #endregion
}
