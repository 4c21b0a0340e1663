/*
 * Holds one protobuf message of an int index and three GUID strings, and converts it to and from
 * the protobuf binary wire format. Parser creates empty instances that MergeFrom(CodedInputStream)
 * fills tag by tag. WriteTo emits only the fields that differ from their defaults, and
 * CalculateSize has to count exactly the bytes WriteTo writes, so the two must change together.
 * The setters refuse null, which lets every other method read a string's Length without a null
 * test. One of the silenced warnings is the obsolete-member warning that the class's own uses of
 * ObjectGUID1 would raise.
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
  /// def string objectGUID1;
  /// def string actingObjectGuid1; // which creature or emplacement takes this reversed harmony action
  /// def string affectedObjectGuid1; // which creature or emplacement gets effected by the reversed harmony action
  ///</summary>
  public sealed class DestroyActorMessageDataContract : pb::IMessage<DestroyActorMessageDataContract> {
    /// <summary>
    /// One shared parser; its factory makes a fresh empty instance for every parse, so parsed
    /// messages share no mutable state.
    /// </summary>
    private static readonly pb::MessageParser<DestroyActorMessageDataContract> _parser = new pb::MessageParser<DestroyActorMessageDataContract>(() => new DestroyActorMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestroyActorMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The number is this message's position among the file descriptor's message types, so it
      // must match the schema's order for reflection and JSON output to see the right fields.
      get { return DataObjectsReflection.Descriptor.MessageTypes[157]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyActorMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyActorMessageDataContract(DestroyActorMessageDataContract other) : this() {
      // Copying the string references still gives an independent copy, because .NET strings are
      // immutable.
      messageIndex1_ = other.messageIndex1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestroyActorMessageDataContract Clone() {
      return new DestroyActorMessageDataContract(this);
    }

    /// <summary>
    /// Zero is the proto3 default and also means "not set": WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip a zero index.
    /// </summary>
    private int messageIndex1_;
    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    ///*
    /// def INT messageIndex1;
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

    private string objectGUID1_ = "";
    /// <summary>Field number for the "objectGUID1" field.</summary>
    public const int ObjectGUID1FieldNumber = 2;
    /// <summary>
    /// deprecated use actingObjectGuid1 instead - PLEASE
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule the
        // Length checks rely on; assign an empty string to clear the field.
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private string actingObjectGuid1_ = "";
    /// <summary>Field number for the "actingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 3;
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
    public const int AffectedObjectGuid1FieldNumber = 4;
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
      // An object of another type makes the as-cast yield null, which the typed overload turns
      // into false.
      return Equals(other as DestroyActorMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestroyActorMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a default instance hashes to 1 and
      // equal messages hash alike.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
      // Each tag is the field number shifted left three bits, ORed with the wire type: 8 is field
      // 1 as a varint, and 18, 26 and 34 are fields 2 to 4 as length-delimited strings. A default
      // message writes zero bytes.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ObjectGUID1);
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
      if (MessageIndex1 != 0) {
        // Every tag here fits in one byte. Example: index 5 gives 1 + 1 = 2 bytes, while a
        // negative index costs 1 + 10 because int32 varints are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        // A string costs a length prefix plus its UTF-8 bytes: "abc" adds 1 + (1 + 3) = 5.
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
    public void MergeFrom(DestroyActorMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field to 0 or empty: an index
      // of 7 stays 7 after merging a message whose index is 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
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
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, such as fields from a newer schema, are skipped and not kept, so
            // writing this message again drops them.
            input.SkipLastField();
            break;
          case 8: {
            // If a field occurs more than once in the input, the last value read wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ObjectGUID1 = input.ReadString();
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

}

#endregion Designer generated code
