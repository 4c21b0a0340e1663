/*
 * Holds one protobuf message of an int index, a float stability value and three GUID strings, and
 * serializes and parses it in the protobuf binary wire format. MergeFrom(CodedInputStream) fills
 * an empty instance created by Parser, and WriteTo writes it back out, leaving out every field
 * still at its default. CalculateSize repeats the same default checks to predict the exact byte
 * count that WriteTo produces. Equality, hashing, cloning and object merging all work field by
 * field over the same five fields, so a new field has to be added to each of these methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  ///*
  /// def INT messageIndex1;
  /// def FLOAT currentStability1;
  /// def string objectGUID1;
  /// def string actingObjectGuid1; // which creature or emplacement takes this reversed harmony action
  /// def string affectedObjectGuid1; // which creature or emplacement gets effected by the reversed harmony action
  ///</summary>
  public sealed class StabilityChangedMessageDataContract : pb::IMessage<StabilityChangedMessageDataContract> {
    /// <summary>
    /// Parser.ParseFrom calls this factory to get a fresh, empty message before merging the input
    /// into it.
    /// </summary>
    private static readonly pb::MessageParser<StabilityChangedMessageDataContract> _parser = new pb::MessageParser<StabilityChangedMessageDataContract>(() => new StabilityChangedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StabilityChangedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 156 is this message's slot in the descriptor's message-type list; a mismatch would
      // give reflection and JSON formatting the wrong field layout.
      get { return DataObjectsReflection.Descriptor.MessageTypes[156]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StabilityChangedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StabilityChangedMessageDataContract(StabilityChangedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      // Every field is copied, and Clone depends on this constructor, so any new field must also
      // be copied here.
      currentStability1_ = other.currentStability1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StabilityChangedMessageDataContract Clone() {
      return new StabilityChangedMessageDataContract(this);
    }

    private int messageIndex1_;
    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    ///*
    /// def INT messageIndex1;
    /// def FLOAT currentStability1;
    /// def string objectGUID1;
    /// def string actingObjectGuid1; // which creature or emplacement takes this reversed harmony action
    /// def string affectedObjectGuid1; // which creature or emplacement gets effected by the reversed harmony action
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>
    /// The float defaults to 0F, and a zero stability is neither written nor merged nor hashed.
    /// </summary>
    private float currentStability1_;
    /// <summary>Field number for the "currentStability1" field.</summary>
    public const int CurrentStability1FieldNumber = 2;
    /// <summary>
    ///*
    /// def INT messageIndex1;
    /// def FLOAT currentStability1;
    /// def string objectGUID1;
    /// def string actingObjectGuid1; // which creature or emplacement takes this reversed harmony action
    /// def string affectedObjectGuid1; // which creature or emplacement gets effected by the reversed harmony action
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentStability1 {
      get { return currentStability1_; }
      set {
        currentStability1_ = value;
      }
    }

    private string objectGUID1_ = "";
    /// <summary>Field number for the "objectGUID1" field.</summary>
    public const int ObjectGUID1FieldNumber = 3;
    /// <summary>
    /// deprecated use actingObjectGuid1 instead - PLEASE
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        // Null is rejected here with ArgumentNullException; an empty string is the value that
        // means "not set".
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string actingObjectGuid1_ = "";
    /// <summary>Field number for the "actingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 4;
    /// <summary>
    /// which creature or emplacement takes this reversed harmony action
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string affectedObjectGuid1_ = "";
    /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 5;
    /// <summary>
    /// which creature or emplacement gets effected by the reversed harmony action
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast makes any argument that is not this message type compare unequal.
      return Equals(other as StabilityChangedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StabilityChangedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // Values are compared exactly: a stability of 1.5F differs from 1.50001F, and strings
      // compare ordinally and case-sensitively.
      if (CurrentStability1 != other.CurrentStability1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      // The XOR of non-default field hashes on a seed of 1 means a message with every field at its
      // default hashes to 1.
      if (CurrentStability1 != 0F) hash ^= CurrentStability1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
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
      // The fields are written in field-number order, each only when non-default; a default
      // message writes nothing.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (CurrentStability1 != 0F) {
        // Tag 21 encodes field 2 with wire type 5, so the float is written as a fixed four-byte
        // value, not as a varint.
        output.WriteRawTag(21);
        output.WriteFloat(CurrentStability1);
      }
      if (ObjectGUID1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ObjectGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(42);
        // Tag 42 encodes field 5 as length-delimited: the tag byte, a varint length, then the
        // UTF-8 bytes.
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (CurrentStability1 != 0F) {
        // The size is fixed at 1 + 4 = 5 bytes whatever the stability's magnitude. Example: index
        // 1 and stability 0.5 total 2 + 5 = 7 bytes.
        size += 1 + 4;
      }
      if (ObjectGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectGUID1);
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
    public void MergeFrom(StabilityChangedMessageDataContract other) {
      // A null source is ignored and leaves this message as it is.
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // Only a non-zero stability is copied over, so a merge cannot set the value back to 0.
      if (other.CurrentStability1 != 0F) {
        CurrentStability1 = other.CurrentStability1;
      }
      if (other.ObjectGUID1.Length != 0) {
        ObjectGUID1 = other.ObjectGUID1;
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
      // Every tag holds the field number in its upper bits and the wire type in its low three
      // bits, so each known field has exactly one matching case.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and their data discarded, so parsing tolerates input
            // from a schema with extra fields.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 21: {
            // When tag 21 appears more than once, each read overwrites the last one, and the final
            // value is kept.
            CurrentStability1 = input.ReadFloat();
            break;
          }
          case 26: {
            ObjectGUID1 = input.ReadString();
            break;
          }
          case 34: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            // Reads the string for field 5 and replaces any value set earlier in the same parse.
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
