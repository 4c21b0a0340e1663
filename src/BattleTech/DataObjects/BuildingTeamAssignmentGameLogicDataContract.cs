/*
 * Defines two protobuf message types in the BattleTech.DataObjects namespace, built on
 * Google.Protobuf. The first holds one building-team assignment record of strings, bytes, flags
 * and NestedClass submessages; the second holds an integer index and two strings. Each type pairs
 * WriteTo with CalculateSize for output, which must agree byte for byte. It pairs the two
 * MergeFrom overloads for input, used by the static Parser and by Clone-and-merge workflows.
 * Fields left at their default ("", empty bytes, zero, false or null) are skipped by hashing,
 * sizing, writing and merging alike, so a default value behaves as "not set".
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
    /// Sealed message with fourteen fields numbered 1 to 14. Strings and bytes are never null
    /// because their setters reject null. The NestedClass fields stay null until they are assigned,
    /// merged or read from a stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class BuildingTeamAssignmentGameLogicDataContract : pb::IMessage<BuildingTeamAssignmentGameLogicDataContract> {
      /// <summary>
      /// Shared parser whose factory lambda gives each parse a fresh empty instance to fill through
      /// MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly pb::MessageParser<BuildingTeamAssignmentGameLogicDataContract> _parser = new pb::MessageParser<BuildingTeamAssignmentGameLogicDataContract>(() => new BuildingTeamAssignmentGameLogicDataContract());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<BuildingTeamAssignmentGameLogicDataContract> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Looks the type up by position 511 in the file descriptor's message list, so this index
        // must match where the message sits in that descriptor.
        get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[511]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BuildingTeamAssignmentGameLogicDataContract() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BuildingTeamAssignmentGameLogicDataContract(BuildingTeamAssignmentGameLogicDataContract other) : this() {
        // Strings, ByteString and bools are assigned directly, because .NET strings and protobuf
        // ByteString are immutable. Each NestedClass field is copied only through its own Clone,
        // and only when the source is non-null.
        teamDefinitionGuid1_ = other.teamDefinitionGuid1_;
        // Goes through the public setter, which has no null check for message fields, so a null
        // source leaves this field null.
        RequiredTagsOnBuilding1 = other.requiredTagsOnBuilding1_ != null ? other.RequiredTagsOnBuilding1.Clone() : null;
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
      public BuildingTeamAssignmentGameLogicDataContract Clone() {
        // Copies through the copy constructor, so the clone shares no NestedClass instance with
        // this object, provided NestedClass.Clone returns a new object.
        return new BuildingTeamAssignmentGameLogicDataContract(this);
      }

      /// <summary>Field number for the "teamDefinitionGuid1" field.</summary>
      public const int TeamDefinitionGuid1FieldNumber = 1;
      /// <summary>
      /// Starts as "" rather than null, so Length checks elsewhere in this class never need a null
      /// guard.
      /// </summary>
      private string teamDefinitionGuid1_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string TeamDefinitionGuid1 {
        get { return teamDefinitionGuid1_; }
        set {
          // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null. To clear the
          // field, assign "" instead.
          teamDefinitionGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "requiredTagsOnBuilding1" field.</summary>
      public const int RequiredTagsOnBuilding1FieldNumber = 2;
      private global::BattleTech.DataObjects.NestedClass requiredTagsOnBuilding1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::BattleTech.DataObjects.NestedClass RequiredTagsOnBuilding1 {
        get { return requiredTagsOnBuilding1_; }
        set {
          // No null check here: assigning null is how a caller removes the submessage, after which
          // it is neither hashed, sized nor written.
          requiredTagsOnBuilding1_ = value;
        }
      }

      /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
      public const int EncounterObjectGuid1FieldNumber = 3;
      private string encounterObjectGuid1_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string EncounterObjectGuid1 {
        get { return encounterObjectGuid1_; }
        set {
          encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "encounterTags1" field.</summary>
      public const int EncounterTags1FieldNumber = 4;
      private global::BattleTech.DataObjects.NestedClass encounterTags1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
        get { return encounterTags1_; }
        set {
          encounterTags1_ = value;
        }
      }

      /// <summary>Field number for the "position1" field.</summary>
      public const int Position1FieldNumber = 5;
      private global::BattleTech.DataObjects.NestedClass position1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::BattleTech.DataObjects.NestedClass Position1 {
        get { return position1_; }
        set {
          position1_ = value;
        }
      }

      /// <summary>Field number for the "localPosition1" field.</summary>
      public const int LocalPosition1FieldNumber = 6;
      private global::BattleTech.DataObjects.NestedClass localPosition1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
        get { return localPosition1_; }
        set {
          localPosition1_ = value;
        }
      }

      /// <summary>Field number for the "rotation1" field.</summary>
      public const int Rotation1FieldNumber = 7;
      private global::BattleTech.DataObjects.NestedClass rotation1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::BattleTech.DataObjects.NestedClass Rotation1 {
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
      /// Starts as ByteString.Empty, so a fresh instance writes nothing for field 9.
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
      private global::BattleTech.DataObjects.NestedClass messageMemory1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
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
        // The as-cast turns any object of another type into null, which the typed overload reports
        // as not equal.
        return Equals(other as BuildingTeamAssignmentGameLogicDataContract);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(BuildingTeamAssignmentGameLogicDataContract other) {
        // Null is never equal. Reference identity is checked next as a shortcut before comparing
        // all fourteen fields.
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (TeamDefinitionGuid1 != other.TeamDefinitionGuid1) return false;
        // object.Equals treats two null submessages as equal and otherwise defers to
        // NestedClass.Equals.
        if (!object.Equals(RequiredTagsOnBuilding1, other.RequiredTagsOnBuilding1)) return false;
        if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
        if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
        if (!object.Equals(Position1, other.Position1)) return false;
        if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
        if (!object.Equals(Rotation1, other.Rotation1)) return false;
        if (EncounterObjectName1 != other.EncounterObjectName1) return false;
        // ByteString overloads != to compare contents, so two separately read byte blocks with the
        // same bytes count as equal.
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
        // Starts at 1 and XORs in the hash of each non-default field only, so an unset field adds
        // nothing. For example, with only TeamDefinitionGuid1 set, the result is 1 ^
        // TeamDefinitionGuid1.GetHashCode().
        int hash = 1;
        if (TeamDefinitionGuid1.Length != 0) hash ^= TeamDefinitionGuid1.GetHashCode();
        if (requiredTagsOnBuilding1_ != null) hash ^= RequiredTagsOnBuilding1.GetHashCode();
        if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
        if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
        if (position1_ != null) hash ^= Position1.GetHashCode();
        if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
        if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
        if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
        if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
        if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
        // A bool is mixed in only when true. Since true.GetHashCode() is 1, this step flips the
        // lowest bit of the running hash.
        if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
        if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
        if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
        if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
        return hash;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        // Renders the message as JSON through the protobuf formatter, for logs and debugging. It
        // is not meant as a stable wire format.
        return pb::JsonFormatter.ToDiagnosticString(this);
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(pb::CodedOutputStream output) {
        // Fields are written in field-number order and only when non-default, so an all-default
        // message writes zero bytes.
        if (TeamDefinitionGuid1.Length != 0) {
          // Each raw tag is (field number << 3) | wire type. Here 10 = (1 << 3) | 2, which is
          // field 1, length-delimited.
          output.WriteRawTag(10);
          output.WriteString(TeamDefinitionGuid1);
        }
        if (requiredTagsOnBuilding1_ != null) {
          // 18 = (2 << 3) | 2. The submessage is written with a length prefix followed by its own
          // encoded fields.
          output.WriteRawTag(18);
          output.WriteMessage(RequiredTagsOnBuilding1);
        }
        if (EncounterObjectGuid1.Length != 0) {
          output.WriteRawTag(26);
          output.WriteString(EncounterObjectGuid1);
        }
        if (encounterTags1_ != null) {
          output.WriteRawTag(34);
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
          // 74 = (9 << 3) | 2. Bytes are written as a length prefix plus the raw block.
          output.WriteRawTag(74);
          output.WriteBytes(MachineBytes1);
        }
        if (messageMemory1_ != null) {
          output.WriteRawTag(82);
          output.WriteMessage(MessageMemory1);
        }
        if (SubscribedToSignals1 != false) {
          // 88 = (11 << 3) | 0, a varint. Flags reach this point only when true, so the value byte
          // is always 1.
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
        // Must count exactly what WriteTo emits, with the same conditions. A field added to one
        // method but not the other would break output that relies on the computed length.
        int size = 0;
        if (TeamDefinitionGuid1.Length != 0) {
          // Every tag here takes one byte, because field numbers up to 15 fit in a single-byte
          // varint tag. ComputeStringSize adds the length prefix plus the UTF-8 byte count.
          size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamDefinitionGuid1);
        }
        if (requiredTagsOnBuilding1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnBuilding1);
        }
        if (EncounterObjectGuid1.Length != 0) {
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
        if (MachineBytes1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
        }
        if (messageMemory1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
        }
        if (SubscribedToSignals1 != false) {
          // One tag byte plus one varint byte for true. False values are skipped entirely.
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
      public void MergeFrom(BuildingTeamAssignmentGameLogicDataContract other) {
        // Merging from null does nothing, with no exception.
        if (other == null) {
          return;
        }
        // Scalars are overwritten only when the other value is non-default. An empty string or
        // false in other can never clear a value already set here.
        if (other.TeamDefinitionGuid1.Length != 0) {
          TeamDefinitionGuid1 = other.TeamDefinitionGuid1;
        }
        if (other.requiredTagsOnBuilding1_ != null) {
          // Creates an empty submessage when this side has none, then merges into it field by
          // field rather than taking other's instance, so the two objects do not share it.
          if (requiredTagsOnBuilding1_ == null) {
            requiredTagsOnBuilding1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          RequiredTagsOnBuilding1.MergeFrom(other.RequiredTagsOnBuilding1);
        }
        if (other.EncounterObjectGuid1.Length != 0) {
          EncounterObjectGuid1 = other.EncounterObjectGuid1;
        }
        if (other.encounterTags1_ != null) {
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
        // Replaces the whole byte block. Bytes are not concatenated.
        if (other.MachineBytes1.Length != 0) {
          MachineBytes1 = other.MachineBytes1;
        }
        if (other.messageMemory1_ != null) {
          if (messageMemory1_ == null) {
            messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          MessageMemory1.MergeFrom(other.MessageMemory1);
        }
        // Only a true in other changes this flag, so merging can set a flag but never reset it to
        // false.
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
        // ReadTag returns 0 at the end of the input or the current length limit, which ends the
        // loop. Fields may arrive in any order and any number of times.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Tags not listed below, such as fields from a newer schema or a known field number
              // with another wire type, are read past and discarded. They are not kept on the
              // object.
              input.SkipLastField();
              break;
            case 10: {
              // Goes through the setter, so a repeated field 1 in the input simply replaces the
              // earlier value: the last one wins.
              TeamDefinitionGuid1 = input.ReadString();
              break;
            }
            case 18: {
              // A repeated submessage tag merges into the instance already present instead of
              // replacing it. This matches MergeFrom(other) for message fields.
              if (requiredTagsOnBuilding1_ == null) {
                requiredTagsOnBuilding1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              // ReadMessage reads the length prefix, limits reading to that many bytes and fills
              // the existing instance, so nested fields read earlier survive unless overwritten.
              input.ReadMessage(requiredTagsOnBuilding1_);
              break;
            }
            case 26: {
              EncounterObjectGuid1 = input.ReadString();
              break;
            }
            case 34: {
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
              // ReadBytes returns a new ByteString for each occurrence, so a later field 9
              // replaces an earlier one.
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
              // ReadBool decodes a varint in which any non-zero value reads as true.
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
    /// <summary>
    /// Sealed message with three fields: an int32 at field 1 and two strings at fields 2 and 3. It
    /// is handled through the same write, size and merge pattern as the class above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class BuildingSpawnedMessageDataContract : pb::IMessage<BuildingSpawnedMessageDataContract> {
      /// <summary>
      /// Parser factory for this type. Each parse starts from a new instance whose fields are 0 and
      /// "".
      /// </summary>
      private static readonly pb::MessageParser<BuildingSpawnedMessageDataContract> _parser = new pb::MessageParser<BuildingSpawnedMessageDataContract>(() => new BuildingSpawnedMessageDataContract());
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pb::MessageParser<BuildingSpawnedMessageDataContract> Parser { get { return _parser; } }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static pbr::MessageDescriptor Descriptor {
        // Position 512 in the same descriptor list, just after the message above, so the two
        // indices must stay in step with the descriptor's message order.
        get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[512]; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BuildingSpawnedMessageDataContract() {
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BuildingSpawnedMessageDataContract(BuildingSpawnedMessageDataContract other) : this() {
        // All three fields are immutable values, so a direct field copy gives a fully independent
        // clone.
        messageIndex1_ = other.messageIndex1_;
        actingObjectGuid1_ = other.actingObjectGuid1_;
        affectedObjectGuid1_ = other.affectedObjectGuid1_;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public BuildingSpawnedMessageDataContract Clone() {
        return new BuildingSpawnedMessageDataContract(this);
      }

      /// <summary>Field number for the "messageIndex1" field.</summary>
      public const int MessageIndex1FieldNumber = 1;
      /// <summary>
      /// Signed int with default 0. A value of 0 is treated as unset and is never written or
      /// merged.
      /// </summary>
      private int messageIndex1_;
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int MessageIndex1 {
        get { return messageIndex1_; }
        set {
          messageIndex1_ = value;
        }
      }

      /// <summary>Field number for the "actingObjectGuid1" field.</summary>
      public const int ActingObjectGuid1FieldNumber = 2;
      private string actingObjectGuid1_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string ActingObjectGuid1 {
        get { return actingObjectGuid1_; }
        set {
          // Rejects null with ArgumentNullException. Use "" to leave the string unset.
          actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      /// <summary>Field number for the "affectedObjectGuid1" field.</summary>
      public const int AffectedObjectGuid1FieldNumber = 3;
      private string affectedObjectGuid1_ = "";
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string AffectedObjectGuid1 {
        get { return affectedObjectGuid1_; }
        set {
          affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        // Any object that is not this exact message type becomes null and compares as not equal.
        return Equals(other as BuildingSpawnedMessageDataContract);
      }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(BuildingSpawnedMessageDataContract other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Compares values, not references: the int by value and the strings by ordinal content
        // through the string != operator.
        if (MessageIndex1 != other.MessageIndex1) return false;
        if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
        if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
        return true;
      }

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        int hash = 1;
        // XORs in only non-zero or non-empty fields, starting from 1. For example, with
        // MessageIndex1 = 3 and both strings empty, the hash is 1 ^ 3 = 2, since int.GetHashCode()
        // returns the int itself.
        if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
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
        // Writes fields in number order and skips defaults. An instance with index 0 and empty
        // strings encodes as zero bytes.
        if (MessageIndex1 != 0) {
          // 8 = (1 << 3) | 0, a varint. WriteInt32 sign-extends negatives, so any negative index
          // takes ten bytes on the wire.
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

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        int size = 0;
        if (MessageIndex1 != 0) {
          // Matches WriteTo: one tag byte plus the varint size. For example, index 5 costs 1 + 1 =
          // 2 bytes, while index 300 costs 1 + 2 = 3 bytes.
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

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(BuildingSpawnedMessageDataContract other) {
        if (other == null) {
          return;
        }
        // Copies only non-default values, so merging an instance with index 0 leaves the current
        // index in place.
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

      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        // Reads until ReadTag returns 0 at the end of input or the length limit. Repeated fields
        // overwrite earlier ones: the last one wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Unknown tags are skipped and dropped, so extra fields from other writers do not
              // stop parsing.
              input.SkipLastField();
              break;
            // Tag 8 is field 1 as a varint. ReadInt32 truncates the decoded varint to 32 bits,
            // which restores negatives written with sign extension.
            case 8: {
              MessageIndex1 = input.ReadInt32();
              break;
            }
            case 18: {
              // Goes through the null-checking setter. ReadString decodes the length-prefixed
              // UTF-8 bytes into a string.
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

#endregion Designer generated code
