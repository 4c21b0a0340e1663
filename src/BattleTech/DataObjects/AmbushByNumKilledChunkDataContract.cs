/*
 * Holds one record of twenty values (nested messages, integers, strings, a byte block and flags)
 * and converts it to and from the protobuf binary wire format with Google.Protobuf. Callers set
 * values through the properties. WriteTo and CalculateSize then emit, or measure, only the values
 * that differ from their defaults, in field-number order. MergeFrom(CodedInputStream) reads tags
 * back into the same fields and creates nested messages when they are first needed.
 * MergeFrom(other) overlays another instance, Clone deep-copies the nested messages, and Equals
 * and GetHashCode compare by content, so two parsed copies of the same bytes are equal.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed message type. Each field has a public field-number constant, a private backing field, a
  /// property, and a branch in every serialization method. Adding or changing a field means editing
  /// all of these together: the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and
  /// both MergeFrom overloads.
  /// </summary>
  public sealed class AmbushByNumKilledChunkDataContract : pb::IMessage<AmbushByNumKilledChunkDataContract>, System.IEquatable<AmbushByNumKilledChunkDataContract> {
    /// <summary>
    /// Field numbers fix the wire tags used below as (number &lt;&lt; 3) | wire type. For example,
    /// field 1 with wire type 2 (length-delimited) gives tag 10. Changing a number makes previously
    /// written data decode into the wrong field.
    /// </summary>
    public const int AmbushingSpawnGroup1FieldNumber = 1;
    /// <summary>
    /// Message-typed fields stay null until set or read, and null means absent: WriteTo,
    /// CalculateSize and GetHashCode all skip a null field.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass ambushingSpawnGroup1_;

    public const int RequiredTagsOnTriggeringUnit1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnTriggeringUnit1_;

    public const int NumTaggedDeathsToTrigger1FieldNumber = 3;
    /// <summary>
    /// Integer fields default to 0 and are not written when 0, so a stored 0 and an unset value
    /// read back identically.
    /// </summary>
    private int numTaggedDeathsToTrigger1_;

    public const int NumTaggedDeathsSoFar1FieldNumber = 4;
    private int numTaggedDeathsSoFar1_;

    public const int Version1FieldNumber = 5;
    private int version1_;

    public const int LastVersionApplied1FieldNumber = 6;
    private int lastVersionApplied1_;

    public const int EncounterObjectGuid1FieldNumber = 7;
    /// <summary>
    /// String fields start as "" rather than null, and their setters reject null. The Length checks
    /// in the other methods therefore never meet a null.
    /// </summary>
    private string encounterObjectGuid1_ = "";

    public const int EncounterTags1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    public const int ChildEncounterObjectGameLogicList1FieldNumber = 9;
    private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;

    public const int Position1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass position1_;

    public const int LocalPosition1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    public const int Rotation1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass rotation1_;

    public const int EncounterObjectName1FieldNumber = 13;
    private string encounterObjectName1_ = "";

    public const int MachineBytes1FieldNumber = 14;
    /// <summary>
    /// Starts as ByteString.Empty so MachineBytes1.Length is always readable; an empty value is not
    /// written.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    public const int MessageMemory1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    /// <summary>
    /// Field numbers from 16 upward no longer fit a one-byte tag, which is why fields 16 to 20 use
    /// two-byte tags in WriteTo and CalculateSize.
    /// </summary>
    public const int SubscribedToSignals1FieldNumber = 16;
    /// <summary>
    /// Boolean fields default to false, and false is never written, so only true values appear on
    /// the wire.
    /// </summary>
    private bool subscribedToSignals1_;

    public const int SubscribedToMessages1FieldNumber = 17;
    private bool subscribedToMessages1_;

    public const int SavedMessageMemory1FieldNumber = 18;
    private bool savedMessageMemory1_;

    public const int BuiltItemRegistry1FieldNumber = 19;
    private bool builtItemRegistry1_;

    public const int DestroyAmbushingLanceObjective1FieldNumber = 20;
    private global::BattleTech.DataObjects.NestedClass destroyAmbushingLanceObjective1_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AmbushByNumKilledChunkDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AmbushByNumKilledChunkDataContract(AmbushByNumKilledChunkDataContract other) : this() {
      // The null check reads the backing field, so an absent nested message stays null in the copy
      // instead of becoming an empty instance.
      AmbushingSpawnGroup1 = other.ambushingSpawnGroup1_ != null ? other.AmbushingSpawnGroup1.Clone() : null;
      RequiredTagsOnTriggeringUnit1 = other.requiredTagsOnTriggeringUnit1_ != null ? other.RequiredTagsOnTriggeringUnit1.Clone() : null;
      numTaggedDeathsToTrigger1_ = other.numTaggedDeathsToTrigger1_;
      numTaggedDeathsSoFar1_ = other.numTaggedDeathsSoFar1_;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      // Strings are immutable, so copying the reference is enough.
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      // ByteString is immutable, so the copy and the original can share the same instance.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      DestroyAmbushingLanceObjective1 = other.destroyAmbushingLanceObjective1_ != null ? other.DestroyAmbushingLanceObjective1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AmbushByNumKilledChunkDataContract> Parser { get { return _parser; } }
    /// <summary>
    /// Shared static parser. Its factory makes a fresh empty instance for each parse, and the parse
    /// then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AmbushByNumKilledChunkDataContract> _parser = new pb::MessageParser<AmbushByNumKilledChunkDataContract>(() => new AmbushByNumKilledChunkDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the reflection class's message list, so this index
      // must match the message's place in that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[57]; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AmbushByNumKilledChunkDataContract Clone() {
      // Deep copy through the copy constructor. Nested messages are cloned, while immutable
      // strings and bytes are shared.
      return new AmbushByNumKilledChunkDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass AmbushingSpawnGroup1 {
      get { return ambushingSpawnGroup1_; }
      set {
        // Accepts null, which clears the field; later serialization then omits field 1 entirely.
        ambushingSpawnGroup1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnTriggeringUnit1 {
      get { return requiredTagsOnTriggeringUnit1_; }
      set {
        requiredTagsOnTriggeringUnit1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumTaggedDeathsToTrigger1 {
      get { return numTaggedDeathsToTrigger1_; }
      set {
        numTaggedDeathsToTrigger1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumTaggedDeathsSoFar1 {
      get { return numTaggedDeathsSoFar1_; }
      set {
        numTaggedDeathsSoFar1_ = value;
      }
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
        // CheckNotNull throws ArgumentNullException on null, keeping the rule that the string
        // fields are never null.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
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
        // Same null rejection as EncounterObjectGuid1; an empty string is allowed and counts as
        // unset.
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Rejects null as the string setters do; assign ByteString.Empty to clear the value.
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
    public global::BattleTech.DataObjects.NestedClass DestroyAmbushingLanceObjective1 {
      get { return destroyAmbushingLanceObjective1_; }
      set {
        destroyAmbushingLanceObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object of another type into null, which the typed overload reports
      // as not equal.
      return Equals(other as AmbushByNumKilledChunkDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AmbushByNumKilledChunkDataContract other) {
      // Null is never equal. The reference check that follows is a shortcut before comparing all
      // twenty fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The static object.Equals returns true when both sides are null and false when only one is,
      // and otherwise defers to the nested type's own Equals.
      if (!object.Equals(AmbushingSpawnGroup1, other.AmbushingSpawnGroup1)) return false;
      if (!object.Equals(RequiredTagsOnTriggeringUnit1, other.RequiredTagsOnTriggeringUnit1)) return false;
      if (NumTaggedDeathsToTrigger1 != other.NumTaggedDeathsToTrigger1) return false;
      if (NumTaggedDeathsSoFar1 != other.NumTaggedDeathsSoFar1) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      // The string inequality operator compares characters ordinally, not by reference.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString overloads the inequality operator to compare the byte contents.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(DestroyAmbushingLanceObjective1, other.DestroyAmbushingLanceObjective1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Defaults contribute nothing,
      // so an instance with every field at its default hashes to 1. Equal instances get equal
      // hashes because the same fields are skipped on both sides.
      int hash = 1;
      if (ambushingSpawnGroup1_ != null) hash ^= AmbushingSpawnGroup1.GetHashCode();
      if (requiredTagsOnTriggeringUnit1_ != null) hash ^= RequiredTagsOnTriggeringUnit1.GetHashCode();
      if (NumTaggedDeathsToTrigger1 != 0) hash ^= NumTaggedDeathsToTrigger1.GetHashCode();
      if (NumTaggedDeathsSoFar1 != 0) hash ^= NumTaggedDeathsSoFar1.GetHashCode();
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
      if (destroyAmbushingLanceObjective1_ != null) hash ^= DestroyAmbushingLanceObjective1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for debugging through JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the fields in ascending field-number order, each as a tag followed by its payload,
      // and skips default values. CalculateSize must test exactly the same conditions so that the
      // size it reports matches these bytes.
      if (ambushingSpawnGroup1_ != null) {
        // Tag 10 = (1 << 3) | 2. WriteMessage writes a length prefix and then the nested message's
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(AmbushingSpawnGroup1);
      }
      if (requiredTagsOnTriggeringUnit1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RequiredTagsOnTriggeringUnit1);
      }
      if (NumTaggedDeathsToTrigger1 != 0) {
        // Tag 24 = (3 << 3) | 0, a varint field. Fields 4 to 6 follow the same pattern: 32, 40 and
        // 48.
        output.WriteRawTag(24);
        output.WriteInt32(NumTaggedDeathsToTrigger1);
      }
      if (NumTaggedDeathsSoFar1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(NumTaggedDeathsSoFar1);
      }
      if (Version1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // Tag 58 = (7 << 3) | 2. The string is written as a UTF-8 length-prefixed value.
        output.WriteRawTag(58);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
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
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(114);
        // Tag 114 = (14 << 3) | 2. The bytes are written length-prefixed, exactly as stored.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Tag 128 = (16 << 3) | 0. As a varint it needs two bytes, 0x80 then 0x01, passed here as
        // separate raw bytes.
        output.WriteRawTag(128, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (destroyAmbushingLanceObjective1_ != null) {
        // Tag 162 = (20 << 3) | 2, whose varint bytes are 162 and 1.
        output.WriteRawTag(162, 1);
        output.WriteMessage(DestroyAmbushingLanceObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Returns the exact byte count that WriteTo would produce. When this message is nested
      // inside another, the outer writer uses this count as the length prefix, so any mismatch
      // with WriteTo corrupts the surrounding data.
      int size = 0;
      if (ambushingSpawnGroup1_ != null) {
        // One byte for the tag, since fields 1 to 15 have one-byte tags. ComputeMessageSize
        // already includes the nested message's length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AmbushingSpawnGroup1);
      }
      if (requiredTagsOnTriggeringUnit1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnTriggeringUnit1);
      }
      if (NumTaggedDeathsToTrigger1 != 0) {
        // A varint takes one byte per seven bits. For example, 5 costs 1 + 1 = 2 bytes and 300
        // costs 1 + 2 = 3 bytes, while negative int32 values are sign-extended and take ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumTaggedDeathsToTrigger1);
      }
      if (NumTaggedDeathsSoFar1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumTaggedDeathsSoFar1);
      }
      if (Version1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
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
        // Two tag bytes plus one byte for the encoded true, so each set flag adds 3 bytes.
        size += 2 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 2 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      if (destroyAmbushingLanceObjective1_ != null) {
        // Two tag bytes for field 20, plus the nested message with its length prefix.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DestroyAmbushingLanceObjective1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AmbushByNumKilledChunkDataContract other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.ambushingSpawnGroup1_ != null) {
        // Creates an empty target if needed and then merges into it, so nested values already
        // present here survive unless the other side overrides them.
        if (ambushingSpawnGroup1_ == null) {
          ambushingSpawnGroup1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        AmbushingSpawnGroup1.MergeFrom(other.AmbushingSpawnGroup1);
      }
      if (other.requiredTagsOnTriggeringUnit1_ != null) {
        if (requiredTagsOnTriggeringUnit1_ == null) {
          requiredTagsOnTriggeringUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnTriggeringUnit1.MergeFrom(other.RequiredTagsOnTriggeringUnit1);
      }
      // A scalar is copied only when the other side's value is non-default, so a merge can never
      // reset a value to 0. For example, if this instance has NumTaggedDeathsSoFar1 = 3 and the
      // other has 0, the result stays 3.
      if (other.NumTaggedDeathsToTrigger1 != 0) {
        NumTaggedDeathsToTrigger1 = other.NumTaggedDeathsToTrigger1;
      }
      if (other.NumTaggedDeathsSoFar1 != 0) {
        NumTaggedDeathsSoFar1 = other.NumTaggedDeathsSoFar1;
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      // Likewise an empty string on the other side leaves this side's string untouched.
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.childEncounterObjectGameLogicList1_ != null) {
        if (childEncounterObjectGameLogicList1_ == null) {
          // Same create-then-merge pattern as the NestedClass fields, here with a FlattenedArray.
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
        // Non-empty bytes replace this side's bytes as a whole; they are not appended.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      // Because false is the default, a merge can only turn a flag on, never off.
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
      if (other.destroyAmbushingLanceObjective1_ != null) {
        if (destroyAmbushingLanceObjective1_ == null) {
          destroyAmbushingLanceObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DestroyAmbushingLanceObjective1.MergeFrom(other.DestroyAmbushingLanceObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which happens at the end of the input or at the end of
      // the nested message currently being read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, including a known field number arriving with an unexpected
            // wire type, is skipped and discarded. Nothing keeps it, so writing this instance out
            // again drops such data.
            input.SkipLastField();
            break;
          case 10: {
            // When a message field appears more than once, each occurrence is merged into the same
            // instance instead of replacing it.
            if (ambushingSpawnGroup1_ == null) {
              ambushingSpawnGroup1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(ambushingSpawnGroup1_);
            break;
          }
          case 18: {
            if (requiredTagsOnTriggeringUnit1_ == null) {
              requiredTagsOnTriggeringUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnTriggeringUnit1_);
            break;
          }
          case 24: {
            // For scalar fields the last occurrence in the input wins.
            NumTaggedDeathsToTrigger1 = input.ReadInt32();
            break;
          }
          case 32: {
            NumTaggedDeathsSoFar1 = input.ReadInt32();
            break;
          }
          case 40: {
            Version1 = input.ReadInt32();
            break;
          }
          case 48: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 58: {
            // Goes through the property setter, so the value read is also subject to the non-null
            // rule.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 66: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 74: {
            if (childEncounterObjectGameLogicList1_ == null) {
              childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(childEncounterObjectGameLogicList1_);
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
          case 114: {
            // Replaces any earlier bytes value rather than concatenating with it.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 122: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          // The two-byte tag written as 128, 1 decodes to the single value 128 here; the same
          // holds for 136, 144 and 152.
          case 128: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 136: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 144: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 152: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // Tag 162 is field 20 as a message, decoded from the two bytes 162, 1 the same way as
          // field 16.
          case 162: {
            if (destroyAmbushingLanceObjective1_ == null) {
              destroyAmbushingLanceObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(destroyAmbushingLanceObjective1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
