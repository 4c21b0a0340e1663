/*
 * Holds one protobuf message of fourteen fields (an int, three strings, five NestedClass
 * sub-messages, a byte string and four flags) and converts it to and from the protobuf wire
 * format. WriteTo and CalculateSize walk the fields in field-number order and skip any field at
 * its default (0, empty, null or false), so the two must stay in step for a length-prefixed write
 * of this message to be correct. MergeFrom(CodedInputStream) reads tags until the input ends and
 * routes each one to its field. MergeFrom(other) folds another instance in under the same
 * skip-defaults rule. The copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both
 * MergeFrom overloads each list every field, so a new field has to be added to all of them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Sealed message type whose instances are mutable through the property setters, so a shared
  /// instance should be cloned before it is changed.
  /// </summary>
  public sealed class AudioEventGameLogicDataContract : pb::IMessage<AudioEventGameLogicDataContract> {
    /// <summary>
    /// One parser shared by all callers; its factory builds an empty instance that the library
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AudioEventGameLogicDataContract> _parser = new pb::MessageParser<AudioEventGameLogicDataContract>(() => new AudioEventGameLogicDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AudioEventGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by position in the DataObjectsReflection table, so this index has to
      // match the message's place there. Reflection-based code, such as the JSON formatter used by
      // ToString, reads its field list from this descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[436]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioEventGameLogicDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioEventGameLogicDataContract(AudioEventGameLogicDataContract other) : this() {
      audioEventEntryIndex1_ = other.audioEventEntryIndex1_;
      audioEventEntryText1_ = other.audioEventEntryText1_;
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
    public AudioEventGameLogicDataContract Clone() {
      return new AudioEventGameLogicDataContract(this);
    }

    /// <summary>Field number for the "AudioEventEntryIndex1" field.</summary>
    public const int AudioEventEntryIndex1FieldNumber = 1;
    /// <summary>
    /// Field 1. Its default is 0, and 0 is never written, hashed or merged.
    /// </summary>
    private int audioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AudioEventEntryIndex1 {
      get { return audioEventEntryIndex1_; }
      set {
        audioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "AudioEventEntryText1" field.</summary>
    public const int AudioEventEntryText1FieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, and CheckNotNull in the setter throws
    /// ArgumentNullException on null. Because of this, WriteTo, CalculateSize and GetHashCode can
    /// read .Length without a null check.
    /// </summary>
    private string audioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AudioEventEntryText1 {
      get { return audioEventEntryText1_; }
      set {
        audioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 3;
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 4;
    /// <summary>
    /// Sub-message fields start null and their setters accept null. Null means the field is absent
    /// and is left out of the output, while a non-null empty instance is still written as a tag
    /// followed by a zero-length body.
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
    public const int Position1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 8;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 9;
    /// <summary>
    /// Defaults to ByteString.Empty, and the setter rejects null, as the string setters do.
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
    public const int MessageMemory1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 11;
    /// <summary>
    /// The four flags are only written, hashed or merged when true, so false and absent cannot be
    /// told apart after a round trip.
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
    public const int SubscribedToMessages1FieldNumber = 12;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 13;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 14;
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
      // The as cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as AudioEventGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AudioEventGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AudioEventEntryIndex1 != other.AudioEventEntryIndex1) return false;
      // String inequality here compares values ordinally, not references.
      if (AudioEventEntryText1 != other.AudioEventEntryText1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      // object.Equals returns true when both sides are null and false when only one is. Otherwise
      // it defers to NestedClass.Equals.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString overloads the operator to compare contents byte by byte.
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
      // Starts at 1 and XORs in the hash of each non-default field. Equal contributions cancel:
      // bool true hashes to 1, so with only SubscribedToSignals1 set the hash is 1^1 = 0. Setting
      // SubscribedToMessages1 as well gives 1 again, the same as an all-default instance. That is
      // allowed, since only equal objects need equal hashes.
      int hash = 1;
      if (AudioEventEntryIndex1 != 0) hash ^= AudioEventEntryIndex1.GetHashCode();
      if (AudioEventEntryText1.Length != 0) hash ^= AudioEventEntryText1.GetHashCode();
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
      // Produces JSON text for diagnostics; it is not a wire encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AudioEventEntryIndex1 != 0) {
        output.WriteRawTag(8);
        // Int32 is written as a varint, so a negative index is sign-extended and takes ten bytes.
        output.WriteInt32(AudioEventEntryIndex1);
      }
      if (AudioEventEntryText1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AudioEventEntryText1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(34);
        // Writes the length of the sub-message and then its body.
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(74);
        // Writes the length of the bytes and then the raw bytes.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Has to match exactly what WriteTo emits. Each 1 + counts the tag byte, which is one byte
      // because every field number here is at most 15; the largest tag is 112, below the 128
      // varint limit.
      int size = 0;
      if (AudioEventEntryIndex1 != 0) {
        // A varint takes one byte per seven bits, so a value of 300 needs 2 bytes and this field
        // adds 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AudioEventEntryIndex1);
      }
      if (AudioEventEntryText1.Length != 0) {
        // Counts the length prefix plus the UTF-8 bytes, so "abc" costs 1 + 3 and the field adds 5
        // with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioEventEntryText1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Also counts the sub-message's length prefix, which depends on the size of its body.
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
        // A true bool is the one-byte varint 1, so tag plus value is always 2.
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
    public void MergeFrom(AudioEventGameLogicDataContract other) {
      if (other == null) {
        return;
      }
      if (other.AudioEventEntryIndex1 != 0) {
        AudioEventEntryIndex1 = other.AudioEventEntryIndex1;
      }
      if (other.AudioEventEntryText1.Length != 0) {
        AudioEventEntryText1 = other.AudioEventEntryText1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        // Creates an empty target first so that other's sub-message merges field by field into it
        // instead of replacing an existing value.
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
        // The bytes are replaced as a whole, not appended.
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is skipped and dropped, since this type keeps no unknown-field
            // store. That includes a known field number that arrives with a different wire type,
            // because the tag encodes both.
            input.SkipLastField();
            break;
          case 8: {
            AudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            AudioEventEntryText1 = input.ReadString();
            break;
          }
          case 26: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 34: {
            // Reads the length-prefixed body into the existing instance, creating one only if the
            // field is still null.
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 42: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 50: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 58: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 66: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 74: {
            // Replaces any earlier bytes for this field.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 82: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 88: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 96: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 104: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 112: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}
