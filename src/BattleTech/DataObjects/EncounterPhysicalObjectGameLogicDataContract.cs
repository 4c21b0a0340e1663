/*
 * Holds one record of fourteen values (two strings, two floats, a byte blob, four flags and five
 * NestedClass sub-messages) and converts it to and from the protobuf wire format. Data comes in
 * through the property setters, through MergeFrom of another instance, or through MergeFrom of a
 * CodedInputStream, which dispatches on each wire tag. WriteTo and CalculateSize walk the same
 * fields in field-number order and must agree byte for byte. Scalars left at their default (empty
 * string or bytes, 0, false) and sub-messages left null are not written, hashed or merged, so a
 * default value and a missing field look the same once read back.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace BattleTech.DataObjects
{
  #region Messages
  public sealed class EncounterPhysicalObjectGameLogicDataContract : pb::IMessage<EncounterPhysicalObjectGameLogicDataContract> {
    /// <summary>
    /// The factory lambda gives the parser an empty instance, which the library then fills through
    /// MergeFrom(CodedInputStream); the parameterless constructor must therefore leave every field
    /// at its default.
    /// </summary>
    private static readonly pb::MessageParser<EncounterPhysicalObjectGameLogicDataContract> _parser = new pb::MessageParser<EncounterPhysicalObjectGameLogicDataContract>(() => new EncounterPhysicalObjectGameLogicDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EncounterPhysicalObjectGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position, as entry 119 of the message types list in
      // DataObjectsReflection; the index has to match this message's place in that list, or
      // reflection and JSON formatting would describe a different type.
      get { return DataObjectsReflection.Descriptor.MessageTypes[119]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterPhysicalObjectGameLogicDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EncounterPhysicalObjectGameLogicDataContract(EncounterPhysicalObjectGameLogicDataContract other) : this() {
      // Strings and ByteString are immutable, so their references are shared; each non-null
      // NestedClass is cloned, so editing a sub-message of the copy leaves the original untouched,
      // and a null sub-message stays null.
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      bottom1_ = other.bottom1_;
      top1_ = other.top1_;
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
    public EncounterPhysicalObjectGameLogicDataContract Clone() {
      return new EncounterPhysicalObjectGameLogicDataContract(this);
    }

    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null through
    /// CheckNotNull, so the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom
    /// never meet a null.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "encounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 2;
    /// <summary>
    /// Null means the sub-message is absent; the setter accepts null, which drops the field from
    /// the output of WriteTo and from the hash.
    /// </summary>
    private NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "bottom1" field.</summary>
    public const int Bottom1FieldNumber = 3;
    private float bottom1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Bottom1 {
      get { return bottom1_; }
      set {
        bottom1_ = value;
      }
    }

    /// <summary>Field number for the "top1" field.</summary>
    public const int Top1FieldNumber = 4;
    private float top1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Top1 {
      get { return top1_; }
      set {
        top1_ = value;
      }
    }

    /// <summary>Field number for the "position1" field.</summary>
    public const int Position1FieldNumber = 5;
    private NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "localPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 6;
    private NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "rotation1" field.</summary>
    public const int Rotation1FieldNumber = 7;
    private NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "encounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 8;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "machineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 9;
    /// <summary>
    /// Defaults to ByteString.Empty and, like the string fields, refuses null, so
    /// MachineBytes1.Length can always be read.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "messageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 10;
    private NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "subscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 11;
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "subscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 12;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "savedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 13;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "builtItemRegistry1" field.</summary>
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
      // The as cast yields null for any other type, and the typed overload answers false for null.
      return Equals(other as EncounterPhysicalObjectGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EncounterPhysicalObjectGameLogicDataContract other) {
      // A null argument is unequal, and the same reference is equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value, so two distinct instances with the same text are equal.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      // The static object.Equals treats two nulls as equal and one null as unequal, and otherwise
      // defers to NestedClass.Equals; an absent sub-message therefore differs from an empty one.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      // Float fields compare with !=, so 0 and -0 count as equal.
      if (Bottom1 != other.Bottom1) return false;
      if (Top1 != other.Top1) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString overloads the equality operators to compare contents, not references.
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
      // Starts at 1 and XORs in the hash of each non-default field, so fields that Equals sees as
      // equal give the same result. XOR can cancel: with only two flags set, each true contributes
      // 1 and the hash returns to 1, so hash codes may repeat and only Equals decides.
      int hash = 1;
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (Bottom1 != 0F) hash ^= Bottom1.GetHashCode();
      if (Top1 != 0F) hash ^= Top1.GetHashCode();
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
      // Formats the message as JSON for display and debugging only; the binary form comes from
      // WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is prefixed by its tag, computed as (field number << 3) | wire type. Here 10 =
      // 1 << 3 | 2, meaning field 1 is length-delimited, so the string follows as a length and its
      // UTF-8 bytes.
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(EncounterObjectGuid1);
      }
      // Sub-messages also use wire type 2 (18 = 2 << 3 | 2), written as a length followed by the
      // nested message's own bytes.
      if (encounterTags1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EncounterTags1);
      }
      if (Bottom1 != 0F) {
        // 29 = 3 << 3 | 5, where wire type 5 is a fixed 32-bit value, so the float follows as
        // exactly four bytes.
        output.WriteRawTag(29);
        output.WriteFloat(Bottom1);
      }
      if (Top1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Top1);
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
      // 74 = 9 << 3 | 2; an empty blob is skipped entirely, so reading it back yields
      // ByteString.Empty again.
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // 88 = 11 << 3 | 0, a varint; true is written as the single byte 1, and false is never
        // written at all.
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
      // Mirrors WriteTo case by case, so a field added to one must be added to the other. Every
      // leading 1 is the tag byte: field numbers 1 to 14 are below 16, so each tag fits in one
      // varint byte.
      int size = 0;
      if (EncounterObjectGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; for the identifier
        // "abc" this gives 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize asks the sub-message for its own CalculateSize and adds the length
        // prefix, so this recurses through nested messages.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (Bottom1 != 0F) {
        // The tag byte plus the fixed four bytes of a float, matching wire type 5.
        size += 1 + 4;
      }
      if (Top1 != 0F) {
        size += 1 + 4;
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
        // The tag byte plus one byte, because true always encodes as the varint 1.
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
    public void MergeFrom(EncounterPhysicalObjectGameLogicDataContract other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can set a scalar but can never reset it to
      // empty, 0 or false; to clear one, assign it directly.
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        // Sub-messages are merged field by field into the existing instance, which is created
        // first if absent, so values already set here and missing from other survive.
        if (encounterTags1_ == null) {
          encounterTags1_ = new NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      // A source Bottom1 of 0 leaves this instance's Bottom1 as it was, since 0 is the default and
      // counts as unset.
      if (other.Bottom1 != 0F) {
        Bottom1 = other.Bottom1;
      }
      if (other.Top1 != 0F) {
        Top1 = other.Top1;
      }
      if (other.position1_ != null) {
        if (position1_ == null) {
          position1_ = new NestedClass();
        }
        Position1.MergeFrom(other.Position1);
      }
      if (other.localPosition1_ != null) {
        if (localPosition1_ == null) {
          localPosition1_ = new NestedClass();
        }
        LocalPosition1.MergeFrom(other.LocalPosition1);
      }
      if (other.rotation1_ != null) {
        if (rotation1_ == null) {
          rotation1_ = new NestedClass();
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
          messageMemory1_ = new NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      // A flag that is false in other is ignored, so a true flag here stays true after the merge.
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
      // ReadTag returns 0 at the end of input, which ends the loop; each pass handles one field
      // and leaves the stream at the next tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags this type does not know, whether a new field number or an unexpected wire type
          // for a known one, are skipped and discarded, so WriteTo will not write them back.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Goes through the setter, whose null check holds because ReadString returns a string.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 18: {
            // If the same sub-message field appears more than once, each later occurrence is
            // merged into the instance already read instead of replacing it.
            if (encounterTags1_ == null) {
              encounterTags1_ = new NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 29: {
            // For scalar fields a repeated tag simply overwrites, so the last value in the stream
            // wins; a value of 0 read here does replace an earlier one.
            Bottom1 = input.ReadFloat();
            break;
          }
          case 37: {
            Top1 = input.ReadFloat();
            break;
          }
          case 42: {
            if (position1_ == null) {
              position1_ = new NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 50: {
            if (localPosition1_ == null) {
              localPosition1_ = new NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 58: {
            if (rotation1_ == null) {
              rotation1_ = new NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 66: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 74: {
            // ReadBytes reads the length prefix and then that many bytes into a new ByteString.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 82: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 88: {
            // ReadBool reads a varint and treats any nonzero value as true.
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
