/*
 * Holds a flat record of dropship state and reads and writes it in the Protocol Buffers wire
 * format through the Google.Protobuf runtime. Field numbers 1 to 29 each pair a numbered constant
 * with a backing field and a property, and the copy constructor, Equals, GetHashCode, WriteTo,
 * CalculateSize and both MergeFrom overloads walk those fields in ascending field-number order.
 * Bools, strings and bytes follow proto3 rules: false or empty counts as unset, is skipped on
 * write and never overwrites on merge, while nested EnumMember, NestedClass and FlattenedArray
 * messages count as unset only when null. Parsing goes through Parser, which builds a fresh
 * instance and fills it with MergeFrom(CodedInputStream), and any length prefix written for this
 * message comes from CalculateSize, which must agree byte for byte with WriteTo.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace BattleTech.DataObjects {

  /// <summary>
  /// Nested messages are held by reference and owned by this instance, so the copy constructor
  /// clones them instead of sharing them, while strings, bytes and bools are plain values.
  /// </summary>
  public sealed class DropshipGameLogicDataContract : pb::IMessage<DropshipGameLogicDataContract> {
    /// <summary>
    /// The factory lambda gives the parser a brand-new empty instance for every parse, so parsed
    /// messages never share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<DropshipGameLogicDataContract> _parser = new pb::MessageParser<DropshipGameLogicDataContract>(() => new DropshipGameLogicDataContract());
    public static pb::MessageParser<DropshipGameLogicDataContract> Parser { get { return _parser; } }

    /// <summary>Field number for the "StartingAnimationState1" field.</summary>
    public const int StartingAnimationState1FieldNumber = 1;
    /// <summary>
    /// A null here means the field is unset: it is left out of the hash, skipped by WriteTo and
    /// CalculateSize, and created on demand by either MergeFrom overload.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember startingAnimationState1_;

    /// <summary>Field number for the "CurrentAnimationState1" field.</summary>
    public const int CurrentAnimationState1FieldNumber = 2;
    private global::BattleTech.DataObjects.EnumMember currentAnimationState1_;

    /// <summary>Field number for the "HACK_activateChunkAfterLand1" field.</summary>
    public const int HACKactivateChunkAfterLand1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass hACKactivateChunkAfterLand1_;

    /// <summary>Field number for the "isBridge1" field.</summary>
    public const int IsBridge1FieldNumber = 4;
    private bool isBridge1_;

    /// <summary>Field number for the "isObjectiveTarget1" field.</summary>
    public const int IsObjectiveTarget1FieldNumber = 5;
    private bool isObjectiveTarget1_;

    /// <summary>Field number for the "PlacedOnBuildingGuid1" field.</summary>
    public const int PlacedOnBuildingGuid1FieldNumber = 6;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never see null; the property setter keeps it that way.
    /// </summary>
    private string placedOnBuildingGuid1_ = "";

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 7;
    private string encounterObjectGuid1_ = "";

    /// <summary>Field number for the "_encounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    /// <summary>Field number for the "_position1" field.</summary>
    public const int Position1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass position1_;

    /// <summary>Field number for the "_localPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    /// <summary>Field number for the "_rotation1" field.</summary>
    public const int Rotation1FieldNumber = 11;
    private global::BattleTech.DataObjects.NestedClass rotation1_;

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 12;
    private string encounterObjectName1_ = "";

    /// <summary>Field number for the "_losTargetCalcs1" field.</summary>
    public const int LosTargetCalcs1FieldNumber = 13;
    private global::BattleTech.DataObjects.NestedClass losTargetCalcs1_;

    /// <summary>Field number for the "_losTargetPositions1" field.</summary>
    public const int LosTargetPositions1FieldNumber = 14;
    /// <summary>
    /// Backs an Obsolete property but is still cloned, compared, hashed, written and merged like
    /// any other message field.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray losTargetPositions1_;

    /// <summary>Field number for the "_losTargetPositionHolderList" field.</summary>
    public const int LosTargetPositionHolderList1FieldNumber = 15;
    private global::BattleTech.DataObjects.FlattenedArray losTargetPositionHolderList1_;

    /// <summary>Field number for the "BuildingShellList1" field.</summary>
    public const int BuildingShellList1FieldNumber = 16;
    private global::BattleTech.DataObjects.FlattenedArray buildingShellList1_;

    /// <summary>Field number for the "DropshipType1" field.</summary>
    public const int DropshipType1FieldNumber = 17;
    private global::BattleTech.DataObjects.EnumMember dropshipType1_;

    /// <summary>Field number for the "Override_BuildingName1" field.</summary>
    public const int OverrideBuildingName1FieldNumber = 18;
    private string overrideBuildingName1_ = "";

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 19;
    /// <summary>
    /// Starts as ByteString.Empty, so a fresh message writes no bytes for field 19 and the Length
    /// check in WriteTo stays safe.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 20;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 21;
    /// <summary>
    /// A false value is indistinguishable from unset: it contributes nothing to the hash or the
    /// output, and a false in a merged message cannot clear a true here.
    /// </summary>
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 22;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "BuildingDestroyed1" field.</summary>
    public const int BuildingDestroyed1FieldNumber = 23;
    private bool buildingDestroyed1_;

    /// <summary>Field number for the "_builtItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 24;
    private bool builtItemRegistry1_;

    /// <summary>Field number for the "_autoMarkDropshipLandingZone" field.</summary>
    public const int AutoMarkDropshipLandingZone1FieldNumber = 25;
    private bool autoMarkDropshipLandingZone1_;

    /// <summary>Field number for the "_savedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 26;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "_forcedDropoffComplete" field.</summary>
    public const int ForcedDropoffComplete1FieldNumber = 27;
    private bool forcedDropoffComplete1_;

    /// <summary>Field number for the "_ignoreDropship" field.</summary>
    public const int IgnoreDropship1FieldNumber = 28;
    private bool ignoreDropship1_;

    /// <summary>Field number for the "HasDropshipLeft1" field.</summary>
    public const int HasDropshipLeft1FieldNumber = 29;
    private bool hasDropshipLeft1_;

    /// <summary>Constructs a new DropshipGameLogicDataContract instance.</summary>
    public DropshipGameLogicDataContract() {
    }

    /// <summary>Constructs a new DropshipGameLogicDataContract instance as a copy of another message.</summary>
    /// <param name="other">The message to copy.</param>
    public DropshipGameLogicDataContract(DropshipGameLogicDataContract other) : this() {
      // Each nested message is deep-copied with its own Clone, and null stays null, so the copy is
      // unset in exactly the fields where the source is.
      startingAnimationState1_ = other.startingAnimationState1_ != null ? other.StartingAnimationState1.Clone() : null;
      currentAnimationState1_ = other.currentAnimationState1_ != null ? other.CurrentAnimationState1.Clone() : null;
      hACKactivateChunkAfterLand1_ = other.hACKactivateChunkAfterLand1_ != null ? other.HACKactivateChunkAfterLand1.Clone() : null;
      isBridge1_ = other.isBridge1_;
      isObjectiveTarget1_ = other.isObjectiveTarget1_;
      // Strings are immutable, so sharing the reference gives the copy the same independence as
      // cloning would.
      placedOnBuildingGuid1_ = other.placedOnBuildingGuid1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      encounterTags1_ = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      position1_ = other.position1_ != null ? other.Position1.Clone() : null;
      localPosition1_ = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      rotation1_ = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      losTargetCalcs1_ = other.losTargetCalcs1_ != null ? other.LosTargetCalcs1.Clone() : null;
      losTargetPositions1_ = other.losTargetPositions1_ != null ? other.LosTargetPositions1.Clone() : null;
      losTargetPositionHolderList1_ = other.losTargetPositionHolderList1_ != null ? other.LosTargetPositionHolderList1.Clone() : null;
      buildingShellList1_ = other.buildingShellList1_ != null ? other.BuildingShellList1.Clone() : null;
      dropshipType1_ = other.dropshipType1_ != null ? other.DropshipType1.Clone() : null;
      overrideBuildingName1_ = other.overrideBuildingName1_;
      // ByteString is immutable, so the copy can share the same instance without later changes
      // leaking across.
      machineBytes1_ = other.machineBytes1_;
      messageMemory1_ = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      buildingDestroyed1_ = other.buildingDestroyed1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      autoMarkDropshipLandingZone1_ = other.autoMarkDropshipLandingZone1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      forcedDropoffComplete1_ = other.forcedDropoffComplete1_;
      ignoreDropship1_ = other.ignoreDropship1_;
      hasDropshipLeft1_ = other.hasDropshipLeft1_;
    }

    /// <summary>Creates a deep clone of this object.</summary>
    /// <returns>A deep clone of this object.</returns>
    public DropshipGameLogicDataContract Clone() {
      // Produces a deep copy through the copy constructor; changing nested messages of the clone
      // leaves this instance untouched.
      return new DropshipGameLogicDataContract(this);
    }

    /// <summary>
    /// Unlike the string and bytes setters, message setters accept null, which marks the field
    /// unset again.
    /// </summary>
    public global::BattleTech.DataObjects.EnumMember StartingAnimationState1 {
      get { return startingAnimationState1_; }
      set {
        startingAnimationState1_ = value;
      }
    }

    public global::BattleTech.DataObjects.EnumMember CurrentAnimationState1 {
      get { return currentAnimationState1_; }
      set {
        currentAnimationState1_ = value;
      }
    }

    public global::BattleTech.DataObjects.NestedClass HACKactivateChunkAfterLand1 {
      get { return hACKactivateChunkAfterLand1_; }
      set {
        hACKactivateChunkAfterLand1_ = value;
      }
    }

    /// <summary>
    /// Setting false here is the same as never setting it, because every method in this class
    /// treats false as the default.
    /// </summary>
    public bool IsBridge1 {
      get { return isBridge1_; }
      set {
        isBridge1_ = value;
      }
    }

    public bool IsObjectiveTarget1 {
      get { return isObjectiveTarget1_; }
      set {
        isObjectiveTarget1_ = value;
      }
    }

    public string PlacedOnBuildingGuid1 {
      get { return placedOnBuildingGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so to clear this field assign an
        // empty string instead.
        placedOnBuildingGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::BattleTech.DataObjects.NestedClass LosTargetCalcs1 {
      get { return losTargetCalcs1_; }
      set {
        losTargetCalcs1_ = value;
      }
    }

    /// <summary>
    /// Marked Obsolete, yet every method in this class still handles the field; callers outside see
    /// a compiler warning when they touch it.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.FlattenedArray LosTargetPositions1 {
      get { return losTargetPositions1_; }
      set {
        losTargetPositions1_ = value;
      }
    }

    public global::BattleTech.DataObjects.FlattenedArray LosTargetPositionHolderList1 {
      get { return losTargetPositionHolderList1_; }
      set {
        losTargetPositionHolderList1_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first field whose tag needs two bytes on the wire, as WriteTo and
    /// CalculateSize show.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.FlattenedArray BuildingShellList1 {
      get { return buildingShellList1_; }
      set {
        buildingShellList1_ = value;
      }
    }

    public global::BattleTech.DataObjects.EnumMember DropshipType1 {
      get { return dropshipType1_; }
      set {
        dropshipType1_ = value;
      }
    }

    public string OverrideBuildingName1 {
      get { return overrideBuildingName1_; }
      set {
        overrideBuildingName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// ByteString is immutable, so the stored value cannot change under this message after
    /// assignment.
    /// </summary>
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Rejects null like the string setters; assign ByteString.Empty to clear the field.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    public bool BuildingDestroyed1 {
      get { return buildingDestroyed1_; }
      set {
        buildingDestroyed1_ = value;
      }
    }

    /// <summary>
    /// Obsolete like fields 14 and 16, but still written as a two-byte tag plus a one-byte bool
    /// when true.
    /// </summary>
    [global::System.ObsoleteAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    public bool AutoMarkDropshipLandingZone1 {
      get { return autoMarkDropshipLandingZone1_; }
      set {
        autoMarkDropshipLandingZone1_ = value;
      }
    }

    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    public bool ForcedDropoffComplete1 {
      get { return forcedDropoffComplete1_; }
      set {
        forcedDropoffComplete1_ = value;
      }
    }

    public bool IgnoreDropship1 {
      get { return ignoreDropship1_; }
      set {
        ignoreDropship1_ = value;
      }
    }

    public bool HasDropshipLeft1 {
      get { return hasDropshipLeft1_; }
      set {
        hasDropshipLeft1_ = value;
      }
    }

    /// <summary>Describes this message type.</summary>
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at a fixed position in the shared reflection descriptor's list of
      // message types, so that list and this index must stay in step.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[116]; }
    }

    /// <summary>
    /// Explicit interface member so code holding an IMessage gets the same static descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>Returns whether the other object is an equal message.</summary>
    /// <param name="other">Object to compare against.</param>
    /// <returns><c>true</c> if the other object is an equal message; <c>false</c> otherwise.</returns>
    public override bool Equals(object other) {
      // Any object that is null or not this exact sealed type becomes null through the cast and so
      // compares unequal.
      return Equals(other as DropshipGameLogicDataContract);
    }

    /// <summary>Returns whether the other message is equal to this one.</summary>
    /// <param name="other">Message to compare against.</param>
    /// <returns><c>true</c> if the other message is a member of this message's equality class; <c>false</c> otherwise.</returns>
    public bool Equals(DropshipGameLogicDataContract other) {
      // Null is never equal, and the same reference is equal without walking the fields.
      if (ReferenceEquals(other,null)) {
        return false;
      }
      if (ReferenceEquals(other,this)) {
        return true;
      }
      // object.Equals is null-safe: two nulls are equal, one null is not, and two non-null
      // messages use the nested type's own Equals, so an empty nested message does not equal an
      // unset one.
      if (!object.Equals(StartingAnimationState1, other.StartingAnimationState1)) return false;
      if (!object.Equals(CurrentAnimationState1, other.CurrentAnimationState1)) return false;
      if (!object.Equals(HACKactivateChunkAfterLand1, other.HACKactivateChunkAfterLand1)) return false;
      if (IsBridge1 != other.IsBridge1) return false;
      if (IsObjectiveTarget1 != other.IsObjectiveTarget1) return false;
      // String inequality here compares content, not references, so two separately parsed
      // identical strings are equal.
      if (PlacedOnBuildingGuid1 != other.PlacedOnBuildingGuid1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (!object.Equals(LosTargetCalcs1, other.LosTargetCalcs1)) return false;
      if (!object.Equals(LosTargetPositions1, other.LosTargetPositions1)) return false;
      if (!object.Equals(LosTargetPositionHolderList1, other.LosTargetPositionHolderList1)) return false;
      if (!object.Equals(BuildingShellList1, other.BuildingShellList1)) return false;
      if (!object.Equals(DropshipType1, other.DropshipType1)) return false;
      if (OverrideBuildingName1 != other.OverrideBuildingName1) return false;
      // Uses ByteString's own equality operator, which compares the byte contents of the two
      // values.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (BuildingDestroyed1 != other.BuildingDestroyed1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (AutoMarkDropshipLandingZone1 != other.AutoMarkDropshipLandingZone1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (ForcedDropoffComplete1 != other.ForcedDropoffComplete1) return false;
      if (IgnoreDropship1 != other.IgnoreDropship1) return false;
      if (HasDropshipLeft1 != other.HasDropshipLeft1) return false;
      // Reached only when all 29 fields match, so equality means identical field values, including
      // both nested messages being null or equal.
      return true;
    }

    /// <summary>Returns a hash code for this message.</summary>
    /// <returns>A hash code for this message.</returns>
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of every set field only, so fields at their defaults
      // leave the hash unchanged and equal messages hash alike.
      int hash = 1;
      if (startingAnimationState1_ != null) hash ^= StartingAnimationState1.GetHashCode();
      if (currentAnimationState1_ != null) hash ^= CurrentAnimationState1.GetHashCode();
      if (hACKactivateChunkAfterLand1_ != null) hash ^= HACKactivateChunkAfterLand1.GetHashCode();
      // A true bool hashes to 1, so set bools can cancel: starting from 1, IsBridge1 true gives 1
      // ^ 1 = 0, then IsObjectiveTarget1 true gives 0 ^ 1 = 1 again.
      if (IsBridge1 != false) hash ^= IsBridge1.GetHashCode();
      if (IsObjectiveTarget1 != false) hash ^= IsObjectiveTarget1.GetHashCode();
      // Empty strings are skipped to match WriteTo, which also treats them as unset.
      if (PlacedOnBuildingGuid1.Length != 0) hash ^= PlacedOnBuildingGuid1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (losTargetCalcs1_ != null) hash ^= LosTargetCalcs1.GetHashCode();
      if (losTargetPositions1_ != null) hash ^= LosTargetPositions1.GetHashCode();
      if (losTargetPositionHolderList1_ != null) hash ^= LosTargetPositionHolderList1.GetHashCode();
      if (buildingShellList1_ != null) hash ^= BuildingShellList1.GetHashCode();
      if (dropshipType1_ != null) hash ^= DropshipType1.GetHashCode();
      if (OverrideBuildingName1.Length != 0) hash ^= OverrideBuildingName1.GetHashCode();
      // Bytes follow the same rule as strings: only a non-empty value affects the hash.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (BuildingDestroyed1 != false) hash ^= BuildingDestroyed1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (AutoMarkDropshipLandingZone1 != false) hash ^= AutoMarkDropshipLandingZone1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (ForcedDropoffComplete1 != false) hash ^= ForcedDropoffComplete1.GetHashCode();
      if (IgnoreDropship1 != false) hash ^= IgnoreDropship1.GetHashCode();
      if (HasDropshipLeft1 != false) hash ^= HasDropshipLeft1.GetHashCode();
      return hash;
    }

    /// <summary>Converts to JSON representation.</summary>
    /// <returns>A JSON representation of this message.</returns>
    public override string ToString() {
      // Gives a JSON-style text meant for logging and debugging, built by the runtime's
      // JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>Serializes the message to the specified CodedOutputStream.</summary>
    /// <param name="output">CodedOutputStream to write to.</param>
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each is preceded by its tag,
      // computed as field number shifted left three bits ORed with the wire type.
      if (startingAnimationState1_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 with wire type 2, length-delimited; WriteMessage then
        // writes the nested message's length and body.
        output.WriteRawTag(10);
        output.WriteMessage(StartingAnimationState1);
      }
      if (currentAnimationState1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CurrentAnimationState1);
      }
      if (hACKactivateChunkAfterLand1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(HACKactivateChunkAfterLand1);
      }
      if (IsBridge1 != false) {
        // Tag 32 is (4 << 3) | 0, field 4 with wire type 0, a varint, followed by a single byte
        // holding the bool.
        output.WriteRawTag(32);
        output.WriteBool(IsBridge1);
      }
      if (IsObjectiveTarget1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsObjectiveTarget1);
      }
      if (PlacedOnBuildingGuid1.Length != 0) {
        // Tag 50 is (6 << 3) | 2: strings are length-delimited and are written only when
        // non-empty.
        output.WriteRawTag(50);
        output.WriteString(PlacedOnBuildingGuid1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(EncounterObjectName1);
      }
      if (losTargetCalcs1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(LosTargetCalcs1);
      }
      if (losTargetPositions1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(LosTargetPositions1);
      }
      if (losTargetPositionHolderList1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(LosTargetPositionHolderList1);
      }
      if (buildingShellList1_ != null) {
        // Field 16 gives (16 << 3) | 2 = 130, which does not fit in one varint byte, so it becomes
        // 0x82 then 0x01, written here as 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(BuildingShellList1);
      }
      if (dropshipType1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(DropshipType1);
      }
      if (OverrideBuildingName1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(OverrideBuildingName1);
      }
      if (MachineBytes1.Length != 0) {
        // Tag 154, 1 decodes to 26 + 128 = 154 = (19 << 3) | 2; bytes are length-delimited like
        // strings.
        output.WriteRawTag(154, 1);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Tag 168 = (21 << 3) | 0; from field 16 upward every tag costs two bytes.
        output.WriteRawTag(168, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (BuildingDestroyed1 != false) {
        output.WriteRawTag(184, 1);
        output.WriteBool(BuildingDestroyed1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (AutoMarkDropshipLandingZone1 != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(AutoMarkDropshipLandingZone1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (ForcedDropoffComplete1 != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(ForcedDropoffComplete1);
      }
      if (IgnoreDropship1 != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(IgnoreDropship1);
      }
      if (HasDropshipLeft1 != false) {
        // Tag 232 = (29 << 3) | 0 is the last field; a message with every field at its default
        // writes no bytes at all.
        output.WriteRawTag(232, 1);
        output.WriteBool(HasDropshipLeft1);
      }
    }

    /// <summary>Calculates the size of this message for Protocol Buffers.</summary>
    /// <returns>The number of bytes required to write this message to a coded output stream.</returns>
    public int CalculateSize() {
      // Mirrors WriteTo field by field; any field added to one must be added to the other, or
      // length prefixes for this message will be wrong.
      int size = 0;
      if (startingAnimationState1_ != null) {
        // One byte for the tag, plus ComputeMessageSize, which counts the nested message's length
        // prefix together with its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartingAnimationState1);
      }
      if (currentAnimationState1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentAnimationState1);
      }
      if (hACKactivateChunkAfterLand1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HACKactivateChunkAfterLand1);
      }
      if (IsBridge1 != false) {
        // One tag byte plus one byte for the bool, since true encodes as the single varint byte 1.
        size += 1 + 1;
      }
      if (IsObjectiveTarget1 != false) {
        size += 1 + 1;
      }
      if (PlacedOnBuildingGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a 36-character ASCII
        // string costs 1 + 1 + 36 = 38 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlacedOnBuildingGuid1);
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
      if (losTargetCalcs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LosTargetCalcs1);
      }
      if (losTargetPositions1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LosTargetPositions1);
      }
      if (losTargetPositionHolderList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LosTargetPositionHolderList1);
      }
      if (buildingShellList1_ != null) {
        // Two tag bytes from field 16 onward, matching the two-byte raw tags in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BuildingShellList1);
      }
      if (dropshipType1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DropshipType1);
      }
      if (OverrideBuildingName1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OverrideBuildingName1);
      }
      if (MachineBytes1.Length != 0) {
        // Two tag bytes plus the length prefix and content counted by ComputeBytesSize.
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Two tag bytes plus one value byte, so each true bool from field 21 onward adds 3 bytes.
        size += 2 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 2 + 1;
      }
      if (BuildingDestroyed1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      if (AutoMarkDropshipLandingZone1 != false) {
        size += 2 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (ForcedDropoffComplete1 != false) {
        size += 2 + 1;
      }
      if (IgnoreDropship1 != false) {
        size += 2 + 1;
      }
      if (HasDropshipLeft1 != false) {
        size += 2 + 1;
      }
      // An all-default message yields 0, matching the empty output of WriteTo.
      return size;
    }

    /// <summary>Merges another DropshipGameLogicDataContract message into this one.</summary>
    /// <param name="other">The message to merge into this one.</param>
    public void MergeFrom(DropshipGameLogicDataContract other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Nested messages merge recursively: an absent target is created empty first, then the other
      // message's set fields are merged into it, so fields set only here survive.
      if (other.startingAnimationState1_ != null) {
        if (startingAnimationState1_ == null) {
          startingAnimationState1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        StartingAnimationState1.MergeFrom(other.StartingAnimationState1);
      }
      if (other.currentAnimationState1_ != null) {
        if (currentAnimationState1_ == null) {
          currentAnimationState1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CurrentAnimationState1.MergeFrom(other.CurrentAnimationState1);
      }
      if (other.hACKactivateChunkAfterLand1_ != null) {
        if (hACKactivateChunkAfterLand1_ == null) {
          hACKactivateChunkAfterLand1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        HACKactivateChunkAfterLand1.MergeFrom(other.HACKactivateChunkAfterLand1);
      }
      // Scalars copy only when the other side holds a non-default value, so merging a false never
      // clears a true already stored here.
      if (other.IsBridge1 != false) {
        IsBridge1 = other.IsBridge1;
      }
      if (other.IsObjectiveTarget1 != false) {
        IsObjectiveTarget1 = other.IsObjectiveTarget1;
      }
      // An empty string in the other message leaves this field as is; a non-empty one replaces it
      // outright.
      if (other.PlacedOnBuildingGuid1.Length != 0) {
        PlacedOnBuildingGuid1 = other.PlacedOnBuildingGuid1;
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
      if (other.losTargetCalcs1_ != null) {
        if (losTargetCalcs1_ == null) {
          losTargetCalcs1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LosTargetCalcs1.MergeFrom(other.LosTargetCalcs1);
      }
      if (other.losTargetPositions1_ != null) {
        if (losTargetPositions1_ == null) {
          losTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        LosTargetPositions1.MergeFrom(other.LosTargetPositions1);
      }
      if (other.losTargetPositionHolderList1_ != null) {
        if (losTargetPositionHolderList1_ == null) {
          losTargetPositionHolderList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        LosTargetPositionHolderList1.MergeFrom(other.LosTargetPositionHolderList1);
      }
      if (other.buildingShellList1_ != null) {
        if (buildingShellList1_ == null) {
          buildingShellList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        BuildingShellList1.MergeFrom(other.BuildingShellList1);
      }
      if (other.dropshipType1_ != null) {
        if (dropshipType1_ == null) {
          dropshipType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DropshipType1.MergeFrom(other.DropshipType1);
      }
      if (other.OverrideBuildingName1.Length != 0) {
        OverrideBuildingName1 = other.OverrideBuildingName1;
      }
      // A non-empty ByteString replaces the stored one by reference, which is sound because
      // ByteString is immutable.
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
      if (other.BuildingDestroyed1 != false) {
        BuildingDestroyed1 = other.BuildingDestroyed1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
      if (other.AutoMarkDropshipLandingZone1 != false) {
        AutoMarkDropshipLandingZone1 = other.AutoMarkDropshipLandingZone1;
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.ForcedDropoffComplete1 != false) {
        ForcedDropoffComplete1 = other.ForcedDropoffComplete1;
      }
      if (other.IgnoreDropship1 != false) {
        IgnoreDropship1 = other.IgnoreDropship1;
      }
      if (other.HasDropshipLeft1 != false) {
        HasDropshipLeft1 = other.HasDropshipLeft1;
      }
    }

    /// <summary>Merges from the specified CodedInputStream.</summary>
    /// <param name="input">CodedInputStream containing the data to merge from.</param>
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tag after tag and dispatches on the full tag value, which encodes both field number
      // and wire type.
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, or known fields seen with an unexpected wire type, are skipped and
          // dropped because this class has no store for unknown fields.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 as a length-delimited message; the same tag values as WriteTo are
          // expected here.
          case 10: {
            if (startingAnimationState1_ == null) {
              startingAnimationState1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // ReadMessage merges into the existing instance, so if field 1 appears twice in the
            // input the two occurrences are combined rather than the later one replacing the
            // first.
            input.ReadMessage(startingAnimationState1_);
            break;
          }
          case 18: {
            if (currentAnimationState1_ == null) {
              currentAnimationState1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentAnimationState1_);
            break;
          }
          case 26: {
            if (hACKactivateChunkAfterLand1_ == null) {
              hACKactivateChunkAfterLand1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(hACKactivateChunkAfterLand1_);
            break;
          }
          case 32: {
            // Scalar fields simply take the last value seen; if field 4 appears twice, the second
            // value wins.
            IsBridge1 = input.ReadBool();
            break;
          }
          case 40: {
            IsObjectiveTarget1 = input.ReadBool();
            break;
          }
          case 50: {
            // Goes through the property, so the not-null check applies; ReadString decodes the
            // length-prefixed bytes as UTF-8.
            PlacedOnBuildingGuid1 = input.ReadString();
            break;
          }
          case 58: {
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
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 82: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 90: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 98: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 106: {
            if (losTargetCalcs1_ == null) {
              losTargetCalcs1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(losTargetCalcs1_);
            break;
          }
          case 114: {
            if (losTargetPositions1_ == null) {
              losTargetPositions1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(losTargetPositions1_);
            break;
          }
          case 122: {
            if (losTargetPositionHolderList1_ == null) {
              losTargetPositionHolderList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(losTargetPositionHolderList1_);
            break;
          }
          // ReadTag has already decoded the two bytes 130, 1 as the varint 2 + 1 × 128 = 130,
          // which is why a single case value matches the two-byte raw tag.
          case 130: {
            if (buildingShellList1_ == null) {
              buildingShellList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(buildingShellList1_);
            break;
          }
          case 138: {
            if (dropshipType1_ == null) {
              dropshipType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(dropshipType1_);
            break;
          }
          case 146: {
            OverrideBuildingName1 = input.ReadString();
            break;
          }
          case 154: {
            // Replaces any earlier bytes seen for field 19 instead of appending to them.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 162: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // Same create-then-merge pattern as the other message fields, so repeated occurrences
            // of field 20 combine.
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 168: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 176: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 184: {
            BuildingDestroyed1 = input.ReadBool();
            break;
          }
          case 192: {
            // Still read into the Obsolete property, so older data that sets field 24 keeps its
            // value after parsing.
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          case 200: {
            AutoMarkDropshipLandingZone1 = input.ReadBool();
            break;
          }
          case 208: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 216: {
            ForcedDropoffComplete1 = input.ReadBool();
            break;
          }
          case 224: {
            IgnoreDropship1 = input.ReadBool();
            break;
          }
          case 232: {
            // Tag 232 is field 29, the highest-numbered field this parser recognises; anything
            // above it falls through to the default branch and is skipped.
            HasDropshipLeft1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
