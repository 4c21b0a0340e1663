/*
 * Defines four protobuf message classes built on Google.Protobuf. Each class can copy, compare,
 * hash, size, write and read itself in the protobuf binary format. SignalResultListDataContract
 * and SmartTriggerResponseGroupDataContract each wrap a single FlattenedArray field. The other two
 * classes hold bool, int32, string and nested EnumMember or NestedClass fields. All four follow
 * the proto3 default rule: a field at its default (null, empty string, zero or false) is left off
 * the wire, skipped when hashing, and never overwrites a value during MergeFrom. Serialization
 * goes through CalculateSize then WriteTo, and parsing goes through the static Parser or
 * MergeFrom(CodedInputStream), so the raw tags each writer emits must match the case labels its
 * reader switches on.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Message with two nested messages (fields 1 and 2), a string (field 3) and an int32 (field 4);
  /// every member below reads or writes these four backing fields.
  /// </summary>
  public sealed class SignalResultDataContract : pb::IMessage<SignalResultDataContract> {
    /// <summary>
    /// One shared parser per type; its factory lambda supplies a fresh empty instance that each
    /// parse then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<SignalResultDataContract> _parser = new pb::MessageParser<SignalResultDataContract>(() => new SignalResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignalResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the DataObjectsReflection file descriptor's message
      // list. The index must match this message's place in that list, or reflection and JSON
      // formatting would describe another message's fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalResultDataContract() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalResultDataContract(SignalResultDataContract other) : this() {
      // Nested messages are copied through their own Clone, and null stays null. The string and
      // int are assigned directly; strings are immutable in .NET, so sharing the reference is
      // harmless.
      signalType1_ = other.signalType1_ != null ? other.signalType1_.Clone() : null;
      destination1_ = other.destination1_ != null ? other.destination1_.Clone() : null;
      sourceGuid1_ = other.sourceGuid1_;
      activationCount1_ = other.activationCount1_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalResultDataContract Clone() {
      // Routes through the copy constructor, so adding a field means updating that constructor
      // too.
      return new SignalResultDataContract(this);
    }

    /// <summary>Field number for the "SignalType_1" field.</summary>
    public const int SignalType1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize, GetHashCode and MergeFrom test the
    /// backing field against null to decide whether it takes part.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember signalType1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember SignalType1 {
      get { return signalType1_; }
      set {
        signalType1_ = value;
      }
    }

    /// <summary>Field number for the "Destination_1" field.</summary>
    public const int Destination1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass destination1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Destination1 {
      get { return destination1_; }
      set {
        destination1_ = value;
      }
    }

    /// <summary>Field number for the "SourceGuid_1" field.</summary>
    public const int SourceGuid1FieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks elsewhere never meet null;
    /// the setter keeps that true afterwards.
    /// </summary>
    private string sourceGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SourceGuid1 {
      get { return sourceGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so assigning null is rejected instead
        // of stored.
        sourceGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActivationCount_1" field.</summary>
    public const int ActivationCount1FieldNumber = 4;
    /// <summary>
    /// Zero is the proto3 default and is treated as unset: it is not written, not hashed, and not
    /// copied by MergeFrom.
    /// </summary>
    private int activationCount1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivationCount1 {
      get { return activationCount1_; }
      set {
        activationCount1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An object of another type becomes null through the as cast, and the typed overload then
      // returns false.
      return Equals(other as SignalResultDataContract);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SignalResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is null-safe: two nulls compare equal, one null against a message compares
      // unequal, otherwise the nested type's Equals decides.
      if (!object.Equals(SignalType1, other.SignalType1)) return false;
      if (!object.Equals(Destination1, other.Destination1)) return false;
      // The string == operator compares by value, ordinally, not by reference.
      if (SourceGuid1 != other.SourceGuid1) return false;
      if (ActivationCount1 != other.ActivationCount1) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Equal instances have the same
      // fields at defaults, so they always produce the same hash.
      int hash = 1;
      if (signalType1_ != null) hash ^= SignalType1.GetHashCode();
      if (destination1_ != null) hash ^= Destination1.GetHashCode();
      if (SourceGuid1.Length != 0) hash ^= SourceGuid1.GetHashCode();
      if (ActivationCount1 != 0) hash ^= ActivationCount1.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON through the descriptor for display only; it is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Raw tag 10 is field 1 shifted left by three bits with wire type 2 (1<<3|2), meaning
      // length-delimited. WriteMessage then writes the nested size followed by its bytes.
      if (signalType1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SignalType1);
      }
      if (destination1_ != null) {
        // Tag 18 is 2<<3|2: field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(Destination1);
      }
      if (SourceGuid1.Length != 0) {
        // Tag 26 is 3<<3|2. The string is written as a length varint followed by its UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(SourceGuid1);
      }
      if (ActivationCount1 != 0) {
        // Tag 32 is 4<<3|0: field 4 as a varint. A negative int32 is sign-extended and always
        // takes ten bytes.
        output.WriteRawTag(32);
        output.WriteInt32(ActivationCount1);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly what WriteTo emits. Each tag here fits in one byte because all field
      // numbers are below 16, which is why every branch adds 1.
      int size = 0;
      if (signalType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SignalType1);
      }
      if (destination1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Destination1);
      }
      if (SourceGuid1.Length != 0) {
        // Example: SourceGuid1 "abc" gives 1 length byte plus 3 data bytes, so 4; adding the tag
        // byte makes 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceGuid1);
      }
      if (ActivationCount1 != 0) {
        // Example: 300 needs a two-byte varint, so 3 in total with the tag. -1 needs ten bytes, so
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivationCount1);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SignalResultDataContract other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A present nested message is merged field by field into this one, creating an empty target
      // first when none exists. Nested fields that other leaves at default therefore keep their
      // current values here.
      if (other.signalType1_ != null) {
        if (signalType1_ == null) {
          signalType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        SignalType1.MergeFrom(other.SignalType1);
      }
      if (other.destination1_ != null) {
        if (destination1_ == null) {
          destination1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Destination1.MergeFrom(other.Destination1);
      }
      // Only non-default scalars overwrite. An empty string or a zero in other leaves the current
      // value in place, so MergeFrom cannot clear a field.
      if (other.SourceGuid1.Length != 0) {
        SourceGuid1 = other.SourceGuid1;
      }
      if (other.ActivationCount1 != 0) {
        ActivationCount1 = other.ActivationCount1;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the limit ReadMessage sets for
      // a nested message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so writing the message out again drops
            // them.
            input.SkipLastField();
            break;
          // A repeated occurrence of field 1 merges into the existing instance rather than
          // replacing it, matching protobuf's rule for embedded messages.
          case 10: {
            if (signalType1_ == null) {
              signalType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(signalType1_);
            break;
          }
          case 18: {
            if (destination1_ == null) {
              destination1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(destination1_);
            break;
          }
          case 26: {
            // For scalars the last occurrence in the input wins.
            SourceGuid1 = input.ReadString();
            break;
          }
          case 32: {
            ActivationCount1 = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with a single length-delimited field 1 holding a FlattenedArray; the pattern above
  /// applies with one field.
  /// </summary>
  public sealed class SignalResultListDataContract : pb::IMessage<SignalResultListDataContract> {
    private static readonly pb::MessageParser<SignalResultListDataContract> _parser = new pb::MessageParser<SignalResultListDataContract>(() => new SignalResultListDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignalResultListDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 49 in the same message list; it must stay aligned with the file descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalResultListDataContract() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalResultListDataContract(SignalResultListDataContract other) : this() {
      // Copies Contents1 through FlattenedArray's own Clone, and keeps null when it is absent.
      contents1_ = other.contents1_ != null ? other.contents1_.Clone() : null;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignalResultListDataContract Clone() {
      return new SignalResultListDataContract(this);
    }

    /// <summary>Field number for the "Contents_1" field.</summary>
    public const int Contents1FieldNumber = 1;
    /// <summary>
    /// Null means absent; every method below branches on this field being null.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray contents1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Contents1 {
      get { return contents1_; }
      set {
        contents1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SignalResultListDataContract);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SignalResultListDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The whole comparison rests on the nested FlattenedArray's Equals, after the null cases are
      // handled by object.Equals.
      if (!object.Equals(Contents1, other.Contents1)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An instance without contents hashes to 1.
      if (contents1_ != null) hash ^= Contents1.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (contents1_ != null) {
        // Tag 10 is field 1, length-delimited (1<<3|2).
        output.WriteRawTag(10);
        output.WriteMessage(Contents1);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (contents1_ != null) {
        // One tag byte, plus the length prefix and body counted by ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Contents1);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SignalResultListDataContract other) {
      if (other == null) {
        return;
      }
      // Merges into an existing FlattenedArray, creating one only when this side is still null.
      if (other.contents1_ != null) {
        if (contents1_ == null) {
          contents1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Contents1.MergeFrom(other.Contents1);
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
          // Tag 10 again; repeated occurrences merge into the same FlattenedArray.
          case 10: {
            if (contents1_ == null) {
              contents1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(contents1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with nine fields: bools at 1, 2 and 8, an EnumMember at 3, NestedClass messages at 4,
  /// 5, 6 and 9, and a string at 7.
  /// </summary>
  public sealed class SmartTriggerResponseDataContract : pb::IMessage<SmartTriggerResponseDataContract> {
    private static readonly pb::MessageParser<SmartTriggerResponseDataContract> _parser = new pb::MessageParser<SmartTriggerResponseDataContract>(() => new SmartTriggerResponseDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SmartTriggerResponseDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTriggerResponseDataContract() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTriggerResponseDataContract(SmartTriggerResponseDataContract other) : this() {
      // Bools and the string are assigned directly, and the four nested NestedClass fields plus
      // the EnumMember are copied through their Clone. Each new field must be added here as well
      // as to Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads.
      onlyTriggerOnce1_ = other.onlyTriggerOnce1_;
      triggered1_ = other.triggered1_;
      inputMessage1_ = other.inputMessage1_ != null ? other.inputMessage1_.Clone() : null;
      conditionalbox1_ = other.conditionalbox1_ != null ? other.conditionalbox1_.Clone() : null;
      transmissionList1_ = other.transmissionList1_ != null ? other.transmissionList1_.Clone() : null;
      resultList1_ = other.resultList1_ != null ? other.resultList1_.Clone() : null;
      designName1_ = other.designName1_;
      designExpand1_ = other.designExpand1_;
      messageMemory1_ = other.messageMemory1_ != null ? other.messageMemory1_.Clone() : null;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTriggerResponseDataContract Clone() {
      return new SmartTriggerResponseDataContract(this);
    }

    /// <summary>Field number for the "OnlyTriggerOnce_1" field.</summary>
    public const int OnlyTriggerOnce1FieldNumber = 1;
    /// <summary>
    /// False is the default and is treated like an unset field throughout.
    /// </summary>
    private bool onlyTriggerOnce1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool OnlyTriggerOnce1 {
      get { return onlyTriggerOnce1_; }
      set {
        onlyTriggerOnce1_ = value;
      }
    }

    /// <summary>Field number for the "Triggered_1" field.</summary>
    public const int Triggered1FieldNumber = 2;
    private bool triggered1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Triggered1 {
      get { return triggered1_; }
      set {
        triggered1_ = value;
      }
    }

    /// <summary>Field number for the "InputMessage_1" field.</summary>
    public const int InputMessage1FieldNumber = 3;
    /// <summary>
    /// Shares the EnumMember type with SignalType1 in the first message; null means absent.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember inputMessage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember InputMessage1 {
      get { return inputMessage1_; }
      set {
        inputMessage1_ = value;
      }
    }

    /// <summary>Field number for the "Conditionalbox_1" field.</summary>
    public const int Conditionalbox1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass conditionalbox1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Conditionalbox1 {
      get { return conditionalbox1_; }
      set {
        conditionalbox1_ = value;
      }
    }

    /// <summary>Field number for the "TransmissionList_1" field.</summary>
    public const int TransmissionList1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass transmissionList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TransmissionList1 {
      get { return transmissionList1_; }
      set {
        transmissionList1_ = value;
      }
    }

    /// <summary>Field number for the "ResultList_1" field.</summary>
    public const int ResultList1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass resultList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ResultList1 {
      get { return resultList1_; }
      set {
        resultList1_ = value;
      }
    }

    /// <summary>Field number for the "DesignName_1" field.</summary>
    public const int DesignName1FieldNumber = 7;
    /// <summary>
    /// Never null, by the same empty-string start and CheckNotNull setter as SourceGuid1.
    /// </summary>
    private string designName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DesignName1 {
      get { return designName1_; }
      set {
        designName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DesignExpand_1" field.</summary>
    public const int DesignExpand1FieldNumber = 8;
    private bool designExpand1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DesignExpand1 {
      get { return designExpand1_; }
      set {
        designExpand1_ = value;
      }
    }

    /// <summary>Field number for the "MessageMemory_1" field.</summary>
    public const int MessageMemory1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SmartTriggerResponseDataContract);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SmartTriggerResponseDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, returning false at the first difference.
      if (OnlyTriggerOnce1 != other.OnlyTriggerOnce1) return false;
      if (Triggered1 != other.Triggered1) return false;
      if (!object.Equals(InputMessage1, other.InputMessage1)) return false;
      if (!object.Equals(Conditionalbox1, other.Conditionalbox1)) return false;
      if (!object.Equals(TransmissionList1, other.TransmissionList1)) return false;
      if (!object.Equals(ResultList1, other.ResultList1)) return false;
      if (DesignName1 != other.DesignName1) return false;
      if (DesignExpand1 != other.DesignExpand1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The bool fields join the hash only when true.
      if (OnlyTriggerOnce1 != false) hash ^= OnlyTriggerOnce1.GetHashCode();
      if (Triggered1 != false) hash ^= Triggered1.GetHashCode();
      if (inputMessage1_ != null) hash ^= InputMessage1.GetHashCode();
      if (conditionalbox1_ != null) hash ^= Conditionalbox1.GetHashCode();
      if (transmissionList1_ != null) hash ^= TransmissionList1.GetHashCode();
      if (resultList1_ != null) hash ^= ResultList1.GetHashCode();
      if (DesignName1.Length != 0) hash ^= DesignName1.GetHashCode();
      if (DesignExpand1 != false) hash ^= DesignExpand1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is 1<<3|0: field 1 as a varint. WriteBool writes one byte.
      if (OnlyTriggerOnce1 != false) {
        output.WriteRawTag(8);
        output.WriteBool(OnlyTriggerOnce1);
      }
      if (Triggered1 != false) {
        // Tag 16 is 2<<3|0.
        output.WriteRawTag(16);
        output.WriteBool(Triggered1);
      }
      if (inputMessage1_ != null) {
        // Tag 26 is 3<<3|2, length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(InputMessage1);
      }
      if (conditionalbox1_ != null) {
        // Tag 34 is 4<<3|2.
        output.WriteRawTag(34);
        output.WriteMessage(Conditionalbox1);
      }
      if (transmissionList1_ != null) {
        // Tag 42 is 5<<3|2.
        output.WriteRawTag(42);
        output.WriteMessage(TransmissionList1);
      }
      if (resultList1_ != null) {
        // Tag 50 is 6<<3|2.
        output.WriteRawTag(50);
        output.WriteMessage(ResultList1);
      }
      if (DesignName1.Length != 0) {
        // Tag 58 is 7<<3|2: a length-prefixed UTF-8 string.
        output.WriteRawTag(58);
        output.WriteString(DesignName1);
      }
      if (DesignExpand1 != false) {
        // Tag 64 is 8<<3|0: a varint bool.
        output.WriteRawTag(64);
        output.WriteBool(DesignExpand1);
      }
      if (messageMemory1_ != null) {
        // Tag 74 is 9<<3|2. Field 9 still fits a one-byte tag, because the limit is field 15.
        output.WriteRawTag(74);
        output.WriteMessage(MessageMemory1);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OnlyTriggerOnce1 != false) {
        // A true bool costs one tag byte and one value byte, so no compute call is needed.
        size += 1 + 1;
      }
      if (Triggered1 != false) {
        size += 1 + 1;
      }
      if (inputMessage1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InputMessage1);
      }
      if (conditionalbox1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Conditionalbox1);
      }
      if (transmissionList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TransmissionList1);
      }
      if (resultList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResultList1);
      }
      if (DesignName1.Length != 0) {
        // Example: a 10-character ASCII name gives 1 tag + 1 length + 10 bytes = 12.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DesignName1);
      }
      if (DesignExpand1 != false) {
        size += 1 + 1;
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SmartTriggerResponseDataContract other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging cannot turn a true flag back to false.
      if (other.OnlyTriggerOnce1 != false) {
        OnlyTriggerOnce1 = other.OnlyTriggerOnce1;
      }
      if (other.Triggered1 != false) {
        Triggered1 = other.Triggered1;
      }
      if (other.inputMessage1_ != null) {
        if (inputMessage1_ == null) {
          inputMessage1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        InputMessage1.MergeFrom(other.InputMessage1);
      }
      if (other.conditionalbox1_ != null) {
        if (conditionalbox1_ == null) {
          conditionalbox1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Conditionalbox1.MergeFrom(other.Conditionalbox1);
      }
      if (other.transmissionList1_ != null) {
        if (transmissionList1_ == null) {
          transmissionList1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TransmissionList1.MergeFrom(other.TransmissionList1);
      }
      if (other.resultList1_ != null) {
        if (resultList1_ == null) {
          resultList1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ResultList1.MergeFrom(other.ResultList1);
      }
      // An empty DesignName1 in other keeps the current name.
      if (other.DesignName1.Length != 0) {
        DesignName1 = other.DesignName1;
      }
      if (other.DesignExpand1 != false) {
        DesignExpand1 = other.DesignExpand1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Dispatches on the full tag (field number plus wire type). A known field number arriving
      // with an unexpected wire type falls to default and is skipped.
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // ReadBool reads a varint; any non-zero value gives true.
            OnlyTriggerOnce1 = input.ReadBool();
            break;
          }
          case 16: {
            Triggered1 = input.ReadBool();
            break;
          }
          case 26: {
            // Each nested field is created lazily, then filled by ReadMessage within the length
            // that prefixes it.
            if (inputMessage1_ == null) {
              inputMessage1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(inputMessage1_);
            break;
          }
          case 34: {
            if (conditionalbox1_ == null) {
              conditionalbox1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(conditionalbox1_);
            break;
          }
          case 42: {
            if (transmissionList1_ == null) {
              transmissionList1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(transmissionList1_);
            break;
          }
          case 50: {
            if (resultList1_ == null) {
              resultList1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(resultList1_);
            break;
          }
          case 58: {
            // The last DesignName1 in the input wins.
            DesignName1 = input.ReadString();
            break;
          }
          case 64: {
            DesignExpand1 = input.ReadBool();
            break;
          }
          case 74: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Message with a single length-delimited field 1 holding a FlattenedArray, laid out like
  /// SignalResultListDataContract.
  /// </summary>
  public sealed class SmartTriggerResponseGroupDataContract : pb::IMessage<SmartTriggerResponseGroupDataContract> {
    private static readonly pb::MessageParser<SmartTriggerResponseGroupDataContract> _parser = new pb::MessageParser<SmartTriggerResponseGroupDataContract>(() => new SmartTriggerResponseGroupDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SmartTriggerResponseGroupDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 51 in the message list; it must stay aligned with the file descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTriggerResponseGroupDataContract() {
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTriggerResponseGroupDataContract(SmartTriggerResponseGroupDataContract other) : this() {
      // Copies TriggerList1 through FlattenedArray's own Clone, and keeps null when it is absent.
      triggerList1_ = other.triggerList1_ != null ? other.triggerList1_.Clone() : null;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SmartTriggerResponseGroupDataContract Clone() {
      return new SmartTriggerResponseGroupDataContract(this);
    }

    /// <summary>Field number for the "TriggerList_1" field.</summary>
    public const int TriggerList1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray triggerList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray TriggerList1 {
      get { return triggerList1_; }
      set {
        triggerList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SmartTriggerResponseGroupDataContract);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SmartTriggerResponseGroupDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(TriggerList1, other.TriggerList1)) return false;
      return true;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An instance whose trigger list is null hashes to 1.
      if (triggerList1_ != null) hash ^= TriggerList1.GetHashCode();
      return hash;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (triggerList1_ != null) {
        // Tag 10 is field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(TriggerList1);
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (triggerList1_ != null) {
        // Counts one tag byte plus the nested message's prefixed size, matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TriggerList1);
      }
      return size;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SmartTriggerResponseGroupDataContract other) {
      if (other == null) {
        return;
      }
      if (other.triggerList1_ != null) {
        if (triggerList1_ == null) {
          // Creates the target list only when none exists, then merges the other list into it.
          triggerList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TriggerList1.MergeFrom(other.TriggerList1);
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
          case 10: {
            // Repeated occurrences of field 1 in the input merge into one FlattenedArray.
            if (triggerList1_ == null) {
              triggerList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(triggerList1_);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
