/*
 * Defines three protocol buffer message classes on Google.Protobuf's IMessage: a twelve-field
 * encounter boundary record, a holder wrapping one NestedClass value, and a record of three
 * strings. In each class, WriteTo and CalculateSize visit the fields in field-number order and
 * skip any field still at its default (empty string or bytes, false, or a null sub-message).
 * MergeFrom(CodedInputStream) reads the tags back and dispatches on them. The copy constructor
 * backs Clone, while MergeFrom(other) overlays only the other instance's non-default fields.
 * Nested NestedClass values are cloned, compared, merged, written and sized through their own
 * methods.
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
  /// Message with twelve fields numbered 1 to 12: two strings, one byte string, five NestedClass
  /// sub-messages and four bools. Every field number is below 16, so each field's tag encodes in a
  /// single byte, which CalculateSize relies on when it adds 1 per field.
  /// </summary>
  public sealed class EncounterBoundaryRectGameLogicDataContract : pb::IMessage<EncounterBoundaryRectGameLogicDataContract> {
    /// <summary>
    /// One parser shared by all callers; its factory lambda gives each parse a fresh empty instance
    /// to merge the input into.
    /// </summary>
    private static readonly pb::MessageParser<EncounterBoundaryRectGameLogicDataContract> _parser = new pb::MessageParser<EncounterBoundaryRectGameLogicDataContract>(() => new EncounterBoundaryRectGameLogicDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EncounterBoundaryRectGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position among the message types of the
      // DataObjectsReflection file descriptor; a wrong index would bind reflection and JSON
      // formatting to another message's schema.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[318]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Routes the interface's descriptor to the static one, so code holding only an IMessage sees
      // the same schema as code using the class directly.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterBoundaryRectGameLogicDataContract() {
    }

    /// <summary>
    /// Strings, bytes and bools are assigned directly, while each non-null NestedClass is cloned
    /// through its own Clone. Later changes to the copy's sub-messages therefore do not reach the
    /// source, and a null source field stays null rather than becoming an empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterBoundaryRectGameLogicDataContract(EncounterBoundaryRectGameLogicDataContract other) : this() {
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterBoundaryRectGameLogicDataContract Clone() {
      // Returns an independent copy through the copy constructor, with its sub-messages cloned
      // rather than shared.
      return new EncounterBoundaryRectGameLogicDataContract(this);
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null through
    /// CheckNotNull. The Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// therefore never meet a null here.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 2;
    /// <summary>
    /// Null means the field is absent: it is then not written, not hashed and not counted in the
    /// size. The setter has no null check, so assigning null clears the field.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 6;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 7;
    /// <summary>
    /// Defaults to ByteString.Empty, and a zero-length value is treated as absent. Setting an empty
    /// byte string therefore writes nothing for field 7.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 9;
    /// <summary>
    /// False is the default and is never written. After a round trip, an explicit false cannot be
    /// told apart from a field that was never set.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 10;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 11;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 12;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, and the typed overload returns
      // false for null.
      return Equals(other as EncounterBoundaryRectGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EncounterBoundaryRectGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false. The
      // string operator compares by value, and ByteString's operator compares contents.
      // object.Equals handles a null on either side before it calls NestedClass's own Equals.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping the same defaults
      // Equals treats as absent. Two instances that are equal by Equals therefore get equal
      // hashes, whatever order their fields were set in.
      int hash = 1;
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. For field 1, a length-delimited string
      // with wire type 2, the tag is (1 << 3) | 2 = 10. Each condition here must match the one in
      // CalculateSize, because the length prefix written when this message is nested comes from
      // CalculateSize.
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Field 2 as a length-delimited sub-message: (2 << 3) | 2 = 18. WriteMessage writes the
        // sub-message's size before its fields.
        output.WriteRawTag(18);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        // Field 7, bytes, length-delimited: (7 << 3) | 2 = 58.
        output.WriteRawTag(58);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Field 9, a bool with varint wire type 0: (9 << 3) | 0 = 72. The fields that follow step
        // by 8, giving 80, 88 and 96.
        output.WriteRawTag(72);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For each present string, the size is one tag byte plus ComputeStringSize, which is a
      // varint length followed by the UTF-8 bytes. For example, EncounterObjectGuid1 = "abc" adds
      // 1 + (1 + 3) = 5 bytes.
      int size = 0;
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize covers the nested message's length prefix and its own CalculateSize
        // result. This class's tag byte is added on top.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (position1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // One tag byte plus one varint byte for the value true. False never reaches this branch.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 1 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EncounterBoundaryRectGameLogicDataContract other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only a non-empty incoming value overwrites. Merging therefore can never clear a string,
      // bytes or bool field back to its default.
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        // An empty NestedClass is created only when this side has none. Merging into an existing
        // instance keeps its sub-fields unless the other side sets them.
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.position1_ != null) {
        if (position1_ == null) {
          position1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Position1.MergeFrom(other.Position1);
      }
      if (other.localPosition1_ != null) {
        if (localPosition1_ == null) {
          localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LocalPosition1.MergeFrom(other.LocalPosition1);
      }
      if (other.rotation1_ != null) {
        if (rotation1_ == null) {
          rotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Rotation1.MergeFrom(other.Rotation1);
      }
      if (other.EncounterObjectName1.Length != 0) {
        EncounterObjectName1 = other.EncounterObjectName1;
      }
      if (other.MachineBytes1.Length != 0) {
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      if (other.SubscribedToSignals1 != false) {
        SubscribedToSignals1 = other.SubscribedToSignals1;
      }
      if (other.SubscribedToMessages1 != false) {
        SubscribedToMessages1 = other.SubscribedToMessages1;
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input, or the current nested message's length limit, is
      // exhausted. That 0 ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field number arriving with an unexpected wire
            // type, is skipped and discarded. Writing the message out again therefore drops it.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 occurs more than once in the input, each read overwrites the last, so the
            // final occurrence wins.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 18: {
            // The existing instance is reused, so repeated occurrences of field 2 are merged into
            // one value rather than replacing each other.
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 26: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 34: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 42: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 50: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 58: {
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 66: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 72: {
            // ReadBool decodes a varint, so any non-zero value on the wire reads as true.
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 80: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 88: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 96: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a single NestedClass sub-message as field 1. All of its behaviour hinges on
  /// whether that field is null.
  /// </summary>
  public sealed class RectHolderDataContract : pb::IMessage<RectHolderDataContract> {
    private static readonly pb::MessageParser<RectHolderDataContract> _parser = new pb::MessageParser<RectHolderDataContract>(() => new RectHolderDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RectHolderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the DataObjectsReflection file
      // descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[319]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectHolderDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectHolderDataContract(RectHolderDataContract other) : this() {
      // A null Rect1 stays null in the copy; otherwise the copy gets its own clone.
      Rect1 = other.rect1_ != null ? other.Rect1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectHolderDataContract Clone() {
      return new RectHolderDataContract(this);
    }

    /// <summary>Field number for the "Rect1" field.</summary>
    public const int Rect1FieldNumber = 1;
    private global::BattleTech.DataObjects.NestedClass rect1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rect1 {
      get { return rect1_; }
      set {
        rect1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RectHolderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RectHolderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, and a null against a non-null as unequal.
      if (!object.Equals(Rect1, other.Rect1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Rect1 null, the hash stays 1, so every instance with no Rect1 hashes the same.
      if (rect1_ != null) hash ^= Rect1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (rect1_ != null) {
        // Field 1 as a length-delimited sub-message: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(Rect1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (rect1_ != null) {
        // One tag byte plus the nested message's length prefix and body. An instance with no Rect1
        // has size 0 and writes nothing.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rect1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RectHolderDataContract other) {
      if (other == null) {
        return;
      }
      // Merges Rect1 into the existing value, creating an empty one first if needed. A null Rect1
      // in the other instance leaves this one untouched.
      if (other.rect1_ != null) {
        if (rect1_ == null) {
          rect1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Rect1.MergeFrom(other.Rect1);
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
          // Each occurrence of field 1 merges into the same instance, and unknown tags fall to the
          // default branch and are discarded.
          case 10: {
            if (rect1_ == null) {
              rect1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rect1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with three string fields numbered 1 to 3. Each field is written only when non-empty,
  /// and each setter rejects null.
  /// </summary>
  public sealed class BattleMoodDataContract : pb::IMessage<BattleMoodDataContract> {
    private static readonly pb::MessageParser<BattleMoodDataContract> _parser = new pb::MessageParser<BattleMoodDataContract>(() => new BattleMoodDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BattleMoodDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's entry in the DataObjectsReflection file descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[320]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleMoodDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleMoodDataContract(BattleMoodDataContract other) : this() {
      // Only strings are copied, so the clone needs no nested cloning.
      name1_ = other.name1_;
      friendlyName1_ = other.friendlyName1_;
      path1_ = other.path1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BattleMoodDataContract Clone() {
      return new BattleMoodDataContract(this);
    }

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 1;
    /// <summary>
    /// Defaults to an empty string; null is rejected by the setter. An empty Name1 is treated as
    /// absent everywhere.
    /// </summary>
    private string name1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FriendlyName1" field.</summary>
    public const int FriendlyName1FieldNumber = 2;
    private string friendlyName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FriendlyName1 {
      get { return friendlyName1_; }
      set {
        friendlyName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Path1" field.</summary>
    public const int Path1FieldNumber = 3;
    private string path1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Path1 {
      get { return path1_; }
      set {
        path1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BattleMoodDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BattleMoodDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String fields are compared by value in field order.
      if (Name1 != other.Name1) return false;
      if (FriendlyName1 != other.FriendlyName1) return false;
      if (Path1 != other.Path1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A field left empty contributes nothing. An instance with all three strings empty hashes to
      // 1.
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (FriendlyName1.Length != 0) hash ^= FriendlyName1.GetHashCode();
      if (Path1.Length != 0) hash ^= Path1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 10, 18 and 26 are fields 1, 2 and 3, each with wire type 2: (n << 3) | 2.
      if (Name1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name1);
      }
      if (FriendlyName1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FriendlyName1);
      }
      if (Path1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Path1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name1.Length != 0) {
        // For example, Name1 = "ab", FriendlyName1 empty and Path1 = "xyz" gives (1 + 1 + 2) + (1
        // + 1 + 3) = 9 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (FriendlyName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FriendlyName1);
      }
      if (Path1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BattleMoodDataContract other) {
      if (other == null) {
        return;
      }
      // Empty strings in the other instance are ignored, so a merge can fill in or replace a value
      // but never blank one out.
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.FriendlyName1.Length != 0) {
        FriendlyName1 = other.FriendlyName1;
      }
      if (other.Path1.Length != 0) {
        Path1 = other.Path1;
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
            // A later occurrence of the same field number overwrites the earlier value. Tags
            // outside 10, 18 and 26 are skipped and lost.
            Name1 = input.ReadString();
            break;
          }
          case 18: {
            FriendlyName1 = input.ReadString();
            break;
          }
          case 26: {
            Path1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
