/*
 * Defines a Google.Protobuf message with thirteen fields: two strings, six nested NestedClass
 * messages, one byte string and four flags, each exposed as a property with a fixed field number.
 * Data comes in through the static Parser, through MergeFrom(CodedInputStream), which reads tagged
 * fields until the input ends, or through MergeFrom of another instance. It goes out through
 * WriteTo, and CalculateSize must size it using the same per-field conditions. Scalars left at
 * their defaults ("", empty bytes, false) and null nested messages are omitted from the output,
 * and parsing that output gives back the same values. Equals, GetHashCode, the copy constructor
 * and both MergeFrom overloads each walk the fields one by one, so adding a field means touching
 * every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  public sealed class RegionPointGameLogicDataContract : pb::IMessage<RegionPointGameLogicDataContract> {
    /// <summary>
    /// The shared parser's factory hands it a new empty instance on each parse, which it then fills
    /// through MergeFrom(CodedInputStream) below.
    /// </summary>
    private static readonly pb::MessageParser<RegionPointGameLogicDataContract> _parser = new pb::MessageParser<RegionPointGameLogicDataContract>(() => new RegionPointGameLogicDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegionPointGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by its position in the message type list of the file descriptor held
      // by DataObjectsReflection; ToString's JsonFormatter reads field names and types from this
      // descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionPointGameLogicDataContract Clone() {
      // Delegates to the copy constructor, so nested messages come out deep-copied rather than
      // shared with the source.
      return new RegionPointGameLogicDataContract(this);
    }

    /// <summary>Field number for the "encounter_object_guid_1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 1;
    /// <summary>
    /// Defaults to the empty string, never null: the setter rejects null, and WriteTo,
    /// CalculateSize and GetHashCode call .Length on it without a null check.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so assigning "" is the only way to
        // clear this field.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "encounter_tags_1" field.</summary>
    public const int EncounterTags1FieldNumber = 2;
    /// <summary>
    /// Nested message fields start null, and the setter accepts null. Null means absent and WriteTo
    /// skips it, while a non-null but empty instance is still written as a zero-length submessage.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "position_1" field.</summary>
    public const int Position1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "local_position_1" field.</summary>
    public const int LocalPosition1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "rotation_1" field.</summary>
    public const int Rotation1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "encounter_object_name_1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 6;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hex_position_1" field.</summary>
    public const int HexPosition1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass hexPosition1_;
    /// <summary>
    /// Marked Obsolete, yet it is still copied, compared, hashed, written, sized, merged and parsed
    /// like the other nested fields, so data stored under field 7 keeps round-tripping.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass HexPosition1 {
      get { return hexPosition1_; }
      set {
        hexPosition1_ = value;
      }
    }

    /// <summary>Field number for the "machine_bytes_1" field.</summary>
    public const int MachineBytes1FieldNumber = 8;
    /// <summary>
    /// Starts as ByteString.Empty rather than null. As with the strings, the setter refuses null,
    /// and emptiness, not nullness, decides whether the field is serialized.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "message_memory_1" field.</summary>
    public const int MessageMemory1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "subscribed_to_signals_1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 10;
    /// <summary>
    /// The four flags are plain bools. False is their default and is never written to the stream,
    /// so an absent flag and a false flag read back identically.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "subscribed_to_messages_1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 11;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "saved_message_memory_1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 12;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "built_item_registry_1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 13;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>
    /// Leaves every field at its default: empty strings and bytes, null submessages and false
    /// flags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionPointGameLogicDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegionPointGameLogicDataContract(RegionPointGameLogicDataContract other) : this() {
      // Strings and the ByteString are assigned directly because both types are immutable. Each
      // nested message is cloned instead, so mutating the copy's submessages cannot change the
      // source.
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      // A null source field stays null, which keeps "absent" distinct from "present but empty" in
      // the copy.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      HexPosition1 = other.hexPosition1_ != null ? other.HexPosition1.Clone() : null;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as cast and therefore compares
      // unequal.
      return Equals(other as RegionPointGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegionPointGameLogicDataContract other) {
      // A null argument yields false.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != and ByteString != here compare contents, not references. Nested messages go
      // through object.Equals, which treats two nulls as equal and treats null against an instance
      // as unequal.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (!object.Equals(HexPosition1, other.HexPosition1)) return false;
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
      // Starts at 1 and XORs in the hash of each field that differs from its default, mirroring
      // the conditions in WriteTo. An instance with every field at its default hashes to 1, and
      // instances that Equals calls equal get equal hashes.
      int hash = 1;
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (hexPosition1_ != null) hash ^= HexPosition1.GetHashCode();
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
      // Returns the fields as JSON produced by JsonFormatter, which reads their names through the
      // descriptor above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are emitted in ascending field-number order, each only when it differs from its
      // default. Each raw tag is (field number << 3) | wire type, so field 1 with the
      // length-delimited type 2 gives 8 + 2 = 10.
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Nested messages use the same length-delimited wire type, so field 2 gives 16 + 2 = 18.
        // WriteMessage writes the submessage's length before its bytes.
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
      if (hexPosition1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(HexPosition1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Bools use the varint wire type 0, so field 10 gives 80 + 0 = 80, and field 13 gives 104.
        output.WriteRawTag(80);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must apply exactly the same skip conditions as WriteTo, because when this message is
      // nested its length prefix comes from this total. A mismatch would misframe the enclosing
      // stream.
      int size = 0;
      if (EncounterObjectGuid1.Length != 0) {
        // Each leading 1 is the tag byte: every tag here is at most 104, below 128, so it fits in
        // one varint byte. ComputeStringSize adds the UTF-8 length and its varint length prefix,
        // so "abc" costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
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
      if (hexPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HexPosition1);
      }
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // A bool costs its one tag byte plus one byte for the varint 1, since only true is ever
        // written.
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
    public void MergeFrom(RegionPointGameLogicDataContract other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Scalars overwrite only when the source value differs from its default, so merging never
      // resets a value. A source with SubscribedToSignals1 false leaves a true target true, and an
      // empty source name leaves the target's name unchanged.
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        // If the target submessage is missing, it is created empty and then merged field by field,
        // so fields set in the target but absent from the source survive.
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
      if (other.hexPosition1_ != null) {
        if (hexPosition1_ == null) {
          hexPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        HexPosition1.MergeFrom(other.HexPosition1);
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
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop. For a nested read, that limit is the submessage's length prefix.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, including a known field number arriving with
            // a different wire type (field 1 as a varint would be tag 8). Writing this object back
            // therefore drops them.
            input.SkipLastField();
            break;
          // Cases match the full tags written by WriteTo. A string field that appears twice keeps
          // the last value read.
          case 10: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence of a nested field merges into the existing instance instead of
            // replacing it. Parsing into an instance that already holds data therefore combines
            // the two.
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
            if (hexPosition1_ == null) {
              hexPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(hexPosition1_);
            break;
          }
          case 66: {
            // Like the strings, the bytes field is overwritten on each occurrence, and the last
            // value read wins.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 74: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 80: {
            // Bools arrive as varints, and ReadBool treats any nonzero value as true.
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 88: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 96: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 104: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
