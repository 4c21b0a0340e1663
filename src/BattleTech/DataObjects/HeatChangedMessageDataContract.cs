/*
 * Holds one protobuf message of an int index, a float heat value and three GUID strings, and
 * converts it to and from the protobuf binary wire format. A parse starts with an empty instance
 * from Parser and fills it in MergeFrom(CodedInputStream). WriteTo and CalculateSize skip exactly
 * the same default fields and must agree byte for byte. Equality, hashing and merging likewise
 * treat 0, 0F and empty strings as "not set". Null strings are refused at the setters, so no other
 * method has to guard against them.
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
  /// def FLOAT currentHeat1;
  /// def string objectGUID1;
  /// def string actingObjectGuid1; // which creature or emplacement takes this reversed harmony action
  /// def string affectedObjectGuid1; // which creature or emplacement gets effected by the reversed harmony action
  ///</summary>
  public sealed class HeatChangedMessageDataContract : pb::IMessage<HeatChangedMessageDataContract> {
    /// <summary>
    /// The factory builds a new empty message for each parse, so the one static parser can be
    /// shared.
    /// </summary>
    private static readonly pb::MessageParser<HeatChangedMessageDataContract> _parser = new pb::MessageParser<HeatChangedMessageDataContract>(() => new HeatChangedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeatChangedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 155 is this message's place in the reflection descriptor's list of message types,
      // and it must match the schema's order.
      get { return DataObjectsReflection.Descriptor.MessageTypes[155]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeatChangedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeatChangedMessageDataContract(HeatChangedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      // The constructor copies the float by value and the strings by reference, which is enough
      // for Clone to return an independent message because strings are immutable.
      currentHeat1_ = other.currentHeat1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeatChangedMessageDataContract Clone() {
      return new HeatChangedMessageDataContract(this);
    }

    private int messageIndex1_;
    /// <summary>Field number for the "messageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    ///*
    /// def INT messageIndex1;
    /// def FLOAT currentHeat1;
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
    /// The proto3 default is 0F; because -0F compares equal to 0F, a heat of negative zero is
    /// treated as unset and is read back as 0.
    /// </summary>
    private float currentHeat1_;
    /// <summary>Field number for the "currentHeat1" field.</summary>
    public const int CurrentHeat1FieldNumber = 2;
    /// <summary>
    ///*
    /// def INT messageIndex1;
    /// def FLOAT currentHeat1;
    /// def string objectGUID1;
    /// def string actingObjectGuid1; // which creature or emplacement takes this reversed harmony action
    /// def string affectedObjectGuid1; // which creature or emplacement gets effected by the reversed harmony action
    ///</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CurrentHeat1 {
      get { return currentHeat1_; }
      set {
        currentHeat1_ = value;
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
        // The setter throws on null instead of storing it, so later Length checks cannot throw.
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
      // Passing an object of any other type, or null, ends up returning false.
      return Equals(other as HeatChangedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeatChangedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // Uses plain float comparison, so the values must match exactly; 0.1F and 0.10000001F count
      // as different messages.
      if (CurrentHeat1 != other.CurrentHeat1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      // A field contributes to the hash only when it is non-default, which keeps the hash in step
      // with Equals for fields left at their defaults.
      if (CurrentHeat1 != 0F) hash ^= CurrentHeat1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering meant for logs and debugging, not for storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      // Tag 21 is field 2 with wire type 5, a fixed 32-bit value, so the float is written as four
      // little-endian bytes.
      if (CurrentHeat1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(CurrentHeat1);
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
        // Tag 42 is field 5 with wire type 2, length-delimited, followed by the string's length
        // and its UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (CurrentHeat1 != 0F) {
        // A non-zero float always costs one tag byte plus four data bytes. Example: index 3, heat
        // 12.5 and acting GUID "ab" come to 2 + 5 + (1 + 1 + 2) = 11 bytes.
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
    public void MergeFrom(HeatChangedMessageDataContract other) {
      // Merging null does nothing.
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // A heat of 0F in the source is read as "not set" and cannot overwrite a non-zero heat here;
      // merging a heat of 30 with a source heat of 0 leaves 30.
      if (other.CurrentHeat1 != 0F) {
        CurrentHeat1 = other.CurrentHeat1;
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
      // The loop runs until ReadTag returns 0 at the end of the input; fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below, including a known field sent with a different wire type,
            // is skipped and its value discarded.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 21: {
            // ReadFloat expects the fixed32 encoding written under tag 21; a field read twice
            // keeps the later value.
            CurrentHeat1 = input.ReadFloat();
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
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
