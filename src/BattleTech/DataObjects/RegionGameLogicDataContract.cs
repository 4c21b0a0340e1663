/*
 * Defines a protocol buffers message with 24 numbered fields (two strings, eleven nested messages,
 * three floats, seven booleans and one byte string) plus the code to copy, compare, hash, size,
 * write and read it. Writing goes through CalculateSize and WriteTo, which must agree field by
 * field, because the library uses the computed sizes for buffer lengths and length prefixes before
 * WriteTo emits the bytes. Reading goes through the static Parser, which builds an empty instance
 * and feeds the stream to MergeFrom(CodedInputStream). Scalars at their default (empty string, 0,
 * false, empty bytes) and null nested messages count as absent, so they are not written, hashed or
 * merged in.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

#region Messages
/// <summary>
/// RegionGameLogicDataContract
/// </summary>
public sealed class RegionGameLogicDataContract : pb::IMessage<RegionGameLogicDataContract> {
  /// <summary>
  /// One shared parser for the type; its factory creates a blank instance that the parser then
  /// fills through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<RegionGameLogicDataContract> _parser = new pb::MessageParser<RegionGameLogicDataContract>(() => new RegionGameLogicDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegionGameLogicDataContract() {
  }

  /// <summary>
  /// Copy constructor used by Clone. Each nested message is cloned so the copy can be changed
  /// without touching the source. Strings and ByteString values are immutable, so sharing the
  /// reference is enough.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegionGameLogicDataContract(RegionGameLogicDataContract other) : this() {
    encounterObjectGuid1_ = other.encounterObjectGuid1_;
    // A null nested field stays null in the copy, so the absence of the field is kept and not
    // turned into an empty message.
    EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
    RegionPointList1 = other.regionPointList1_ != null ? other.RegionPointList1.Clone() : null;
    bottom1_ = other.bottom1_;
    top1_ = other.top1_;
    Position1 = other.position1_ != null ? other.Position1.Clone() : null;
    LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
    Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
    encounterObjectName1_ = other.encounterObjectName1_;
    RegionVersion1 = other.regionVersion1_ != null ? other.RegionVersion1.Clone() : null;
    radius1_ = other.radius1_;
    RegionDisplayType1 = other.regionDisplayType1_ != null ? other.RegionDisplayType1.Clone() : null;
    BuildingGuidsInRegion1 = other.buildingGuidsInRegion1_ != null ? other.BuildingGuidsInRegion1.Clone() : null;
    ObjectiveRefList1 = other.objectiveRefList1_ != null ? other.ObjectiveRefList1.Clone() : null;
    DrawRegionDisplayType1 = other.drawRegionDisplayType1_ != null ? other.DrawRegionDisplayType1.Clone() : null;
    alwaysShowRegionWhenActive1_ = other.alwaysShowRegionWhenActive1_;
    machineBytes1_ = other.machineBytes1_;
    MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
    subscribedToSignals1_ = other.subscribedToSignals1_;
    subscribedToMessages1_ = other.subscribedToMessages1_;
    appliedTerrainMask1_ = other.appliedTerrainMask1_;
    active1_ = other.active1_;
    savedMessageMemory1_ = other.savedMessageMemory1_;
    builtItemRegistry1_ = other.builtItemRegistry1_;
  }

  /// <summary>
  /// Entry point for reading this message from bytes or streams, for example
  /// Parser.ParseFrom(data).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RegionGameLogicDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is taken by position from the file-level message list, so this index is only
    // correct while this message keeps position 126 in that list.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[126]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Deep copy through the copy constructor; the result equals this instance under Equals but
  /// shares no mutable nested message.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RegionGameLogicDataContract Clone() {
    return new RegionGameLogicDataContract(this);
  }

  /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
  public const int EncounterObjectGuid1FieldNumber = 1;
  /// <summary>
  /// Starts as the empty string, never null, so Length checks in the serialization code need no
  /// null test.
  /// </summary>
  private string encounterObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string EncounterObjectGuid1 {
    get { return encounterObjectGuid1_; }
    set {
      // Null is rejected with an ArgumentNullException; clear the field by assigning an empty
      // string, which then counts as absent.
      encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "EncounterTags1" field.</summary>
  public const int EncounterTags1FieldNumber = 2;
  /// <summary>
  /// Nested message fields default to null, which means absent. Unlike the string setters, these
  /// setters accept null, and WriteTo, CalculateSize and GetHashCode skip a null field.
  /// </summary>
  private global::BattleTech.DataObjects.NestedClass encounterTags1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
    get { return encounterTags1_; }
    set {
      encounterTags1_ = value;
    }
  }

  /// <summary>Field number for the "RegionPointList1" field.</summary>
  public const int RegionPointList1FieldNumber = 3;
  private global::BattleTech.DataObjects.FlattenedArray regionPointList1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray RegionPointList1 {
    get { return regionPointList1_; }
    set {
      regionPointList1_ = value;
    }
  }

  /// <summary>Field number for the "Bottom1" field.</summary>
  public const int Bottom1FieldNumber = 4;
  /// <summary>
  /// Float fields are absent only when exactly 0; any other value, including -0 or NaN, takes the
  /// non-zero branch in the serialization methods.
  /// </summary>
  private float bottom1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Bottom1 {
    get { return bottom1_; }
    set {
      bottom1_ = value;
    }
  }

  /// <summary>Field number for the "Top1" field.</summary>
  public const int Top1FieldNumber = 5;
  private float top1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Top1 {
    get { return top1_; }
    set {
      top1_ = value;
    }
  }

  /// <summary>Field number for the "Position1" field.</summary>
  public const int Position1FieldNumber = 6;
  private global::BattleTech.DataObjects.NestedClass position1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass Position1 {
    get { return position1_; }
    set {
      position1_ = value;
    }
  }

  /// <summary>Field number for the "LocalPosition1" field.</summary>
  public const int LocalPosition1FieldNumber = 7;
  private global::BattleTech.DataObjects.NestedClass localPosition1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
    get { return localPosition1_; }
    set {
      localPosition1_ = value;
    }
  }

  /// <summary>Field number for the "Rotation1" field.</summary>
  public const int Rotation1FieldNumber = 8;
  private global::BattleTech.DataObjects.NestedClass rotation1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass Rotation1 {
    get { return rotation1_; }
    set {
      rotation1_ = value;
    }
  }

  /// <summary>Field number for the "EncounterObjectName1" field.</summary>
  public const int EncounterObjectName1FieldNumber = 9;
  private string encounterObjectName1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string EncounterObjectName1 {
    get { return encounterObjectName1_; }
    set {
      encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "RegionVersion1" field.</summary>
  public const int RegionVersion1FieldNumber = 10;
  private global::BattleTech.DataObjects.EnumMember regionVersion1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.EnumMember RegionVersion1 {
    get { return regionVersion1_; }
    set {
      regionVersion1_ = value;
    }
  }

  /// <summary>Field number for the "Radius1" field.</summary>
  public const int Radius1FieldNumber = 11;
  private float radius1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Radius1 {
    get { return radius1_; }
    set {
      radius1_ = value;
    }
  }

  /// <summary>Field number for the "RegionDisplayType1" field.</summary>
  public const int RegionDisplayType1FieldNumber = 12;
  private global::BattleTech.DataObjects.EnumMember regionDisplayType1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.EnumMember RegionDisplayType1 {
    get { return regionDisplayType1_; }
    set {
      regionDisplayType1_ = value;
    }
  }

  /// <summary>Field number for the "BuildingGuidsInRegion1" field.</summary>
  public const int BuildingGuidsInRegion1FieldNumber = 13;
  private global::BattleTech.DataObjects.FlattenedArray buildingGuidsInRegion1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray BuildingGuidsInRegion1 {
    get { return buildingGuidsInRegion1_; }
    set {
      buildingGuidsInRegion1_ = value;
    }
  }

  /// <summary>Field number for the "ObjectiveRefList1" field.</summary>
  public const int ObjectiveRefList1FieldNumber = 14;
  private global::BattleTech.DataObjects.FlattenedArray objectiveRefList1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.FlattenedArray ObjectiveRefList1 {
    get { return objectiveRefList1_; }
    set {
      objectiveRefList1_ = value;
    }
  }

  /// <summary>Field number for the "DrawRegionDisplayType1" field.</summary>
  public const int DrawRegionDisplayType1FieldNumber = 15;
  private global::BattleTech.DataObjects.EnumMember drawRegionDisplayType1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.EnumMember DrawRegionDisplayType1 {
    get { return drawRegionDisplayType1_; }
    set {
      drawRegionDisplayType1_ = value;
    }
  }

  /// <summary>Field number for the "AlwaysShowRegionWhenActive1" field.</summary>
  public const int AlwaysShowRegionWhenActive1FieldNumber = 16;
  /// <summary>
  /// Fields numbered 16 and above need a two-byte tag, which is why the booleans from here on cost
  /// 3 bytes each in CalculateSize instead of 2.
  /// </summary>
  private bool alwaysShowRegionWhenActive1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool AlwaysShowRegionWhenActive1 {
    get { return alwaysShowRegionWhenActive1_; }
    set {
      alwaysShowRegionWhenActive1_ = value;
    }
  }

  /// <summary>Field number for the "MachineBytes1" field.</summary>
  public const int MachineBytes1FieldNumber = 17;
  /// <summary>
  /// Starts as ByteString.Empty, never null; the setter rejects null in the same way as the string
  /// setters.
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
  public const int MessageMemory1FieldNumber = 18;
  private global::BattleTech.DataObjects.NestedClass messageMemory1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
    get { return messageMemory1_; }
    set {
      messageMemory1_ = value;
    }
  }

  /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
  public const int SubscribedToSignals1FieldNumber = 19;
  private bool subscribedToSignals1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool SubscribedToSignals1 {
    get { return subscribedToSignals1_; }
    set {
      subscribedToSignals1_ = value;
    }
  }

  /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
  public const int SubscribedToMessages1FieldNumber = 20;
  private bool subscribedToMessages1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool SubscribedToMessages1 {
    get { return subscribedToMessages1_; }
    set {
      subscribedToMessages1_ = value;
    }
  }

  /// <summary>Field number for the "AppliedTerrainMask1" field.</summary>
  public const int AppliedTerrainMask1FieldNumber = 21;
  private bool appliedTerrainMask1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool AppliedTerrainMask1 {
    get { return appliedTerrainMask1_; }
    set {
      appliedTerrainMask1_ = value;
    }
  }

  /// <summary>Field number for the "Active1" field.</summary>
  public const int Active1FieldNumber = 22;
  private bool active1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Active1 {
    get { return active1_; }
    set {
      active1_ = value;
    }
  }

  /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
  public const int SavedMessageMemory1FieldNumber = 23;
  private bool savedMessageMemory1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool SavedMessageMemory1 {
    get { return savedMessageMemory1_; }
    set {
      savedMessageMemory1_ = value;
    }
  }

  /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
  public const int BuiltItemRegistry1FieldNumber = 24;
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
    // A cast that fails yields null, so comparing with an object of another type returns false
    // through the null check of the typed overload.
    return Equals(other as RegionGameLogicDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(RegionGameLogicDataContract other) {
    // Null is never equal. The same-reference shortcut then skips the field-by-field walk.
    if (object.ReferenceEquals(other, null)) {
      return false;
    }
    if (object.ReferenceEquals(other, this)) {
      return true;
    }
    // String inequality compares contents, so two distinct but identical string instances count as
    // equal.
    if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
    // object.Equals treats two null fields as equal and calls the nested message's own Equals
    // otherwise, so a null field and an empty nested message are not equal.
    if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
    if (!object.Equals(RegionPointList1, other.RegionPointList1)) return false;
    // Floats are compared with plain inequality, so 0 and -0 compare equal here.
    if (Bottom1 != other.Bottom1) return false;
    if (Top1 != other.Top1) return false;
    if (!object.Equals(Position1, other.Position1)) return false;
    if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
    if (!object.Equals(Rotation1, other.Rotation1)) return false;
    if (EncounterObjectName1 != other.EncounterObjectName1) return false;
    if (!object.Equals(RegionVersion1, other.RegionVersion1)) return false;
    if (Radius1 != other.Radius1) return false;
    if (!object.Equals(RegionDisplayType1, other.RegionDisplayType1)) return false;
    if (!object.Equals(BuildingGuidsInRegion1, other.BuildingGuidsInRegion1)) return false;
    if (!object.Equals(ObjectiveRefList1, other.ObjectiveRefList1)) return false;
    if (!object.Equals(DrawRegionDisplayType1, other.DrawRegionDisplayType1)) return false;
    if (AlwaysShowRegionWhenActive1 != other.AlwaysShowRegionWhenActive1) return false;
    // ByteString overloads the inequality operator to compare contents, not references.
    if (MachineBytes1 != other.MachineBytes1) return false;
    if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
    if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
    if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
    if (AppliedTerrainMask1 != other.AppliedTerrainMask1) return false;
    if (Active1 != other.Active1) return false;
    if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
    if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is not at its default. Equal messages
    // therefore get equal hashes, since Equals also requires every field to match.
    int hash = 1;
    if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
    if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
    if (regionPointList1_ != null) hash ^= RegionPointList1.GetHashCode();
    // A float at 0 adds nothing to the hash, in the same way that WriteTo leaves it out.
    if (Bottom1 != 0F) hash ^= Bottom1.GetHashCode();
    if (Top1 != 0F) hash ^= Top1.GetHashCode();
    if (position1_ != null) hash ^= Position1.GetHashCode();
    if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
    if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
    if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
    if (regionVersion1_ != null) hash ^= RegionVersion1.GetHashCode();
    if (Radius1 != 0F) hash ^= Radius1.GetHashCode();
    if (regionDisplayType1_ != null) hash ^= RegionDisplayType1.GetHashCode();
    if (buildingGuidsInRegion1_ != null) hash ^= BuildingGuidsInRegion1.GetHashCode();
    if (objectiveRefList1_ != null) hash ^= ObjectiveRefList1.GetHashCode();
    if (drawRegionDisplayType1_ != null) hash ^= DrawRegionDisplayType1.GetHashCode();
    if (AlwaysShowRegionWhenActive1 != false) hash ^= AlwaysShowRegionWhenActive1.GetHashCode();
    if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
    if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
    if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
    if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
    if (AppliedTerrainMask1 != false) hash ^= AppliedTerrainMask1.GetHashCode();
    if (Active1 != false) hash ^= Active1.GetHashCode();
    if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
    if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering of the fields for logs and debugging; it is not meant for
    // round-trip storage.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each present field in ascending field number as a tag followed by its value. Each tag
  /// is (field number &lt;&lt; 3) | wire type, for example field 1 as length-delimited is
  /// 1&lt;&lt;3|2 = 10. The sizes that CalculateSize reports for these same writes must match
  /// exactly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (EncounterObjectGuid1.Length != 0) {
      // Tag 10 is field 1 with wire type 2, followed by a length prefix and the UTF-8 bytes of the
      // string.
      output.WriteRawTag(10);
      output.WriteString(EncounterObjectGuid1);
    }
    if (encounterTags1_ != null) {
      output.WriteRawTag(18);
      // WriteMessage writes the nested message's length, then its bytes, so the nested message's
      // CalculateSize must be correct for the outer stream to stay readable.
      output.WriteMessage(EncounterTags1);
    }
    if (regionPointList1_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(RegionPointList1);
    }
    if (Bottom1 != 0F) {
      // Tag 37 is field 4 with wire type 5, a fixed four-byte value; 4<<3|5 = 37.
      output.WriteRawTag(37);
      output.WriteFloat(Bottom1);
    }
    if (Top1 != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(Top1);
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
    if (regionVersion1_ != null) {
      output.WriteRawTag(82);
      output.WriteMessage(RegionVersion1);
    }
    if (Radius1 != 0F) {
      output.WriteRawTag(93);
      output.WriteFloat(Radius1);
    }
    if (regionDisplayType1_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(RegionDisplayType1);
    }
    if (buildingGuidsInRegion1_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(BuildingGuidsInRegion1);
    }
    if (objectiveRefList1_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(ObjectiveRefList1);
    }
    if (drawRegionDisplayType1_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(DrawRegionDisplayType1);
    }
    if (AlwaysShowRegionWhenActive1 != false) {
      // Field 16 as a varint gives tag 16<<3|0 = 128, which does not fit in one varint byte and is
      // written as the two bytes 128, 1.
      output.WriteRawTag(128, 1);
      output.WriteBool(AlwaysShowRegionWhenActive1);
    }
    if (MachineBytes1.Length != 0) {
      // Field 17 length-delimited is 17<<3|2 = 138, also written as two varint bytes followed by
      // the length and the raw bytes.
      output.WriteRawTag(138, 1);
      output.WriteBytes(MachineBytes1);
    }
    if (messageMemory1_ != null) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(MessageMemory1);
    }
    if (SubscribedToSignals1 != false) {
      output.WriteRawTag(152, 1);
      output.WriteBool(SubscribedToSignals1);
    }
    if (SubscribedToMessages1 != false) {
      output.WriteRawTag(160, 1);
      output.WriteBool(SubscribedToMessages1);
    }
    if (AppliedTerrainMask1 != false) {
      output.WriteRawTag(168, 1);
      output.WriteBool(AppliedTerrainMask1);
    }
    if (Active1 != false) {
      output.WriteRawTag(176, 1);
      output.WriteBool(Active1);
    }
    if (SavedMessageMemory1 != false) {
      output.WriteRawTag(184, 1);
      output.WriteBool(SavedMessageMemory1);
    }
    if (BuiltItemRegistry1 != false) {
      output.WriteRawTag(192, 1);
      output.WriteBool(BuiltItemRegistry1);
    }
  }

  /// <summary>
  /// Returns the exact byte count WriteTo will produce for the same field values, counting tag
  /// bytes, length prefixes and payloads. An all-default message yields 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (EncounterObjectGuid1.Length != 0) {
      // One tag byte plus the length prefix and text, for example "abc" gives 1 + (1 + 3) = 5
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
    }
    if (encounterTags1_ != null) {
      // ComputeMessageSize includes the nested message's length prefix, so only the single tag
      // byte is added here.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
    }
    if (regionPointList1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegionPointList1);
    }
    if (Bottom1 != 0F) {
      // One tag byte plus four bytes for the fixed-width float, so each non-zero float costs
      // exactly 5 bytes.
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
    if (regionVersion1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegionVersion1);
    }
    if (Radius1 != 0F) {
      size += 1 + 4;
    }
    if (regionDisplayType1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegionDisplayType1);
    }
    if (buildingGuidsInRegion1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuildingGuidsInRegion1);
    }
    if (objectiveRefList1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ObjectiveRefList1);
    }
    if (drawRegionDisplayType1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(DrawRegionDisplayType1);
    }
    if (AlwaysShowRegionWhenActive1 != false) {
      // Two tag bytes (as for field 16 in WriteTo) plus one byte for the boolean value, 3 bytes in
      // all.
      size += 2 + 1;
    }
    if (MachineBytes1.Length != 0) {
      // Two tag bytes plus ComputeBytesSize, which counts the length prefix and the payload.
      size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
    }
    if (messageMemory1_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
    }
    if (SubscribedToSignals1 != false) {
      size += 2 + 1;
    }
    if (SubscribedToMessages1 != false) {
      size += 2 + 1;
    }
    if (AppliedTerrainMask1 != false) {
      size += 2 + 1;
    }
    if (Active1 != false) {
      size += 2 + 1;
    }
    if (SavedMessageMemory1 != false) {
      size += 2 + 1;
    }
    if (BuiltItemRegistry1 != false) {
      size += 2 + 1;
    }
    return size;
  }

  /// <summary>
  /// Overlays the other message onto this one. Present scalars overwrite, and present nested
  /// messages are merged recursively instead of replaced. A null argument leaves this instance
  /// unchanged.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(RegionGameLogicDataContract other) {
    if (other == null) {
      return;
    }
    // Only non-default values are copied, so a merge can never reset a field back to empty, 0 or
    // false; to clear a field, set it directly.
    if (other.EncounterObjectGuid1.Length != 0) {
      EncounterObjectGuid1 = other.EncounterObjectGuid1;
    }
    if (other.encounterTags1_ != null) {
      // An empty nested message is created first so the other message's fields merge into it. The
      // result is a separate object, not a shared reference to the other message's nested message.
      if (encounterTags1_ == null) {
        encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      // Nested merge follows the same rules one level down, so fields already set in this nested
      // message survive unless the other message's nested message has a non-default value for
      // them.
      EncounterTags1.MergeFrom(other.EncounterTags1);
    }
    if (other.regionPointList1_ != null) {
      if (regionPointList1_ == null) {
        regionPointList1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      RegionPointList1.MergeFrom(other.RegionPointList1);
    }
    if (other.Bottom1 != 0F) {
      Bottom1 = other.Bottom1;
    }
    if (other.Top1 != 0F) {
      Top1 = other.Top1;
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
    if (other.regionVersion1_ != null) {
      if (regionVersion1_ == null) {
        regionVersion1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      RegionVersion1.MergeFrom(other.RegionVersion1);
    }
    if (other.Radius1 != 0F) {
      Radius1 = other.Radius1;
    }
    if (other.regionDisplayType1_ != null) {
      if (regionDisplayType1_ == null) {
        regionDisplayType1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      RegionDisplayType1.MergeFrom(other.RegionDisplayType1);
    }
    if (other.buildingGuidsInRegion1_ != null) {
      if (buildingGuidsInRegion1_ == null) {
        buildingGuidsInRegion1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      BuildingGuidsInRegion1.MergeFrom(other.BuildingGuidsInRegion1);
    }
    if (other.objectiveRefList1_ != null) {
      if (objectiveRefList1_ == null) {
        objectiveRefList1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ObjectiveRefList1.MergeFrom(other.ObjectiveRefList1);
    }
    if (other.drawRegionDisplayType1_ != null) {
      if (drawRegionDisplayType1_ == null) {
        drawRegionDisplayType1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      DrawRegionDisplayType1.MergeFrom(other.DrawRegionDisplayType1);
    }
    if (other.AlwaysShowRegionWhenActive1 != false) {
      // For booleans this only ever writes true, since the guard skips false.
      AlwaysShowRegionWhenActive1 = other.AlwaysShowRegionWhenActive1;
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
    if (other.AppliedTerrainMask1 != false) {
      AppliedTerrainMask1 = other.AppliedTerrainMask1;
    }
    if (other.Active1 != false) {
      Active1 = other.Active1;
    }
    if (other.SavedMessageMemory1 != false) {
      SavedMessageMemory1 = other.SavedMessageMemory1;
    }
    if (other.BuiltItemRegistry1 != false) {
      BuiltItemRegistry1 = other.BuiltItemRegistry1;
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
  /// length-limited nested message. Fields can arrive in any order and more than once: a repeated
  /// scalar keeps the last value, and a repeated nested message merges into the instance already
  /// held.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Each case matches the full tag, field number and wire type together, so a known field number
    // sent with another wire type falls to the default branch and is skipped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped and not kept, so writing this message again drops them.
          input.SkipLastField();
          break;
        case 10: {
          // Assigning through the property routes the value through the null check; ReadString
          // returns the empty string for an empty field, not null.
          EncounterObjectGuid1 = input.ReadString();
          break;
        }
        case 18: {
          // Reuses an existing nested message if one is already set, which is how a field seen
          // twice in the stream is merged rather than replaced.
          if (encounterTags1_ == null) {
            encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          // ReadMessage reads the length prefix, limits the stream to that many bytes and fills
          // the nested message from them.
          input.ReadMessage(encounterTags1_);
          break;
        }
        case 26: {
          if (regionPointList1_ == null) {
            regionPointList1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(regionPointList1_);
          break;
        }
        case 37: {
          // Reads four little-endian bytes as the float; tag 37 guarantees the fixed four-byte
          // wire type.
          Bottom1 = input.ReadFloat();
          break;
        }
        case 45: {
          Top1 = input.ReadFloat();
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
          if (regionVersion1_ == null) {
            regionVersion1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(regionVersion1_);
          break;
        }
        case 93: {
          Radius1 = input.ReadFloat();
          break;
        }
        case 98: {
          if (regionDisplayType1_ == null) {
            regionDisplayType1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(regionDisplayType1_);
          break;
        }
        case 106: {
          if (buildingGuidsInRegion1_ == null) {
            buildingGuidsInRegion1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(buildingGuidsInRegion1_);
          break;
        }
        case 114: {
          if (objectiveRefList1_ == null) {
            objectiveRefList1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(objectiveRefList1_);
          break;
        }
        case 122: {
          if (drawRegionDisplayType1_ == null) {
            drawRegionDisplayType1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(drawRegionDisplayType1_);
          break;
        }
        case 128: {
          // Reads a varint and treats any non-zero value as true.
          AlwaysShowRegionWhenActive1 = input.ReadBool();
          break;
        }
        case 138: {
          // Reads the length prefix and then that many raw bytes into a new ByteString.
          MachineBytes1 = input.ReadBytes();
          break;
        }
        case 146: {
          if (messageMemory1_ == null) {
            messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(messageMemory1_);
          break;
        }
        case 152: {
          SubscribedToSignals1 = input.ReadBool();
          break;
        }
        case 160: {
          SubscribedToMessages1 = input.ReadBool();
          break;
        }
        case 168: {
          AppliedTerrainMask1 = input.ReadBool();
          break;
        }
        case 176: {
          Active1 = input.ReadBool();
          break;
        }
        case 184: {
          SavedMessageMemory1 = input.ReadBool();
          break;
        }
        case 192: {
          // Tag 192 is field 24 as a varint, 24<<3|0; ReadTag decodes the two-byte form written by
          // WriteTo into this single value.
          BuiltItemRegistry1 = input.ReadBool();
          break;
        }
      }
    }
  }
}
#endregion
}
