#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed partial class CameraShakeGameLogicDataContract : pb::IMessage<CameraShakeGameLogicDataContract> {
    /// <summary>
    /// Shared parser whose factory returns a fresh, empty instance for each parse, so parsed
    /// messages never share state through this field.
    /// </summary>
    private static readonly pb::MessageParser<CameraShakeGameLogicDataContract> _parser = new pb::MessageParser<CameraShakeGameLogicDataContract>(() => new CameraShakeGameLogicDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CameraShakeGameLogicDataContract() {
      // OnConstruction is a partial method with no body here; if no other part of the class
      // defines it, the C# compiler drops this call, so it costs nothing.
      OnConstruction();
    }

    /// <summary>
    /// Copy constructor behind Clone: scalars, strings and the ByteString are assigned directly,
    /// while each nested message is cloned, so changing a nested message on the copy leaves the
    /// source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CameraShakeGameLogicDataContract(CameraShakeGameLogicDataContract other) : this() {
      audioEventEntryIndex1_ = other.audioEventEntryIndex1_;
      audioEventEntryText1_ = other.audioEventEntryText1_;
      // The null check keeps an absent nested message absent in the copy instead of calling Clone
      // on null; the same pattern repeats for the other five nested fields.
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      // ByteString is immutable in Google.Protobuf, so both instances can hold the same value
      // without one being able to change the other's bytes.
      machineBytes1_ = other.machineBytes1_;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    /// <summary>
    /// Hook declared for another part of this partial class; the constructor calls it last, after
    /// all field initialisers have run.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CameraShakeGameLogicDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Descriptor for reflection and JSON formatting, looked up by position 613 in the file
    /// descriptor's message list, so it depends only on that order and not on the type's name.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[613]; }
    }

    /// <summary>
    /// Explicit IMessage implementation that forwards to the static descriptor, letting runtime
    /// code that sees only the interface reach the same metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Deep copy built on the copy constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CameraShakeGameLogicDataContract Clone() {
      return new CameraShakeGameLogicDataContract(this);
    }

    /// <summary>
    /// Each FieldNumber constant is the field's number in the wire format and equals the tag value
    /// shifted right by three bits; a new value here has to be matched in WriteTo, CalculateSize
    /// and MergeFrom(CodedInputStream).
    /// </summary>
    public const int AudioEventEntryIndex1FieldNumber = 1;
    private int audioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int AudioEventEntryIndex1 {
      get { return audioEventEntryIndex1_; }
      set {
        audioEventEntryIndex1_ = value;
      }
    }

    public const int AudioEventEntryText1FieldNumber = 2;
    /// <summary>
    /// Defaults to an empty string rather than null, so code in this class can call Length on it
    /// without a null check.
    /// </summary>
    private string audioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string AudioEventEntryText1 {
      get { return audioEventEntryText1_; }
      set {
        // The setter throws ArgumentNullException on null, which keeps the never-null rule that
        // GetHashCode, WriteTo and CalculateSize rely on.
        audioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageMemory1FieldNumber = 3;
    /// <summary>
    /// Nested message fields have no default object: null means the field is absent, and only null
    /// leaves it out of WriteTo, CalculateSize and GetHashCode.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    public const int EncounterObjectGuid1FieldNumber = 4;
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SubscribedToSignals1FieldNumber = 5;
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    public const int SubscribedToMessages1FieldNumber = 6;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    public const int EncounterTags1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    public const int SavedMessageMemory1FieldNumber = 8;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    public const int MachineBytes1FieldNumber = 9;
    /// <summary>
    /// Starts as the shared empty ByteString, and the setter below rejects null, so
    /// MachineBytes1.Length is always readable.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Position1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    public const int LocalPosition1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    public const int Rotation1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    public const int EncounterObjectName1FieldNumber = 13;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BuiltItemRegistry1FieldNumber = 14;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>
    /// Untyped overload: the as-cast turns any other type into null, which the typed overload then
    /// reports as not equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CameraShakeGameLogicDataContract);
    }

    /// <summary>
    /// Value equality over all fourteen fields. Same reference returns true early; any field
    /// difference returns false at the first mismatch.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CameraShakeGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AudioEventEntryIndex1 != other.AudioEventEntryIndex1) return false;
      if (AudioEventEntryText1 != other.AudioEventEntryText1) return false;
      // object.Equals treats two null nested messages as equal and a null against a non-null as
      // different, then calls the nested type's Equals for two objects.
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      // The ByteString != operator compares byte contents, not references.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    /// <summary>
    /// XORs the hashes of non-default fields into a seed of 1. Default fields add nothing, which
    /// matches Equals, because equal messages have the same fields at their defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (AudioEventEntryIndex1 != 0) hash ^= AudioEventEntryIndex1.GetHashCode();
      if (AudioEventEntryText1.Length != 0) hash ^= AudioEventEntryText1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field number
    /// order. A field at its default is left out, so a reader sees it as unset and gets the default
    /// back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AudioEventEntryIndex1 != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1 << 3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(AudioEventEntryIndex1);
      }
      if (AudioEventEntryText1.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2 << 3 | 2 = 18; strings, bytes
        // and nested messages all use wire type 2.
        output.WriteRawTag(18);
        output.WriteString(AudioEventEntryText1);
      }
      if (messageMemory1_ != null) {
        // WriteMessage writes the nested message's length before its bytes, so the reader knows
        // where it ends; tag 26 = 3 << 3 | 2.
        output.WriteRawTag(26);
        output.WriteMessage(MessageMemory1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EncounterObjectGuid1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(SubscribedToMessages1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(EncounterTags1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(64);
        output.WriteBool(SavedMessageMemory1);
      }
      if (MachineBytes1.Length != 0) {
        // Tag 74 = 9 << 3 | 2, length-delimited raw bytes.
        output.WriteRawTag(74);
        output.WriteBytes(MachineBytes1);
      }
      if (position1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(EncounterObjectName1);
      }
      if (BuiltItemRegistry1 != false) {
        // Tag 112 = 14 << 3 | 0; every field number here is at most 15, so each tag fits in the
        // single byte WriteRawTag writes.
        output.WriteRawTag(112);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    /// <summary>
    /// Byte count that WriteTo will produce, built from the same conditions in the same order; the
    /// two must stay in step or a caller that sizes a buffer from this result would get the wrong
    /// length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (AudioEventEntryIndex1 != 0) {
        // One byte for the tag plus the varint length of the value: for 300 that is 1 + 2 = 3
        // bytes, while a negative int32 always takes 10 varint bytes, so -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AudioEventEntryIndex1);
      }
      if (AudioEventEntryText1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioEventEntryText1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (SubscribedToSignals1 != false) {
        // A true bool is one tag byte plus one varint byte holding 1.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (SavedMessageMemory1 != false) {
        size += 1 + 1;
      }
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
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
      if (BuiltItemRegistry1 != false) {
        size += 1 + 1;
      }
      // An all-default message returns 0 and WriteTo writes nothing for it.
      return size;
    }

    /// <summary>
    /// Merges another instance into this one; a null argument does nothing. Only non-default fields
    /// of other take effect, so a merge can never clear a field or reset it to zero, false or
    /// empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CameraShakeGameLogicDataContract other) {
      if (other == null) {
        return;
      }
      // A non-zero index overwrites this instance's value; a zero in other leaves the current
      // value as it is.
      if (other.AudioEventEntryIndex1 != 0) {
        AudioEventEntryIndex1 = other.AudioEventEntryIndex1;
      }
      if (other.AudioEventEntryText1.Length != 0) {
        AudioEventEntryText1 = other.AudioEventEntryText1;
      }
      // Nested messages merge recursively rather than being replaced: an empty NestedClass is
      // created if this side has none, then other's nested fields are merged into it.
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.SubscribedToSignals1 != false) {
        SubscribedToSignals1 = other.SubscribedToSignals1;
      }
      if (other.SubscribedToMessages1 != false) {
        SubscribedToMessages1 = other.SubscribedToMessages1;
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.MachineBytes1.Length != 0) {
        // A non-empty byte string replaces the current one whole; bytes are never appended.
        MachineBytes1 = other.MachineBytes1;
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
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
    }

    /// <summary>
    /// Reads fields from the stream until ReadTag returns 0 at the end of the input, merging each
    /// into this instance. A scalar field that appears twice keeps its last value, while a nested
    /// message that appears twice is merged into one object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, including known field numbers sent with an unexpected wire type, are
            // skipped and their contents are not kept, so they are lost on a later WriteTo.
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
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage merges into the existing object instead of replacing it, which is why
            // the field is created first when null.
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 34: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 40: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 48: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 58: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 64: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 74: {
            // ReadBytes returns a new ByteString that replaces the old value.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 82: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 90: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 98: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 106: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 112: {
            // A later field 14 in the stream overwrites an earlier one; tag 112 is its only
            // accepted encoding.
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed partial class SimGameMLOrderCompleteDataContract : pb::IMessage<SimGameMLOrderCompleteDataContract> {
    /// <summary>
    /// Parser for a message holding only field 1, an int32; the members below follow the same
    /// pattern as the larger type above, with a single field.
    /// </summary>
    private static readonly pb::MessageParser<SimGameMLOrderCompleteDataContract> _parser = new pb::MessageParser<SimGameMLOrderCompleteDataContract>(() => new SimGameMLOrderCompleteDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameMLOrderCompleteDataContract() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameMLOrderCompleteDataContract(SimGameMLOrderCompleteDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<SimGameMLOrderCompleteDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 614 of the same message list, right after the type above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[614]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public SimGameMLOrderCompleteDataContract Clone() {
      return new SimGameMLOrderCompleteDataContract(this);
    }

    /// <summary>
    /// The setter stores any int; only a non-zero value is serialised, hashed or merged.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ObsoleteAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as SimGameMLOrderCompleteDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(SimGameMLOrderCompleteDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With a single field, equality is just this integer comparison after the null and reference
      // checks.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // A message with index 0 hashes to the seed 1, the same as any other default instance of
      // this type.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; a zero index writes no bytes at all.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, index 5 gives 1 + 1 = 2 bytes, and a negative index gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(SimGameMLOrderCompleteDataContract other) {
      if (other == null) {
        return;
      }
      // Zero in other means unset, so it never overwrites a non-zero index here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops to the end of the input; only tag 8 is read, and every other field is skipped and
      // dropped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed partial class ProfilePRILALIOCreatedDataContract : pb::IMessage<ProfilePRILALIOCreatedDataContract> {
    /// <summary>
    /// Parser for another message holding one int32 field; it matches the type above except that
    /// its property is not marked obsolete.
    /// </summary>
    private static readonly pb::MessageParser<ProfilePRILALIOCreatedDataContract> _parser = new pb::MessageParser<ProfilePRILALIOCreatedDataContract>(() => new ProfilePRILALIOCreatedDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ProfilePRILALIOCreatedDataContract() {
      OnConstruction();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ProfilePRILALIOCreatedDataContract(ProfilePRILALIOCreatedDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ProfilePRILALIOCreatedDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 615 of the shared message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[615]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ProfilePRILALIOCreatedDataContract Clone() {
      return new ProfilePRILALIOCreatedDataContract(this);
    }

    /// <summary>
    /// Field number 1, written with tag 8 = 1 &lt;&lt; 3 | 0.
    /// </summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ProfilePRILALIOCreatedDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ProfilePRILALIOCreatedDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the only field once the null and same-reference cases have returned.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The seed 1 is returned unchanged when the index is 0.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An index of 0 produces an empty encoding, which parses back to an instance with index 0.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Tag byte plus the varint size of the index, matching what WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ProfilePRILALIOCreatedDataContract other) {
      if (other == null) {
        return;
      }
      // Copies other's index only when it is non-zero.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated field 1 in the stream leaves the last value read.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
