/*
 * Holds one encounter object's saved state as a protobuf message: two int counters, a guid and a
 * name string, a byte blob, four flags, a FlattenedArray child list and five NestedClass
 * sub-messages for tags, position, local position, rotation and message memory. Data comes in
 * through Parser or MergeFrom(CodedInputStream), which dispatches on wire tags. Data goes out
 * through CalculateSize and WriteTo, and both skip any field still at its default (0, empty, null
 * or false). Clone uses the copy constructor, which deep-copies sub-messages and shares the string
 * and ByteString references. Equals and GetHashCode cover all fifteen fields, and MergeFrom(other)
 * overlays only non-default values, merging sub-messages recursively.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Implementing IMessage&lt;T&gt; lets the library's parser, formatter and
  /// CodedInputStream/CodedOutputStream read and write this type, and lets it be nested in other
  /// messages.
  /// </summary>
  public sealed class ArrivedOrDestroyedChunkDataContract : pb::IMessage<ArrivedOrDestroyedChunkDataContract> {
    /// <summary>
    /// The shared parser builds each result by calling the parameterless constructor and then
    /// merging the input into that empty instance.
    /// </summary>
    private static readonly pb::MessageParser<ArrivedOrDestroyedChunkDataContract> _parser = new pb::MessageParser<ArrivedOrDestroyedChunkDataContract>(() => new ArrivedOrDestroyedChunkDataContract());

    /// <summary>Field number for the "version1" field.</summary>
    public const int Version1FieldNumber = 1;
    /// <summary>
    /// An int field starts at 0, and 0 is treated as "not set": it is neither written nor merged
    /// over another value.
    /// </summary>
    private int version1_;

    /// <summary>Field number for the "lastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 2;
    private int lastVersionApplied1_;

    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 3;
    /// <summary>
    /// String fields start empty rather than null, so the Length checks in GetHashCode, WriteTo and
    /// CalculateSize never see null; the setters keep this rule by rejecting null.
    /// </summary>
    private string encounterObjectGuid1_ = "";

    /// <summary>Field number for the "encounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 4;
    /// <summary>
    /// A null sub-message means the field is absent, and nothing is written for it. MergeFrom
    /// creates the instance on demand when it first sees data for it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    /// <summary>Field number for the "childEncounterObjectGameLogicList1" field.</summary>
    public const int ChildEncounterObjectGameLogicList1FieldNumber = 5;
    private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;

    /// <summary>Field number for the "position1" field.</summary>
    public const int Position1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass position1_;

    /// <summary>Field number for the "localPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    /// <summary>Field number for the "rotation1" field.</summary>
    public const int Rotation1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass rotation1_;

    /// <summary>Field number for the "encounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 9;
    private string encounterObjectName1_ = "";

    /// <summary>Field number for the "machineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 10;
    /// <summary>
    /// The byte field starts as the shared empty ByteString, and an empty value is not written.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>Field number for the "messageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    /// <summary>Field number for the "subscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 12;
    /// <summary>
    /// Each flag counts as set only when true; false is the default and is not written.
    /// </summary>
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "subscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 13;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "savedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 14;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "builtItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 15;
    private bool builtItemRegistry1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArrivedOrDestroyedChunkDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArrivedOrDestroyedChunkDataContract(ArrivedOrDestroyedChunkDataContract other) : this() {
      // Scalars, strings and the ByteString are assigned directly. Strings and ByteString are
      // immutable, so the copy and the source can share them.
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      // Sub-messages are cloned, so later changes to the copy's nested objects do not reach the
      // source. A null field stays null in the copy.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      // The reference is shared rather than copied, because a ByteString's contents cannot change
      // after it is built.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArrivedOrDestroyedChunkDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 58 of the message types registered in DataObjectsReflection. The lookup
      // relies on that list's order matching this class.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[58]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // This explicit interface member lets code that holds only an IMessage get the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArrivedOrDestroyedChunkDataContract Clone() {
      // Returns a deep copy through the copy constructor, so Equals(Clone()) holds for any
      // instance.
      return new ArrivedOrDestroyedChunkDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the "never null" rule of
        // the string fields.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        // Sub-message setters accept null, and assigning null clears the field so it is left out
        // of the output.
        encounterTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
      get { return childEncounterObjectGameLogicList1_; }
      set {
        childEncounterObjectGameLogicList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Null is rejected here too. Use ByteString.Empty to clear the field.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, so the typed overload returns false for it.
      return Equals(other as ArrivedOrDestroyedChunkDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArrivedOrDestroyedChunkDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      // String != compares values ordinally, not by reference.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      // object.Equals treats two nulls as equal and a single null as unequal. Otherwise it calls
      // the sub-message's own Equals, so the comparison goes through the whole nested structure.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString overloads != to compare byte contents, so two distinct instances with the same
      // bytes count as equal.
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
      // The hash starts at 1 and XORs in the hash of each field that differs from its default, so
      // default fields add nothing. For example, with only Version1 = 5 the int hash is 5, so the
      // result is 1 ^ 5 = 4. Equal instances always give the same hash, because the same fields
      // are tested.
      int hash = 1;
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (LastVersionApplied1 != 0) hash ^= LastVersionApplied1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (childEncounterObjectGameLogicList1_ != null) hash ^= ChildEncounterObjectGameLogicList1.GetHashCode();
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
      // Produces JSON text for logs and debugging. That output is not meant to be parsed back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type, written as one varint byte. Version1 is field
      // 1 with varint type 0, giving 8. The fields are written in ascending field-number order.
      if (Version1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // Field 3 with length-delimited type 2 gives 3 << 3 | 2 = 26. WriteString writes a length
        // prefix and then the UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(34);
        // WriteMessage first writes the sub-message's size from its CalculateSize and then its
        // fields, so that size must match what it writes.
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(82);
        // Field 10 with length-delimited type gives 82. WriteBytes writes the length and then the
        // raw bytes.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Field 12 with varint type gives 12 << 3 = 96. A true bool is written as one byte of
        // value 1.
        output.WriteRawTag(96);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 15 gives 120, the largest tag here. It is still below 128, so every tag in this
        // message fits in one byte.
        output.WriteRawTag(120);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The size adds up exactly what WriteTo emits: one tag byte plus the encoded value for each
      // non-default field. For example, a guid "abc" adds 1 + (1 length byte + 3 bytes) = 5.
      int size = 0;
      if (Version1 != 0) {
        // ComputeInt32Size gives the varint length. A negative int is sign-extended and takes 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize includes the sub-message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChildEncounterObjectGameLogicList1);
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
        // A true flag costs 2 bytes: one tag byte and one value byte.
        size += 2;
      }
      if (SubscribedToMessages1 != false) {
        size += 2;
      }
      if (SavedMessageMemory1 != false) {
        size += 2;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArrivedOrDestroyedChunkDataContract other) {
      // Merging from null does nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // This is proto3 merge behaviour: a scalar overwrites only when the source holds a
      // non-default value. A merge therefore cannot reset a field to 0, empty or false.
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        // If this side has no instance, an empty one is created and merged into, rather than
        // holding the source's object. Later edits to the source then do not leak into this
        // instance.
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // An existing sub-message is merged field by field, not replaced, so any of its fields the
        // source leaves at default are kept.
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.childEncounterObjectGameLogicList1_ != null) {
        if (childEncounterObjectGameLogicList1_ == null) {
          childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ChildEncounterObjectGameLogicList1.MergeFrom(other.ChildEncounterObjectGameLogicList1);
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
        // The non-empty ByteString from the source is adopted by reference.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      if (other.SubscribedToSignals1 != false) {
        // Only a true source flag is copied, so a flag already true here stays true.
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
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped according to their wire type. This class keeps no
            // store for them, so they are not written back out.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar field appears more than once in the input, the last value read wins.
            Version1 = input.ReadInt32();
            break;
          }
          case 16: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes a length-prefixed UTF-8 value and assigns it through the setter,
            // never as null.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 34: {
            // A repeated occurrence of a sub-message field merges into the instance that already
            // exists, including one left from earlier state. This matches the merge rule of
            // MergeFrom(other).
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage reads the length prefix and limits parsing to that many bytes while the
            // sub-message merges itself.
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 42: {
            if (childEncounterObjectGameLogicList1_ == null) {
              childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(childEncounterObjectGameLogicList1_);
            break;
          }
          case 50: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 58: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 66: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 74: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 82: {
            // The bytes replace any earlier value instead of being appended.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 90: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 96: {
            // ReadBool decodes a varint, and any non-zero value reads as true.
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 104: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 112: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 120: {
            // This last case handles field 15. Fields arriving in any order are accepted, because
            // each tag is dispatched on its own.
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}

#endregion
