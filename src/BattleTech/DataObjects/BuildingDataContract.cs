/*
 * Defines a protobuf message that holds the saved state of one building: strings, flags, numbers,
 * sub-messages of the FlattenedArray, NestedClass and EnumMember types, and a map from string keys
 * to int values. Values come in through the typed properties or through the stream form of
 * MergeFrom, and leave through WriteTo. CalculateSize must count exactly the bytes that WriteTo
 * emits, so both walk the fields in the same field-number order and skip the same default values.
 * Clone, Equals, GetHashCode and the message form of MergeFrom treat the same fields as the two
 * serializers do.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace BattleTech.DataObjects {

  /// <summary>
  /// Sealed, and built only from the fields declared here, so a new field has to be added to the
  /// copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads, or
  /// it is silently dropped by some of them.
  /// </summary>
  public sealed class BuildingDataContract : pb::IMessage<BuildingDataContract> {
    /// <summary>
    /// The parser builds each message through the parameterless constructor and then fills it from
    /// the stream, so every field starts at its default before any bytes are read.
    /// </summary>
    private static readonly pb::MessageParser<BuildingDataContract> _parser = new pb::MessageParser<BuildingDataContract>(() => new BuildingDataContract());

    /// <summary>Field number for the "BuildingDefID1" field.</summary>
    public const int BuildingDefID1FieldNumber = 1;
    /// <summary>
    /// String fields start as string.Empty instead of null, so the Length checks in WriteTo,
    /// CalculateSize and GetHashCode can read them without a null test.
    /// </summary>
    private string buildingDefID1_ = string.Empty;

    /// <summary>Field number for the "IsObjectiveTarget1" field.</summary>
    public const int IsObjectiveTarget1FieldNumber = 2;
    private bool isObjectiveTarget1_;

    /// <summary>Field number for the "IsObjectiveActive1" field.</summary>
    public const int IsObjectiveActive1FieldNumber = 3;
    private bool isObjectiveActive1_;

    /// <summary>Field number for the "SerializableProtectedLOSTargetPositions1" field.</summary>
    public const int SerializableProtectedLOSTargetPositions1FieldNumber = 4;
    /// <summary>
    /// Sub-message fields stay null until a setter, a merge or a parse fills them. Null means the
    /// field is absent, and absent fields are skipped on write.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray serializableProtectedLOSTargetPositions1_;

    /// <summary>Field number for the "LinkedSpawnerGUIDS1" field.</summary>
    public const int LinkedSpawnerGUIDS1FieldNumber = 5;
    private global::BattleTech.DataObjects.FlattenedArray linkedSpawnerGUIDS1_;

    /// <summary>Field number for the "ObjectiveGUIDS1" field.</summary>
    public const int ObjectiveGUIDS1FieldNumber = 6;
    private global::BattleTech.DataObjects.FlattenedArray objectiveGUIDS1_;

    /// <summary>Field number for the "OverrideBuildingName1" field.</summary>
    public const int OverrideBuildingName1FieldNumber = 7;
    private string overrideBuildingName1_ = string.Empty;

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 8;
    /// <summary>
    /// Same null-means-absent rule as the FlattenedArray fields, with NestedClass as the
    /// sub-message type.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass statCollection1_;

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    /// <summary>Field number for the "CurrentPosition1" field.</summary>
    public const int CurrentPosition1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass currentPosition1_;

    /// <summary>Field number for the "CurrentRotation1" field.</summary>
    public const int CurrentRotation1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass currentRotation1_;

    /// <summary>Field number for the "SerializableFlaggedForDeath1" field.</summary>
    public const int SerializableFlaggedForDeath1FieldNumber = 12;
    private bool serializableFlaggedForDeath1_;

    /// <summary>Field number for the "SerializableHasHandledDeath1" field.</summary>
    public const int SerializableHasHandledDeath1FieldNumber = 13;
    private bool serializableHasHandledDeath1_;

    /// <summary>Field number for the "DeathMethod1" field.</summary>
    public const int DeathMethod1FieldNumber = 14;
    /// <summary>
    /// Held as an EnumMember sub-message, not as a plain enum, so it is written with WriteMessage
    /// and follows the null-means-absent rule.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember deathMethod1_;

    /// <summary>Field number for the "DeathLocation1" field.</summary>
    public const int DeathLocation1FieldNumber = 15;
    /// <summary>
    /// Zero is the default and is never written, so a stored location of 0 and an unset location
    /// read back the same.
    /// </summary>
    private int deathLocation1_;

    /// <summary>Field number for the "SerializableTeamId1" field.</summary>
    public const int SerializableTeamId1FieldNumber = 16;
    private string serializableTeamId1_ = string.Empty;

    /// <summary>Field number for the "IsForcedVisible1" field.</summary>
    public const int IsForcedVisible1FieldNumber = 17;
    private bool isForcedVisible1_;

    /// <summary>Field number for the "HeadPosition1" field.</summary>
    public const int HeadPosition1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass headPosition1_;

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 19;
    private string gUID1_ = string.Empty;

    /// <summary>Field number for the "StartingStructure1" field.</summary>
    public const int StartingStructure1FieldNumber = 20;
    /// <summary>
    /// Encoded as a fixed 4-byte value (wire type 5), unlike the int fields, which are varints.
    /// </summary>
    private float startingStructure1_;

    /// <summary>Field number for the "LastTargetedPhaseNumber1" field.</summary>
    public const int LastTargetedPhaseNumber1FieldNumber = 21;
    private int lastTargetedPhaseNumber1_;

    /// <summary>Field number for the "LastTargetedPhaseNumberByAttackerGUID1" field.</summary>
    public const int LastTargetedPhaseNumberByAttackerGUID1FieldNumber = 22;
    /// <summary>
    /// Each map entry is a small nested record: key tag 10 is field 1 with wire type 2 (a string),
    /// value tag 16 is field 2 with wire type 0 (a varint), and 178 is the outer tag, 22 &lt;&lt; 3
    /// | 2, that wraps every entry.
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_lastTargetedPhaseNumberByAttackerGUID1_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 178);
    /// <summary>
    /// Readonly and created up front, so the map is never null. Callers change its contents but
    /// cannot replace it.
    /// </summary>
    private readonly pbc::MapField<string, int> lastTargetedPhaseNumberByAttackerGUID1_ = new pbc::MapField<string, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone. Strings and value types are assigned directly, since strings
    /// are immutable. Sub-messages and the map are cloned, so changing the copy never reaches the
    /// source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingDataContract(BuildingDataContract other) : this() {
      buildingDefID1_ = other.buildingDefID1_;
      isObjectiveTarget1_ = other.isObjectiveTarget1_;
      isObjectiveActive1_ = other.isObjectiveActive1_;
      // The null test keeps an absent sub-message absent in the copy, instead of calling Clone on
      // null.
      SerializableProtectedLOSTargetPositions1 = other.serializableProtectedLOSTargetPositions1_ != null ? other.SerializableProtectedLOSTargetPositions1.Clone() : null;
      LinkedSpawnerGUIDS1 = other.linkedSpawnerGUIDS1_ != null ? other.LinkedSpawnerGUIDS1.Clone() : null;
      ObjectiveGUIDS1 = other.objectiveGUIDS1_ != null ? other.ObjectiveGUIDS1.Clone() : null;
      overrideBuildingName1_ = other.overrideBuildingName1_;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      CurrentPosition1 = other.currentPosition1_ != null ? other.CurrentPosition1.Clone() : null;
      CurrentRotation1 = other.currentRotation1_ != null ? other.CurrentRotation1.Clone() : null;
      serializableFlaggedForDeath1_ = other.serializableFlaggedForDeath1_;
      serializableHasHandledDeath1_ = other.serializableHasHandledDeath1_;
      DeathMethod1 = other.deathMethod1_ != null ? other.DeathMethod1.Clone() : null;
      deathLocation1_ = other.deathLocation1_;
      serializableTeamId1_ = other.serializableTeamId1_;
      isForcedVisible1_ = other.isForcedVisible1_;
      HeadPosition1 = other.headPosition1_ != null ? other.HeadPosition1.Clone() : null;
      gUID1_ = other.gUID1_;
      startingStructure1_ = other.startingStructure1_;
      lastTargetedPhaseNumber1_ = other.lastTargetedPhaseNumber1_;
      // Cloning the map gives the copy its own entries. Assigning the readonly field is allowed
      // here because this is a constructor.
      lastTargetedPhaseNumberByAttackerGUID1_ = other.lastTargetedPhaseNumberByAttackerGUID1_.Clone();
    }

    /// <summary>
    /// Shared parser for reading whole messages of this type from bytes or streams.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuildingDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the reflection registry's list of
      // message types. The position has to match the order in which that registry lists its types.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[591]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Returns a deep copy made by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuildingDataContract Clone() {
      return new BuildingDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuildingDefID1 {
      get { return buildingDefID1_; }
      set {
        // Null is rejected (ArgumentNullException) because serialization relies on strings never
        // being null. Use string.Empty to clear the field.
        buildingDefID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsObjectiveTarget1 {
      get { return isObjectiveTarget1_; }
      set {
        isObjectiveTarget1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsObjectiveActive1 {
      get { return isObjectiveActive1_; }
      set {
        isObjectiveActive1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializableProtectedLOSTargetPositions1 {
      get { return serializableProtectedLOSTargetPositions1_; }
      set {
        // Stores the reference as given, with no copy. Assigning null marks the field absent.
        serializableProtectedLOSTargetPositions1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray LinkedSpawnerGUIDS1 {
      get { return linkedSpawnerGUIDS1_; }
      set {
        linkedSpawnerGUIDS1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ObjectiveGUIDS1 {
      get { return objectiveGUIDS1_; }
      set {
        objectiveGUIDS1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OverrideBuildingName1 {
      get { return overrideBuildingName1_; }
      set {
        overrideBuildingName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass StatCollection1 {
      get { return statCollection1_; }
      set {
        statCollection1_ = value;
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
    public global::BattleTech.DataObjects.NestedClass CurrentPosition1 {
      get { return currentPosition1_; }
      set {
        currentPosition1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CurrentRotation1 {
      get { return currentRotation1_; }
      set {
        currentRotation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SerializableFlaggedForDeath1 {
      get { return serializableFlaggedForDeath1_; }
      set {
        serializableFlaggedForDeath1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SerializableHasHandledDeath1 {
      get { return serializableHasHandledDeath1_; }
      set {
        serializableHasHandledDeath1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DeathMethod1 {
      get { return deathMethod1_; }
      set {
        deathMethod1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DeathLocation1 {
      get { return deathLocation1_; }
      set {
        deathLocation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SerializableTeamId1 {
      get { return serializableTeamId1_; }
      set {
        serializableTeamId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsForcedVisible1 {
      get { return isForcedVisible1_; }
      set {
        isForcedVisible1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass HeadPosition1 {
      get { return headPosition1_; }
      set {
        headPosition1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float StartingStructure1 {
      get { return startingStructure1_; }
      set {
        startingStructure1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastTargetedPhaseNumber1 {
      get { return lastTargetedPhaseNumber1_; }
      set {
        lastTargetedPhaseNumber1_ = value;
      }
    }

    /// <summary>
    /// Read-only property: entries are added or removed on the returned map. There is no setter to
    /// replace it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, int> LastTargetedPhaseNumberByAttackerGUID1 {
      get { return lastTargetedPhaseNumberByAttackerGUID1_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a BuildingDataContract turns into null through the as cast, and the
      // typed overload returns false for it.
      return Equals(other as BuildingDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuildingDataContract other) {
      // Null never equals an instance. Checking the same reference first skips the field-by-field
      // walk.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference ends the comparison.
      if (BuildingDefID1 != other.BuildingDefID1) return false;
      if (IsObjectiveTarget1 != other.IsObjectiveTarget1) return false;
      if (IsObjectiveActive1 != other.IsObjectiveActive1) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, then
      // falls back to the sub-message's own Equals.
      if (!object.Equals(SerializableProtectedLOSTargetPositions1, other.SerializableProtectedLOSTargetPositions1)) return false;
      if (!object.Equals(LinkedSpawnerGUIDS1, other.LinkedSpawnerGUIDS1)) return false;
      if (!object.Equals(ObjectiveGUIDS1, other.ObjectiveGUIDS1)) return false;
      if (OverrideBuildingName1 != other.OverrideBuildingName1) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(CurrentPosition1, other.CurrentPosition1)) return false;
      if (!object.Equals(CurrentRotation1, other.CurrentRotation1)) return false;
      if (SerializableFlaggedForDeath1 != other.SerializableFlaggedForDeath1) return false;
      if (SerializableHasHandledDeath1 != other.SerializableHasHandledDeath1) return false;
      if (!object.Equals(DeathMethod1, other.DeathMethod1)) return false;
      if (DeathLocation1 != other.DeathLocation1) return false;
      if (SerializableTeamId1 != other.SerializableTeamId1) return false;
      if (IsForcedVisible1 != other.IsForcedVisible1) return false;
      if (!object.Equals(HeadPosition1, other.HeadPosition1)) return false;
      if (GUID1 != other.GUID1) return false;
      // The float is compared exactly, with no tolerance.
      if (StartingStructure1 != other.StartingStructure1) return false;
      if (LastTargetedPhaseNumber1 != other.LastTargetedPhaseNumber1) return false;
      // Map equality compares keys and values, so two maps with the same entries are equal
      // whatever order they were filled in.
      if (!LastTargetedPhaseNumberByAttackerGUID1.Equals(other.LastTargetedPhaseNumberByAttackerGUID1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that holds a non-default value. Default
      // fields add nothing, which matches Equals treating default values as equal.
      int hash = 1;
      // An empty string is skipped. For example, BuildingDefID1 set to "" and left unset give the
      // same hash.
      if (BuildingDefID1.Length != 0) hash ^= BuildingDefID1.GetHashCode();
      if (IsObjectiveTarget1 != false) hash ^= IsObjectiveTarget1.GetHashCode();
      if (IsObjectiveActive1 != false) hash ^= IsObjectiveActive1.GetHashCode();
      if (serializableProtectedLOSTargetPositions1_ != null) hash ^= SerializableProtectedLOSTargetPositions1.GetHashCode();
      if (linkedSpawnerGUIDS1_ != null) hash ^= LinkedSpawnerGUIDS1.GetHashCode();
      if (objectiveGUIDS1_ != null) hash ^= ObjectiveGUIDS1.GetHashCode();
      if (OverrideBuildingName1.Length != 0) hash ^= OverrideBuildingName1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (currentPosition1_ != null) hash ^= CurrentPosition1.GetHashCode();
      if (currentRotation1_ != null) hash ^= CurrentRotation1.GetHashCode();
      if (SerializableFlaggedForDeath1 != false) hash ^= SerializableFlaggedForDeath1.GetHashCode();
      if (SerializableHasHandledDeath1 != false) hash ^= SerializableHasHandledDeath1.GetHashCode();
      if (deathMethod1_ != null) hash ^= DeathMethod1.GetHashCode();
      if (DeathLocation1 != 0) hash ^= DeathLocation1.GetHashCode();
      if (SerializableTeamId1.Length != 0) hash ^= SerializableTeamId1.GetHashCode();
      if (IsForcedVisible1 != false) hash ^= IsForcedVisible1.GetHashCode();
      if (headPosition1_ != null) hash ^= HeadPosition1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (StartingStructure1 != 0F) hash ^= StartingStructure1.GetHashCode();
      if (LastTargetedPhaseNumber1 != 0) hash ^= LastTargetedPhaseNumber1.GetHashCode();
      // The map's hash is always mixed in, even when the map is empty.
      hash ^= LastTargetedPhaseNumberByAttackerGUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON text of the message through the protobuf JSON formatter, for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it differs from its default, preceded by its tag, which is
      // the field number shifted left 3 bits and ORed with the wire type. Fields are written in
      // field-number order.
      if (BuildingDefID1.Length != 0) {
        // Tag 10 is field 1 << 3 | 2, a length-delimited string.
        output.WriteRawTag(10);
        output.WriteString(BuildingDefID1);
      }
      if (IsObjectiveTarget1 != false) {
        // Tag 16 is field 2 << 3 | 0, a varint. The bool then takes one byte.
        output.WriteRawTag(16);
        output.WriteBool(IsObjectiveTarget1);
      }
      if (IsObjectiveActive1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsObjectiveActive1);
      }
      if (serializableProtectedLOSTargetPositions1_ != null) {
        // Tag 34 is field 4 << 3 | 2. WriteMessage puts the sub-message's length before its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(SerializableProtectedLOSTargetPositions1);
      }
      if (linkedSpawnerGUIDS1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(LinkedSpawnerGUIDS1);
      }
      if (objectiveGUIDS1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ObjectiveGUIDS1);
      }
      if (OverrideBuildingName1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(OverrideBuildingName1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(StatCollection1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(EncounterTags1);
      }
      if (currentPosition1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(CurrentRotation1);
      }
      if (SerializableFlaggedForDeath1 != false) {
        // Tag 96 is field 12 << 3 | 0.
        output.WriteRawTag(96);
        output.WriteBool(SerializableFlaggedForDeath1);
      }
      if (SerializableHasHandledDeath1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SerializableHasHandledDeath1);
      }
      if (deathMethod1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(DeathMethod1);
      }
      if (DeathLocation1 != 0) {
        // Tag 120 is field 15 << 3 | 0. Int32 is written as a varint, so a negative value takes
        // ten bytes.
        output.WriteRawTag(120);
        output.WriteInt32(DeathLocation1);
      }
      if (SerializableTeamId1.Length != 0) {
        // Field 16 gives 16 << 3 | 2 = 130, which is above 127, so its varint needs two bytes: 130
        // and 1 (0x82 0x01).
        output.WriteRawTag(130, 1);
        output.WriteString(SerializableTeamId1);
      }
      if (IsForcedVisible1 != false) {
        output.WriteRawTag(136, 1);
        output.WriteBool(IsForcedVisible1);
      }
      if (headPosition1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(HeadPosition1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(GUID1);
      }
      if (StartingStructure1 != 0F) {
        // Tag 165 is field 20 << 3 | 5, a fixed 32-bit float.
        output.WriteRawTag(165, 1);
        output.WriteFloat(StartingStructure1);
      }
      if (LastTargetedPhaseNumber1 != 0) {
        // Tag 168 is field 21 << 3 | 0, again two varint bytes.
        output.WriteRawTag(168, 1);
        output.WriteInt32(LastTargetedPhaseNumber1);
      }
      // Writes each map entry as its own record under tag 178, using the shared codec. An empty
      // map writes nothing.
      lastTargetedPhaseNumberByAttackerGUID1_.WriteTo(output, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds tag bytes plus payload bytes for the same fields WriteTo writes, under the same
      // default checks, so the total matches what WriteTo emits.
      int size = 0;
      if (BuildingDefID1.Length != 0) {
        // One byte for tag 10, plus the string's length prefix and its UTF-8 bytes as counted by
        // ComputeStringSize.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildingDefID1);
      }
      if (IsObjectiveTarget1 != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (IsObjectiveActive1 != false) {
        size += 1 + 1;
      }
      if (serializableProtectedLOSTargetPositions1_ != null) {
        // ComputeMessageSize counts the length prefix as well as the sub-message's own
        // CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializableProtectedLOSTargetPositions1);
      }
      if (linkedSpawnerGUIDS1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LinkedSpawnerGUIDS1);
      }
      if (objectiveGUIDS1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveGUIDS1);
      }
      if (OverrideBuildingName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OverrideBuildingName1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (currentPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentPosition1);
      }
      if (currentRotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentRotation1);
      }
      if (SerializableFlaggedForDeath1 != false) {
        size += 1 + 1;
      }
      if (SerializableHasHandledDeath1 != false) {
        size += 1 + 1;
      }
      if (deathMethod1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeathMethod1);
      }
      if (DeathLocation1 != 0) {
        // One tag byte plus the varint size of the int. For example, 5 takes one byte, 300 takes
        // two, and any negative value takes ten.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DeathLocation1);
      }
      if (SerializableTeamId1.Length != 0) {
        // Fields 16 and up have tags of 128 or more, so their tags cost two bytes instead of one.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SerializableTeamId1);
      }
      if (IsForcedVisible1 != false) {
        size += 2 + 1;
      }
      if (headPosition1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(HeadPosition1);
      }
      if (GUID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (StartingStructure1 != 0F) {
        // A two-byte tag plus four fixed bytes for the float, whatever its value.
        size += 2 + 4;
      }
      if (LastTargetedPhaseNumber1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LastTargetedPhaseNumber1);
      }
      // The map counts each entry's tag, length prefix, key and value through the same codec
      // WriteTo uses.
      size += lastTargetedPhaseNumberByAttackerGUID1_.CalculateSize(_map_lastTargetedPhaseNumberByAttackerGUID1_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuildingDataContract other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Scalars and strings are copied only when the source holds a non-default value, so a merge
      // can never reset a field back to empty, false or 0.
      if (other.BuildingDefID1.Length != 0) {
        BuildingDefID1 = other.BuildingDefID1;
      }
      if (other.IsObjectiveTarget1 != false) {
        IsObjectiveTarget1 = other.IsObjectiveTarget1;
      }
      if (other.IsObjectiveActive1 != false) {
        IsObjectiveActive1 = other.IsObjectiveActive1;
      }
      if (other.serializableProtectedLOSTargetPositions1_ != null) {
        // An absent local sub-message is created empty first, so the source's content is merged
        // into it instead of the source instance being shared.
        if (serializableProtectedLOSTargetPositions1_ == null) {
          serializableProtectedLOSTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        // Merges field by field into the existing sub-message instead of replacing it, following
        // the sub-message's own merge rules.
        SerializableProtectedLOSTargetPositions1.MergeFrom(other.SerializableProtectedLOSTargetPositions1);
      }
      if (other.linkedSpawnerGUIDS1_ != null) {
        if (linkedSpawnerGUIDS1_ == null) {
          linkedSpawnerGUIDS1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        LinkedSpawnerGUIDS1.MergeFrom(other.LinkedSpawnerGUIDS1);
      }
      if (other.objectiveGUIDS1_ != null) {
        if (objectiveGUIDS1_ == null) {
          objectiveGUIDS1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ObjectiveGUIDS1.MergeFrom(other.ObjectiveGUIDS1);
      }
      if (other.OverrideBuildingName1.Length != 0) {
        OverrideBuildingName1 = other.OverrideBuildingName1;
      }
      if (other.statCollection1_ != null) {
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.currentPosition1_ != null) {
        if (currentPosition1_ == null) {
          currentPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CurrentPosition1.MergeFrom(other.CurrentPosition1);
      }
      if (other.currentRotation1_ != null) {
        if (currentRotation1_ == null) {
          currentRotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CurrentRotation1.MergeFrom(other.CurrentRotation1);
      }
      if (other.SerializableFlaggedForDeath1 != false) {
        SerializableFlaggedForDeath1 = other.SerializableFlaggedForDeath1;
      }
      if (other.SerializableHasHandledDeath1 != false) {
        SerializableHasHandledDeath1 = other.SerializableHasHandledDeath1;
      }
      if (other.deathMethod1_ != null) {
        if (deathMethod1_ == null) {
          deathMethod1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        // DeathMethod1 follows the same create-then-merge steps as the other sub-messages.
        DeathMethod1.MergeFrom(other.DeathMethod1);
      }
      if (other.DeathLocation1 != 0) {
        DeathLocation1 = other.DeathLocation1;
      }
      if (other.SerializableTeamId1.Length != 0) {
        SerializableTeamId1 = other.SerializableTeamId1;
      }
      if (other.IsForcedVisible1 != false) {
        IsForcedVisible1 = other.IsForcedVisible1;
      }
      if (other.headPosition1_ != null) {
        if (headPosition1_ == null) {
          headPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        HeadPosition1.MergeFrom(other.HeadPosition1);
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.StartingStructure1 != 0F) {
        // Exact comparison with 0F: only a value other than zero is copied.
        StartingStructure1 = other.StartingStructure1;
      }
      if (other.LastTargetedPhaseNumber1 != 0) {
        LastTargetedPhaseNumber1 = other.LastTargetedPhaseNumber1;
      }
      // Copies every entry of the source map into this map.
      lastTargetedPhaseNumberByAttackerGUID1_.Add(other.lastTargetedPhaseNumberByAttackerGUID1_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each case matches the
      // whole decoded tag, so field number and wire type are checked together.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags that no case handles, whether from other field numbers or from a known field
            // with an unexpected wire type, are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // When a field appears more than once in the input, the last value read wins.
            BuildingDefID1 = input.ReadString();
            break;
          }
          case 16: {
            IsObjectiveTarget1 = input.ReadBool();
            break;
          }
          case 24: {
            IsObjectiveActive1 = input.ReadBool();
            break;
          }
          case 34: {
            // An existing sub-message is read into, not replaced, so repeated occurrences of the
            // field merge into one instance, as MergeFrom(message) does.
            if (serializableProtectedLOSTargetPositions1_ == null) {
              serializableProtectedLOSTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializableProtectedLOSTargetPositions1_);
            break;
          }
          case 42: {
            if (linkedSpawnerGUIDS1_ == null) {
              linkedSpawnerGUIDS1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(linkedSpawnerGUIDS1_);
            break;
          }
          case 50: {
            if (objectiveGUIDS1_ == null) {
              objectiveGUIDS1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(objectiveGUIDS1_);
            break;
          }
          case 58: {
            OverrideBuildingName1 = input.ReadString();
            break;
          }
          case 66: {
            if (statCollection1_ == null) {
              statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(statCollection1_);
            break;
          }
          case 74: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 82: {
            if (currentPosition1_ == null) {
              currentPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentPosition1_);
            break;
          }
          case 90: {
            if (currentRotation1_ == null) {
              currentRotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(currentRotation1_);
            break;
          }
          case 96: {
            SerializableFlaggedForDeath1 = input.ReadBool();
            break;
          }
          case 104: {
            SerializableHasHandledDeath1 = input.ReadBool();
            break;
          }
          case 114: {
            if (deathMethod1_ == null) {
              deathMethod1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(deathMethod1_);
            break;
          }
          case 120: {
            DeathLocation1 = input.ReadInt32();
            break;
          }
          // Matches the decoded varint 130, which arrived as the two bytes 130 and 1 that WriteTo
          // emitted.
          case 130: {
            SerializableTeamId1 = input.ReadString();
            break;
          }
          case 136: {
            IsForcedVisible1 = input.ReadBool();
            break;
          }
          case 146: {
            if (headPosition1_ == null) {
              headPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(headPosition1_);
            break;
          }
          case 154: {
            GUID1 = input.ReadString();
            break;
          }
          case 165: {
            // Reads the four fixed bytes that tag 165 announces.
            StartingStructure1 = input.ReadFloat();
            break;
          }
          case 168: {
            // A negative value arrives as a ten-byte varint and is read back through ReadInt32.
            LastTargetedPhaseNumber1 = input.ReadInt32();
            break;
          }
          case 178: {
            // Each tag-178 record holds one entry. AddEntriesFrom reads the entry's key and value
            // with the codec and adds them to the map.
            lastTargetedPhaseNumberByAttackerGUID1_.AddEntriesFrom(input, _map_lastTargetedPhaseNumberByAttackerGUID1_codec);
            break;
          }
        }
      }
    }

  }

}
