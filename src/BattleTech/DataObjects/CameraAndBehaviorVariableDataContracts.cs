/*
 * Defines four protocol buffer messages that hold a few camera and behavior-variable fields and
 * convert them to and from the protobuf binary wire format. Each class follows the same cycle: a
 * static Parser builds an empty instance and fills it through MergeFrom(CodedInputStream), WriteTo
 * writes only the fields that differ from their defaults, and CalculateSize returns the exact byte
 * count WriteTo will produce. Clone and the copy constructor deep-copy nested messages. Equals and
 * GetHashCode compare field by field, so equal messages hash alike. Each class looks up its
 * descriptor by a fixed position in the shared DataObjectsReflection descriptor, and the JSON
 * formatter behind ToString relies on that descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Holds a nested focus target together with two floats, a bool and two nested enum-wrapped
  /// values. Field numbers 1 to 6 fix each field's place on the wire, so changing any of them
  /// breaks reading data that was already serialized with the old numbers.
  /// </summary>
  public sealed class CameraResultDataContract : pb::IMessage<CameraResultDataContract> {
    public const int CameraFocus1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; the MergeFrom methods create it on demand, or the property
    /// can set it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass cameraFocus1_;
    public const int CameraFocusTime1FieldNumber = 2;
    /// <summary>
    /// A float left at 0 counts as unset, so it is neither written by WriteTo nor copied by
    /// MergeFrom.
    /// </summary>
    private float cameraFocusTime1_;
    public const int CameraFocusRadius1FieldNumber = 3;
    private float cameraFocusRadius1_;
    public const int IsInterrupt1FieldNumber = 4;
    private bool isInterrupt1_;
    public const int CameraDistance1FieldNumber = 5;
    /// <summary>
    /// Distance and height are nested messages. Null means unset, and when present they are merged
    /// recursively instead of being overwritten.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember cameraDistance1_;
    public const int CameraHeight1FieldNumber = 6;
    private global::BattleTech.DataObjects.EnumMember cameraHeight1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CameraResultDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CameraResultDataContract(CameraResultDataContract other) : this() {
      // Each nested message is cloned so the copy shares no mutable object with the source; the
      // float and bool fields are plain value copies.
      CameraFocus1 = other.cameraFocus1_ != null ? other.CameraFocus1.Clone() : null;
      cameraFocusTime1_ = other.cameraFocusTime1_;
      cameraFocusRadius1_ = other.cameraFocusRadius1_;
      isInterrupt1_ = other.isInterrupt1_;
      CameraDistance1 = other.cameraDistance1_ != null ? other.CameraDistance1.Clone() : null;
      CameraHeight1 = other.cameraHeight1_ != null ? other.CameraHeight1.Clone() : null;
    }
    
    /// <summary>
    /// Shared parser whose factory gives every parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CameraResultDataContract> _parser = new pb::MessageParser<CameraResultDataContract>(() => new CameraResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CameraResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 349 picks this message's descriptor from the shared reflection table, so it has to
      // line up with the message order that table was built from.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[349]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CameraResultDataContract Clone() {
      // Delegates to the copy constructor, so the result is a deep copy.
      return new CameraResultDataContract(this);
    }

    /// <summary>
    /// The setter stores the reference as given, without cloning, so later changes to the assigned
    /// object show through this message; assigning null clears the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CameraFocus1 {
      get { return cameraFocus1_; }
      set {
        cameraFocus1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CameraFocusTime1 {
      get { return cameraFocusTime1_; }
      set {
        cameraFocusTime1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CameraFocusRadius1 {
      get { return cameraFocusRadius1_; }
      set {
        cameraFocusRadius1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInterrupt1 {
      get { return isInterrupt1_; }
      set {
        isInterrupt1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CameraDistance1 {
      get { return cameraDistance1_; }
      set {
        cameraDistance1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CameraHeight1 {
      get { return cameraHeight1_; }
      set {
        cameraHeight1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not of this type, including null, becomes null here, and the typed
      // overload then returns false.
      return Equals(other as CameraResultDataContract);
    }

    /// <summary>
    /// Compares field by field: nested messages go through object.Equals so that two nulls match,
    /// and the floats and the bool use ==.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CameraResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(CameraFocus1, other.CameraFocus1)) return false;
      if (!(CameraFocusTime1 == other.CameraFocusTime1)) return false;
      if (!(CameraFocusRadius1 == other.CameraFocusRadius1)) return false;
      if (!(IsInterrupt1 == other.IsInterrupt1)) return false;
      if (!object.Equals(CameraDistance1, other.CameraDistance1)) return false;
      if (!object.Equals(CameraHeight1, other.CameraHeight1)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field, skipping defaults exactly as
    /// WriteTo does. A message with every field at its default therefore hashes to 1, and equal
    /// messages hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (cameraFocus1_ != null) hash ^= CameraFocus1.GetHashCode();
      if (CameraFocusTime1 != 0F) hash ^= CameraFocusTime1.GetHashCode();
      if (CameraFocusRadius1 != 0F) hash ^= CameraFocusRadius1.GetHashCode();
      if (IsInterrupt1 != false) hash ^= IsInterrupt1.GetHashCode();
      if (cameraDistance1_ != null) hash ^= CameraDistance1.GetHashCode();
      if (cameraHeight1_ != null) hash ^= CameraHeight1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields as JSON text through the message descriptor, for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field number. Each field is preceded by its tag byte, which
    /// is the field number shifted left three bits, OR'd with the wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (cameraFocus1_ != null) {
        // 10 = 1 << 3 | 2, the length-delimited type, so WriteMessage prefixes the nested message
        // with its byte length.
        output.WriteRawTag(10);
        output.WriteMessage(CameraFocus1);
      }
      if (CameraFocusTime1 != 0F) {
        // 21 = 2 << 3 | 5, the fixed 32-bit type, so the float always takes four bytes.
        output.WriteRawTag(21);
        output.WriteFloat(CameraFocusTime1);
      }
      if (CameraFocusRadius1 != 0F) {
        // 29 = 3 << 3 | 5, another fixed four-byte float.
        output.WriteRawTag(29);
        output.WriteFloat(CameraFocusRadius1);
      }
      if (IsInterrupt1 != false) {
        // 32 = 4 << 3 | 0, a varint: true is written as the single byte 1, and false is never
        // written.
        output.WriteRawTag(32);
        output.WriteBool(IsInterrupt1);
      }
      if (cameraDistance1_ != null) {
        // 42 and 50 below are fields 5 and 6, both with wire type 2.
        output.WriteRawTag(42);
        output.WriteMessage(CameraDistance1);
      }
      if (cameraHeight1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(CameraHeight1);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo. Every tag here fits in one byte, which is the leading 1 in
    /// each sum. For example, with only CameraFocusTime1 = 2.5 and IsInterrupt1 = true set, the
    /// size is (1 + 4) + (1 + 1) = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cameraFocus1_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested message's own bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraFocus1);
      }
      if (CameraFocusTime1 != 0F) {
        size += 1 + 4;
      }
      if (CameraFocusRadius1 != 0F) {
        size += 1 + 4;
      }
      if (IsInterrupt1 != false) {
        size += 1 + 1;
      }
      if (cameraDistance1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraDistance1);
      }
      if (cameraHeight1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraHeight1);
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. Scalars are copied only when the source value is non-default, so a
    /// merge can never reset a field to 0 or false. Nested messages are merged into the existing
    /// instance rather than replaced, and an empty one is created first if needed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CameraResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.cameraFocus1_ != null) {
        if (cameraFocus1_ == null) {
          cameraFocus1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CameraFocus1.MergeFrom(other.CameraFocus1);
      }
      if (other.CameraFocusTime1 != 0F) {
        CameraFocusTime1 = other.CameraFocusTime1;
      }
      if (other.CameraFocusRadius1 != 0F) {
        CameraFocusRadius1 = other.CameraFocusRadius1;
      }
      if (other.IsInterrupt1 != false) {
        IsInterrupt1 = other.IsInterrupt1;
      }
      if (other.cameraDistance1_ != null) {
        if (cameraDistance1_ == null) {
          cameraDistance1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CameraDistance1.MergeFrom(other.CameraDistance1);
      }
      if (other.cameraHeight1_ != null) {
        if (cameraHeight1_ == null) {
          cameraHeight1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CameraHeight1.MergeFrom(other.CameraHeight1);
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Unrecognized tags are skipped
    /// with SkipLastField and are not kept, so writing the message back out drops them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // A nested message that appears more than once is merged into the same instance, while a
          // repeated scalar simply keeps its last value.
          case 10: {
            if (cameraFocus1_ == null) {
              cameraFocus1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(cameraFocus1_);
            break;
          }
          case 21: {
            CameraFocusTime1 = input.ReadFloat();
            break;
          }
          case 29: {
            CameraFocusRadius1 = input.ReadFloat();
            break;
          }
          case 32: {
            IsInterrupt1 = input.ReadBool();
            break;
          }
          case 42: {
            if (cameraDistance1_ == null) {
              cameraDistance1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(cameraDistance1_);
            break;
          }
          case 50: {
            if (cameraHeight1_ == null) {
              cameraHeight1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(cameraHeight1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Carries one nested enum-wrapped value in field 1. When that field is null, the instance
  /// serializes to zero bytes.
  /// </summary>
  public sealed class RemoveBehaviorVariableAIOrderDataContract : pb::IMessage<RemoveBehaviorVariableAIOrderDataContract> {
    public const int VariableName1FieldNumber = 1;
    private global::BattleTech.DataObjects.EnumMember variableName1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RemoveBehaviorVariableAIOrderDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RemoveBehaviorVariableAIOrderDataContract(RemoveBehaviorVariableAIOrderDataContract other) : this() {
      // Deep copy: the nested value is cloned, not shared.
      VariableName1 = other.variableName1_ != null ? other.VariableName1.Clone() : null;
    }
    
    private static readonly pb::MessageParser<RemoveBehaviorVariableAIOrderDataContract> _parser = new pb::MessageParser<RemoveBehaviorVariableAIOrderDataContract>(() => new RemoveBehaviorVariableAIOrderDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RemoveBehaviorVariableAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 350 in the shared descriptor table.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[350]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RemoveBehaviorVariableAIOrderDataContract Clone() {
      return new RemoveBehaviorVariableAIOrderDataContract(this);
    }

    /// <summary>
    /// Assigning stores the reference directly. Null marks the field absent and leaves it out of
    /// WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember VariableName1 {
      get { return variableName1_; }
      set {
        variableName1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RemoveBehaviorVariableAIOrderDataContract);
    }

    /// <summary>
    /// Two instances are equal when both values are null or when object.Equals reports the nested
    /// values equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RemoveBehaviorVariableAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(VariableName1, other.VariableName1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (variableName1_ != null) hash ^= VariableName1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (variableName1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(VariableName1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (variableName1_ != null) {
        // Example: if VariableName1 serializes to 3 bytes, the total is 1 tag byte + 1 length byte
        // + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VariableName1);
      }
      return size;
    }

    /// <summary>
    /// Merges the nested value field by field into an existing or newly created instance rather
    /// than replacing the reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RemoveBehaviorVariableAIOrderDataContract other) {
      if (other == null) {
        return;
      }
      if (other.variableName1_ != null) {
        if (variableName1_ == null) {
          variableName1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        VariableName1.MergeFrom(other.VariableName1);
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
          // Tag 10 is field 1 with the length-delimited wire type.
          case 10: {
            if (variableName1_ == null) {
              variableName1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(variableName1_);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Has no fields. Every instance equals every other, hashes to 1 and serializes to zero bytes,
  /// and any input parses by skipping all of its fields.
  /// </summary>
  public sealed class ResetAllBehaviorVariablesAIOrderDataContract : pb::IMessage<ResetAllBehaviorVariablesAIOrderDataContract> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetAllBehaviorVariablesAIOrderDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetAllBehaviorVariablesAIOrderDataContract(ResetAllBehaviorVariablesAIOrderDataContract other) : this() {
    }
    
    private static readonly pb::MessageParser<ResetAllBehaviorVariablesAIOrderDataContract> _parser = new pb::MessageParser<ResetAllBehaviorVariablesAIOrderDataContract>(() => new ResetAllBehaviorVariablesAIOrderDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResetAllBehaviorVariablesAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 351 in the shared descriptor table.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[351]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetAllBehaviorVariablesAIOrderDataContract Clone() {
      return new ResetAllBehaviorVariablesAIOrderDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResetAllBehaviorVariablesAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResetAllBehaviorVariablesAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which matches the zero returned by CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResetAllBehaviorVariablesAIOrderDataContract other) {
      if (other == null) {
        return;
      }
    }

    /// <summary>
    /// Every tag read is skipped, so input that carries fields this class does not define still
    /// parses to an empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }
  }

  /// <summary>
  /// Holds an int index and two identifier strings. The strings start as empty rather than null,
  /// which lets the Length checks below run without null tests.
  /// </summary>
  public sealed class TriggerCameraFocusDataContract : pb::IMessage<TriggerCameraFocusDataContract> {
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerCameraFocusDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerCameraFocusDataContract(TriggerCameraFocusDataContract other) : this() {
      // Strings are immutable, so copying the references already gives a full copy.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }
    
    private static readonly pb::MessageParser<TriggerCameraFocusDataContract> _parser = new pb::MessageParser<TriggerCameraFocusDataContract>(() => new TriggerCameraFocusDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TriggerCameraFocusDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 352 in the shared descriptor table.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[352]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TriggerCameraFocusDataContract Clone() {
      return new TriggerCameraFocusDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>
    /// CheckNotNull throws ArgumentNullException on null, which keeps the field non-null; assign an
    /// empty string to clear it instead.
    /// </summary>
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
      return Equals(other as TriggerCameraFocusDataContract);
    }

    /// <summary>
    /// The strings are compared by content with the ordinal string operator.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TriggerCameraFocusDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    /// <summary>
    /// An index of 0 and empty strings are skipped, matching the fields that WriteTo leaves out.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint, and tags 18 and 26 are fields 2 and 3 as length-delimited
    /// UTF-8 strings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    /// <summary>
    /// Example: MessageIndex1 = 300 costs 1 tag byte + 2 varint bytes = 3, and ActingObjectGuid1 =
    /// "abc" costs 1 + (1 length byte + 3) = 5. A negative index is written as a 10-byte varint, so
    /// it costs 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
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
    /// A source index of 0 or an empty source string leaves this instance's value unchanged, so a
    /// merge cannot clear a field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TriggerCameraFocusDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    /// <summary>
    /// Tags 8, 18 and 26 map to fields 1 to 3. ReadString decodes UTF-8, and the property setter
    /// then applies its null check. Any other tag is skipped and discarded.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }
  }

  #endregion
  
}
