/*
 * Holds forty-seven protobuf fields, numbered 1 to 47, and converts them to and from the protobuf
 * binary wire format. The fields mix 32-bit integers, booleans, strings, one byte blob, and nested
 * NestedClass and EnumMember messages. Output goes through CalculateSize and WriteTo, which must
 * agree byte for byte; input goes through Parser or MergeFrom(CodedInputStream), which switch on
 * each decoded tag. A field at its default (0, false, empty string, empty bytes or null message)
 * is never written, adds nothing to the hash and never overwrites a value during a merge. Clone
 * deep-copies nested messages but shares immutable strings and bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Implementing IMessage lets the Google.Protobuf runtime read, write and describe this type,
  /// IEquatable gives field-by-field value equality, and IDeepCloneable exposes Clone. The class is
  /// sealed, so the serializers below never have to handle a subclass that adds fields.
  /// </summary>
  public sealed class OccupyRegionObjectiveDataContract : pb::IMessage<OccupyRegionObjectiveDataContract>
      , global::System.IEquatable<OccupyRegionObjectiveDataContract>
      , pb::IDeepCloneable<OccupyRegionObjectiveDataContract> {

    /// <summary>Field number for the "RequiredTagsOnUnit1" field.</summary>
    public const int RequiredTagsOnUnit1FieldNumber = 1;
    /// <summary>
    /// A message-typed field that is null means "absent": it is skipped by WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom. A non-null instance is written even when all of its own fields
    /// are defaults, so null and an empty instance round-trip differently.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;

    /// <summary>Field number for the "RequiredLance1" field.</summary>
    public const int RequiredLance1FieldNumber = 2;
    private global::BattleTech.DataObjects.NestedClass requiredLance1_;

    /// <summary>Field number for the "NumberOfUnitsToOccupy1" field.</summary>
    public const int NumberOfUnitsToOccupy1FieldNumber = 3;
    /// <summary>
    /// An int32 field whose zero value counts as "unset". Zero is never written, so after a round
    /// trip an explicit 0 and a value that was never assigned cannot be told apart.
    /// </summary>
    private int numberOfUnitsToOccupy1_;

    /// <summary>Field number for the "DurationType1" field.</summary>
    public const int DurationType1FieldNumber = 4;
    /// <summary>
    /// EnumMember is held and encoded as a nested message, not as a plain protobuf enum. It
    /// therefore follows the null-or-instance presence rules of the other message fields rather
    /// than the zero-default rule of the integers.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember durationType1_;

    /// <summary>Field number for the "DurationToOccupy1" field.</summary>
    public const int DurationToOccupy1FieldNumber = 5;
    private int durationToOccupy1_;

    /// <summary>Field number for the "DurationRemaining1" field.</summary>
    public const int DurationRemaining1FieldNumber = 6;
    private int durationRemaining1_;

    /// <summary>Field number for the "ApplyTagsToOccupiers1" field.</summary>
    public const int ApplyTagsToOccupiers1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass applyTagsToOccupiers1_;

    /// <summary>Field number for the "ApplyTagsWhen1" field.</summary>
    public const int ApplyTagsWhen1FieldNumber = 8;
    private global::BattleTech.DataObjects.EnumMember applyTagsWhen1_;

    /// <summary>Field number for the "MaxUnitsToApplyTags1" field.</summary>
    public const int MaxUnitsToApplyTags1FieldNumber = 9;
    private int maxUnitsToApplyTags1_;

    /// <summary>Field number for the "UnitsToApplyTagsRemaining1" field.</summary>
    public const int UnitsToApplyTagsRemaining1FieldNumber = 10;
    private int unitsToApplyTagsRemaining1_;

    /// <summary>Field number for the "AllowOpposingUnitsInRegion1" field.</summary>
    public const int AllowOpposingUnitsInRegion1FieldNumber = 11;
    /// <summary>
    /// A bool field: false is its default and is never written, so only true occupies bytes on the
    /// wire, always two for fields 1 to 15 and three for fields 16 and up.
    /// </summary>
    private bool allowOpposingUnitsInRegion1_;

    /// <summary>Field number for the "RequiredTagsOnOpposingUnits1" field.</summary>
    public const int RequiredTagsOnOpposingUnits1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnOpposingUnits1_;

    /// <summary>Field number for the "OccupyTargetRegion1" field.</summary>
    public const int OccupyTargetRegion1FieldNumber = 13;
    private global::BattleTech.DataObjects.NestedClass occupyTargetRegion1_;

    /// <summary>Field number for the "Title1" field.</summary>
    public const int Title1FieldNumber = 14;
    /// <summary>
    /// String fields start as the empty string and never hold null, because every string setter
    /// rejects null. This lets WriteTo, CalculateSize and GetHashCode read .Length without a null
    /// check.
    /// </summary>
    private string title1_ = "";

    /// <summary>Field number for the "ShowProgress1" field.</summary>
    public const int ShowProgress1FieldNumber = 15;
    private bool showProgress1_;

    /// <summary>Field number for the "ProgressFormat1" field.</summary>
    public const int ProgressFormat1FieldNumber = 16;
    private string progressFormat1_ = "";

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 17;
    private string description1_ = "";

    /// <summary>Field number for the "CurrentObjectiveStatus1" field.</summary>
    public const int CurrentObjectiveStatus1FieldNumber = 18;
    private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;

    /// <summary>Field number for the "Primary1" field.</summary>
    public const int Primary1FieldNumber = 19;
    private bool primary1_;

    /// <summary>Field number for the "InvertObjective1" field.</summary>
    public const int InvertObjective1FieldNumber = 20;
    private bool invertObjective1_;

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    public const int DisplayToUser1FieldNumber = 21;
    private bool displayToUser1_;

    /// <summary>Field number for the "UseBeacon1" field.</summary>
    public const int UseBeacon1FieldNumber = 22;
    private bool useBeacon1_;

    /// <summary>Field number for the "MarkUnitsWith1" field.</summary>
    public const int MarkUnitsWith1FieldNumber = 23;
    private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 24;
    private string encounterObjectGuid1_ = "";

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 25;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 26;
    private global::BattleTech.DataObjects.NestedClass position1_;

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 27;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 28;
    private global::BattleTech.DataObjects.NestedClass rotation1_;

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 29;
    private string encounterObjectName1_ = "";

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 30;
    private int priority1_;

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 31;
    private int objectiveOnActivatedAudioEventEntryIndex1_;

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 32;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";

    /// <summary>Field number for the "AudioTracksDistanceToObjective1" field.</summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 33;
    private bool audioTracksDistanceToObjective1_;

    /// <summary>Field number for the "AudioTracksObjectiveHealth1" field.</summary>
    public const int AudioTracksObjectiveHealth1FieldNumber = 34;
    private bool audioTracksObjectiveHealth1_;

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 35;
    private int objectiveOnContactAudioEventEntryIndex1_;

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 36;
    private string objectiveOnContactAudioEventEntryText1_ = "";

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex1" field.</summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 37;
    private int objectiveTracksHealthRTPCIndex1_;

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText1" field.</summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 38;
    private string objectiveTracksHealthRTPCText1_ = "";

    /// <summary>Field number for the "TriggerDropshipFlybyPickupOnSuccess1" field.</summary>
    public const int TriggerDropshipFlybyPickupOnSuccess1FieldNumber = 39;
    private bool triggerDropshipFlybyPickupOnSuccess1_;

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 40;
    /// <summary>
    /// Starts as the shared empty ByteString rather than null, so MachineBytes1.Length can be read
    /// without a null check. ByteString is immutable, which is why the copy constructor can share
    /// the same instance between copies.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 41;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 42;
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 43;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective1" field.</summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 44;
    private bool localIsPartOfPrimaryContractObjective1_;

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 45;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 46;
    private bool builtItemRegistry1_;

    /// <summary>Field number for the "LinkedTimerObjective1" field.</summary>
    public const int LinkedTimerObjective1FieldNumber = 47;
    /// <summary>
    /// Field 47 has the highest field number here; its length-delimited tag encodes as the two
    /// bytes 250, 2, and MergeFrom matches it as the decoded value 378.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass linkedTimerObjective1_;

    /// <summary>
    /// Leaves every field at its default: null messages, zero integers, false booleans, empty
    /// strings and empty bytes. Parser uses this constructor to create each instance before filling
    /// it from a stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OccupyRegionObjectiveDataContract() {
    }

    /// <summary>
    /// Deep-copies other. Nested messages are cloned, so later changes to either copy's nested
    /// objects do not affect the other. Scalars, strings and the ByteString are copied by value or
    /// shared reference, which is enough because they are immutable.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OccupyRegionObjectiveDataContract(OccupyRegionObjectiveDataContract other) : this() {
      // Each message field is cloned only when the source holds one; otherwise the copy keeps
      // null, so "absent" stays absent instead of becoming an empty instance.
      RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
      RequiredLance1 = other.requiredLance1_ != null ? other.RequiredLance1.Clone() : null;
      // Value-type fields are assigned straight to the backing field, since no setter check
      // applies to an int or bool.
      numberOfUnitsToOccupy1_ = other.numberOfUnitsToOccupy1_;
      DurationType1 = other.durationType1_ != null ? other.DurationType1.Clone() : null;
      durationToOccupy1_ = other.durationToOccupy1_;
      durationRemaining1_ = other.durationRemaining1_;
      ApplyTagsToOccupiers1 = other.applyTagsToOccupiers1_ != null ? other.ApplyTagsToOccupiers1.Clone() : null;
      ApplyTagsWhen1 = other.applyTagsWhen1_ != null ? other.ApplyTagsWhen1.Clone() : null;
      maxUnitsToApplyTags1_ = other.maxUnitsToApplyTags1_;
      unitsToApplyTagsRemaining1_ = other.unitsToApplyTagsRemaining1_;
      allowOpposingUnitsInRegion1_ = other.allowOpposingUnitsInRegion1_;
      RequiredTagsOnOpposingUnits1 = other.requiredTagsOnOpposingUnits1_ != null ? other.RequiredTagsOnOpposingUnits1.Clone() : null;
      OccupyTargetRegion1 = other.occupyTargetRegion1_ != null ? other.OccupyTargetRegion1.Clone() : null;
      // Strings are shared by reference rather than duplicated. Because .NET strings are
      // immutable, neither copy can observe a change made through the other.
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      CurrentObjectiveStatus1 = other.currentObjectiveStatus1_ != null ? other.CurrentObjectiveStatus1.Clone() : null;
      primary1_ = other.primary1_;
      invertObjective1_ = other.invertObjective1_;
      displayToUser1_ = other.displayToUser1_;
      useBeacon1_ = other.useBeacon1_;
      MarkUnitsWith1 = other.markUnitsWith1_ != null ? other.MarkUnitsWith1.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      priority1_ = other.priority1_;
      objectiveOnActivatedAudioEventEntryIndex1_ = other.objectiveOnActivatedAudioEventEntryIndex1_;
      objectiveOnActivatedAudioEventEntryText1_ = other.objectiveOnActivatedAudioEventEntryText1_;
      audioTracksDistanceToObjective1_ = other.audioTracksDistanceToObjective1_;
      audioTracksObjectiveHealth1_ = other.audioTracksObjectiveHealth1_;
      objectiveOnContactAudioEventEntryIndex1_ = other.objectiveOnContactAudioEventEntryIndex1_;
      objectiveOnContactAudioEventEntryText1_ = other.objectiveOnContactAudioEventEntryText1_;
      objectiveTracksHealthRTPCIndex1_ = other.objectiveTracksHealthRTPCIndex1_;
      objectiveTracksHealthRTPCText1_ = other.objectiveTracksHealthRTPCText1_;
      triggerDropshipFlybyPickupOnSuccess1_ = other.triggerDropshipFlybyPickupOnSuccess1_;
      // The ByteString is shared by reference. It is immutable, so both copies can hold the same
      // instance without either seeing the other's later assignments.
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      LinkedTimerObjective1 = other.linkedTimerObjective1_ != null ? other.LinkedTimerObjective1.Clone() : null;
    }

    /// <summary>
    /// The library entry point for decoding: calls such as Parser.ParseFrom create an instance
    /// through the factory in _parser and then fill it by calling MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OccupyRegionObjectiveDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns this message's entry from the reflection data of the DataObjects file. The index
      // must stay in step with the position of this message in that descriptor, or reflection and
      // JSON formatting would describe a different message type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage implementation forwards to the static Descriptor, so an instance and
      // the type report the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OccupyRegionObjectiveDataContract Clone() {
      // Delegates to the copy constructor, so Clone has the same deep-copy rules: nested messages
      // are duplicated, while strings and bytes are shared.
      return new OccupyRegionObjectiveDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
      get { return requiredTagsOnUnit1_; }
      set {
        // Message setters accept null, and null is the way to clear the field. After that, WriteTo
        // omits it and MergeFrom(other) treats it as nothing to merge.
        requiredTagsOnUnit1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredLance1 {
      get { return requiredLance1_; }
      set {
        requiredLance1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumberOfUnitsToOccupy1 {
      get { return numberOfUnitsToOccupy1_; }
      set {
        // Any int value is accepted, including negatives. A negative value is still written, and
        // as a sign-extended varint it takes 10 bytes (see CalculateSize).
        numberOfUnitsToOccupy1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DurationType1 {
      get { return durationType1_; }
      set {
        durationType1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationToOccupy1 {
      get { return durationToOccupy1_; }
      set {
        durationToOccupy1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DurationRemaining1 {
      get { return durationRemaining1_; }
      set {
        durationRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ApplyTagsToOccupiers1 {
      get { return applyTagsToOccupiers1_; }
      set {
        applyTagsToOccupiers1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ApplyTagsWhen1 {
      get { return applyTagsWhen1_; }
      set {
        applyTagsWhen1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxUnitsToApplyTags1 {
      get { return maxUnitsToApplyTags1_; }
      set {
        maxUnitsToApplyTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnitsToApplyTagsRemaining1 {
      get { return unitsToApplyTagsRemaining1_; }
      set {
        unitsToApplyTagsRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AllowOpposingUnitsInRegion1 {
      get { return allowOpposingUnitsInRegion1_; }
      set {
        allowOpposingUnitsInRegion1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnOpposingUnits1 {
      get { return requiredTagsOnOpposingUnits1_; }
      set {
        requiredTagsOnOpposingUnits1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass OccupyTargetRegion1 {
      get { return occupyTargetRegion1_; }
      set {
        occupyTargetRegion1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title1 {
      get { return title1_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null, which keeps the
        // "strings are never null" rule that the serializers and GetHashCode rely on. To clear the
        // field, assign the empty string instead.
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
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
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    /// <summary>
    /// Marked obsolete, so callers get a warning when they use it. The 0612 warning disabled at the
    /// top of the file keeps the uses inside Equals, GetHashCode, MergeFrom and the serializers
    /// from raising that warning. The field is still copied, compared and written like the others.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool TriggerDropshipFlybyPickupOnSuccess1 {
      get { return triggerDropshipFlybyPickupOnSuccess1_; }
      set {
        triggerDropshipFlybyPickupOnSuccess1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Rejects null like the string setters. Assign ByteString.Empty to clear the field so that
        // it is no longer written.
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
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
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
    public global::BattleTech.DataObjects.NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Casting with "as" turns a non-matching type into null, and the typed overload then returns
      // false for it.
      return Equals(other as OccupyRegionObjectiveDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OccupyRegionObjectiveDataContract other) {
      // A null argument never equals an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same reference is trivially equal, which skips comparing all forty-seven fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is used for message fields because either side may be null. It returns true
      // when both are null, false when only one is, and otherwise calls the nested type's own
      // Equals.
      if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
      if (!object.Equals(RequiredLance1, other.RequiredLance1)) return false;
      if (NumberOfUnitsToOccupy1 != other.NumberOfUnitsToOccupy1) return false;
      if (!object.Equals(DurationType1, other.DurationType1)) return false;
      if (DurationToOccupy1 != other.DurationToOccupy1) return false;
      if (DurationRemaining1 != other.DurationRemaining1) return false;
      if (!object.Equals(ApplyTagsToOccupiers1, other.ApplyTagsToOccupiers1)) return false;
      if (!object.Equals(ApplyTagsWhen1, other.ApplyTagsWhen1)) return false;
      if (MaxUnitsToApplyTags1 != other.MaxUnitsToApplyTags1) return false;
      if (UnitsToApplyTagsRemaining1 != other.UnitsToApplyTagsRemaining1) return false;
      if (AllowOpposingUnitsInRegion1 != other.AllowOpposingUnitsInRegion1) return false;
      if (!object.Equals(RequiredTagsOnOpposingUnits1, other.RequiredTagsOnOpposingUnits1)) return false;
      if (!object.Equals(OccupyTargetRegion1, other.OccupyTargetRegion1)) return false;
      // The string != operator compares contents ordinally, not references, so two distinct
      // strings with the same characters count as equal.
      if (Title1 != other.Title1) return false;
      if (ShowProgress1 != other.ShowProgress1) return false;
      if (ProgressFormat1 != other.ProgressFormat1) return false;
      if (Description1 != other.Description1) return false;
      if (!object.Equals(CurrentObjectiveStatus1, other.CurrentObjectiveStatus1)) return false;
      if (Primary1 != other.Primary1) return false;
      if (InvertObjective1 != other.InvertObjective1) return false;
      if (DisplayToUser1 != other.DisplayToUser1) return false;
      if (UseBeacon1 != other.UseBeacon1) return false;
      if (!object.Equals(MarkUnitsWith1, other.MarkUnitsWith1)) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (Priority1 != other.Priority1) return false;
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != other.ObjectiveOnActivatedAudioEventEntryIndex1) return false;
      if (ObjectiveOnActivatedAudioEventEntryText1 != other.ObjectiveOnActivatedAudioEventEntryText1) return false;
      if (AudioTracksDistanceToObjective1 != other.AudioTracksDistanceToObjective1) return false;
      if (AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) return false;
      if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
      if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
      if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
      if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
      if (TriggerDropshipFlybyPickupOnSuccess1 != other.TriggerDropshipFlybyPickupOnSuccess1) return false;
      // ByteString overloads != to compare byte contents, so two separately read blobs with
      // identical bytes compare equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      // Reached only when every field matched; checks stop at the first difference, in
      // field-number order.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. XOR is order-independent, so
      // the result depends only on which values are present, not on the order of the lines below.
      int hash = 1;
      // Defaults are skipped exactly where Equals treats them as matching. Two instances that are
      // equal therefore hash over the same set of values and always get the same hash.
      if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
      if (requiredLance1_ != null) hash ^= RequiredLance1.GetHashCode();
      // For example, NumberOfUnitsToOccupy1 = 3 contributes 3.GetHashCode(), which is 3, so an
      // instance with only this field set hashes to 1 ^ 3 = 2.
      if (NumberOfUnitsToOccupy1 != 0) hash ^= NumberOfUnitsToOccupy1.GetHashCode();
      if (durationType1_ != null) hash ^= DurationType1.GetHashCode();
      if (DurationToOccupy1 != 0) hash ^= DurationToOccupy1.GetHashCode();
      if (DurationRemaining1 != 0) hash ^= DurationRemaining1.GetHashCode();
      if (applyTagsToOccupiers1_ != null) hash ^= ApplyTagsToOccupiers1.GetHashCode();
      if (applyTagsWhen1_ != null) hash ^= ApplyTagsWhen1.GetHashCode();
      if (MaxUnitsToApplyTags1 != 0) hash ^= MaxUnitsToApplyTags1.GetHashCode();
      if (UnitsToApplyTagsRemaining1 != 0) hash ^= UnitsToApplyTagsRemaining1.GetHashCode();
      if (AllowOpposingUnitsInRegion1 != false) hash ^= AllowOpposingUnitsInRegion1.GetHashCode();
      if (requiredTagsOnOpposingUnits1_ != null) hash ^= RequiredTagsOnOpposingUnits1.GetHashCode();
      if (occupyTargetRegion1_ != null) hash ^= OccupyTargetRegion1.GetHashCode();
      // An empty string is the default and is left out, matching WriteTo, which also writes
      // nothing for it.
      if (Title1.Length != 0) hash ^= Title1.GetHashCode();
      if (ShowProgress1 != false) hash ^= ShowProgress1.GetHashCode();
      if (ProgressFormat1.Length != 0) hash ^= ProgressFormat1.GetHashCode();
      if (Description1.Length != 0) hash ^= Description1.GetHashCode();
      if (currentObjectiveStatus1_ != null) hash ^= CurrentObjectiveStatus1.GetHashCode();
      if (Primary1 != false) hash ^= Primary1.GetHashCode();
      if (InvertObjective1 != false) hash ^= InvertObjective1.GetHashCode();
      if (DisplayToUser1 != false) hash ^= DisplayToUser1.GetHashCode();
      if (UseBeacon1 != false) hash ^= UseBeacon1.GetHashCode();
      if (markUnitsWith1_ != null) hash ^= MarkUnitsWith1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (Priority1 != 0) hash ^= Priority1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnActivatedAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnActivatedAudioEventEntryText1.GetHashCode();
      if (AudioTracksDistanceToObjective1 != false) hash ^= AudioTracksDistanceToObjective1.GetHashCode();
      if (AudioTracksObjectiveHealth1 != false) hash ^= AudioTracksObjectiveHealth1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) hash ^= ObjectiveOnContactAudioEventEntryIndex1.GetHashCode();
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) hash ^= ObjectiveOnContactAudioEventEntryText1.GetHashCode();
      if (ObjectiveTracksHealthRTPCIndex1 != 0) hash ^= ObjectiveTracksHealthRTPCIndex1.GetHashCode();
      if (ObjectiveTracksHealthRTPCText1.Length != 0) hash ^= ObjectiveTracksHealthRTPCText1.GetHashCode();
      if (TriggerDropshipFlybyPickupOnSuccess1 != false) hash ^= TriggerDropshipFlybyPickupOnSuccess1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      // Changing any field changes the hash, so do not mutate an instance while it is a key in a
      // dictionary or set.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the fields for logs and debugging. It goes through the
      // descriptor, so it follows the field names declared there.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in ascending field-number order, each as a raw tag followed by its value. A
      // tag is (field number << 3) | wire type, where wire type 0 is a varint and 2 is
      // length-delimited, and it is written as a varint.
      if (requiredTagsOnUnit1_ != null) {
        // 10 = (1 << 3) | 2: field 1, length-delimited. WriteMessage then writes the nested
        // message's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RequiredTagsOnUnit1);
      }
      if (requiredLance1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(RequiredLance1);
      }
      if (NumberOfUnitsToOccupy1 != 0) {
        // 24 = (3 << 3) | 0: field 3 as a varint.
        output.WriteRawTag(24);
        // A value of 3 is written as the single byte 3; -1 is sign-extended to 64 bits and takes
        // 10 bytes.
        output.WriteInt32(NumberOfUnitsToOccupy1);
      }
      if (durationType1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DurationType1);
      }
      if (DurationToOccupy1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DurationToOccupy1);
      }
      if (DurationRemaining1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(DurationRemaining1);
      }
      if (applyTagsToOccupiers1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ApplyTagsToOccupiers1);
      }
      if (applyTagsWhen1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(ApplyTagsWhen1);
      }
      if (MaxUnitsToApplyTags1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MaxUnitsToApplyTags1);
      }
      if (UnitsToApplyTagsRemaining1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(UnitsToApplyTagsRemaining1);
      }
      if (AllowOpposingUnitsInRegion1 != false) {
        // 88 = (11 << 3) | 0. A bool is written as a one-byte varint, and this branch runs only
        // for true, so the byte is always 1.
        output.WriteRawTag(88);
        output.WriteBool(AllowOpposingUnitsInRegion1);
      }
      if (requiredTagsOnOpposingUnits1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(RequiredTagsOnOpposingUnits1);
      }
      if (occupyTargetRegion1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(OccupyTargetRegion1);
      }
      if (Title1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        // Field 16 is the first whose tag no longer fits in one byte: (16 << 3) | 2 = 130, and as
        // a varint that is the low seven bits 2 with the continuation bit (2 | 128 = 130),
        // followed by 130 >> 7 = 1. Hence the two raw bytes 130, 1.
        output.WriteRawTag(130, 1);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(Primary1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(168, 1);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // Field 30 as a varint: (30 << 3) | 0 = 240, which is encoded as the bytes 240, 1 in the
        // same way.
        output.WriteRawTag(240, 1);
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        // Field 32: (32 << 3) | 2 = 258, whose low seven bits are 2 (written as 130 with the
        // continuation bit) and whose remaining value is 258 >> 7 = 2, giving the bytes 130, 2.
        output.WriteRawTag(130, 2);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(162, 2);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (TriggerDropshipFlybyPickupOnSuccess1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(TriggerDropshipFlybyPickupOnSuccess1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(194, 2);
        // Bytes are length-delimited like strings: a varint length and then the raw bytes,
        // unchanged.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(202, 2);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(208, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(216, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(224, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(232, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(240, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Field 47: (47 << 3) | 2 = 378, whose low seven bits 122 plus the continuation bit give
        // 250, followed by 378 >> 7 = 2.
        output.WriteRawTag(250, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, under the same conditions in the same cases.
      // The runtime uses this total to size buffers and to write the length prefix when this
      // message is nested in another, so any mismatch corrupts the encoding.
      int size = 0;
      if (requiredTagsOnUnit1_ != null) {
        // The 1 is the one-byte tag. ComputeMessageSize adds the varint length prefix to the
        // nested size, so a present but empty nested message still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
      }
      if (requiredLance1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredLance1);
      }
      if (NumberOfUnitsToOccupy1 != 0) {
        // For example, NumberOfUnitsToOccupy1 = 300 encodes as a two-byte varint, giving 1 + 2 = 3
        // bytes. A value of -1 gives 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfUnitsToOccupy1);
      }
      if (durationType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationType1);
      }
      if (DurationToOccupy1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationToOccupy1);
      }
      if (DurationRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationRemaining1);
      }
      if (applyTagsToOccupiers1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyTagsToOccupiers1);
      }
      if (applyTagsWhen1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ApplyTagsWhen1);
      }
      if (MaxUnitsToApplyTags1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxUnitsToApplyTags1);
      }
      if (UnitsToApplyTagsRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnitsToApplyTagsRemaining1);
      }
      if (AllowOpposingUnitsInRegion1 != false) {
        // A true bool costs one tag byte plus one value byte, with no call needed because the size
        // never varies.
        size += 1 + 1;
      }
      if (requiredTagsOnOpposingUnits1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnOpposingUnits1);
      }
      if (occupyTargetRegion1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OccupyTargetRegion1);
      }
      if (Title1.Length != 0) {
        // ComputeStringSize is the varint of the UTF-8 byte count plus those bytes. "Alpha" gives
        // 1 + 5 = 6, and with the tag the total is 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        size += 1 + 1;
      }
      if (ProgressFormat1.Length != 0) {
        // From field 16 on every tag takes two bytes, matching the two-byte WriteRawTag calls.
        // This stays true up to field 2047, well past the 47 used here.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        size += 2 + 1;
      }
      if (InvertObjective1 != false) {
        size += 2 + 1;
      }
      if (DisplayToUser1 != false) {
        size += 2 + 1;
      }
      if (UseBeacon1 != false) {
        size += 2 + 1;
      }
      if (markUnitsWith1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (position1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        // For example, Priority1 = 300 costs 2 tag bytes + 2 varint bytes = 4 bytes.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        size += 2 + 1;
      }
      if (AudioTracksObjectiveHealth1 != false) {
        size += 2 + 1;
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveTracksHealthRTPCText1);
      }
      if (TriggerDropshipFlybyPickupOnSuccess1 != false) {
        size += 2 + 1;
      }
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize counts the length varint plus the raw byte count, the same layout as
        // strings.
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
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        size += 2 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      if (linkedTimerObjective1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LinkedTimerObjective1);
      }
      // Zero when every field is at its default, in which case WriteTo writes nothing at all.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OccupyRegionObjectiveDataContract other) {
      // Merging from null leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Nested messages merge recursively: a missing target is created empty first, then the
      // source's non-default contents are merged in. Fields the source leaves unset keep their
      // existing values instead of being replaced wholesale.
      if (other.requiredTagsOnUnit1_ != null) {
        if (requiredTagsOnUnit1_ == null) {
          requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
      }
      if (other.requiredLance1_ != null) {
        if (requiredLance1_ == null) {
          requiredLance1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredLance1.MergeFrom(other.RequiredLance1);
      }
      // Scalars use "non-default source wins". With this.NumberOfUnitsToOccupy1 = 4, a source
      // value of 7 gives 7, but a source value of 0 leaves 4, so a merge can never reset an
      // integer to zero.
      if (other.NumberOfUnitsToOccupy1 != 0) {
        NumberOfUnitsToOccupy1 = other.NumberOfUnitsToOccupy1;
      }
      if (other.durationType1_ != null) {
        if (durationType1_ == null) {
          durationType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DurationType1.MergeFrom(other.DurationType1);
      }
      if (other.DurationToOccupy1 != 0) {
        DurationToOccupy1 = other.DurationToOccupy1;
      }
      if (other.DurationRemaining1 != 0) {
        DurationRemaining1 = other.DurationRemaining1;
      }
      if (other.applyTagsToOccupiers1_ != null) {
        if (applyTagsToOccupiers1_ == null) {
          applyTagsToOccupiers1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ApplyTagsToOccupiers1.MergeFrom(other.ApplyTagsToOccupiers1);
      }
      if (other.applyTagsWhen1_ != null) {
        if (applyTagsWhen1_ == null) {
          applyTagsWhen1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ApplyTagsWhen1.MergeFrom(other.ApplyTagsWhen1);
      }
      if (other.MaxUnitsToApplyTags1 != 0) {
        MaxUnitsToApplyTags1 = other.MaxUnitsToApplyTags1;
      }
      if (other.UnitsToApplyTagsRemaining1 != 0) {
        UnitsToApplyTagsRemaining1 = other.UnitsToApplyTagsRemaining1;
      }
      if (other.AllowOpposingUnitsInRegion1 != false) {
        AllowOpposingUnitsInRegion1 = other.AllowOpposingUnitsInRegion1;
      }
      if (other.requiredTagsOnOpposingUnits1_ != null) {
        if (requiredTagsOnOpposingUnits1_ == null) {
          requiredTagsOnOpposingUnits1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnOpposingUnits1.MergeFrom(other.RequiredTagsOnOpposingUnits1);
      }
      if (other.occupyTargetRegion1_ != null) {
        if (occupyTargetRegion1_ == null) {
          occupyTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        OccupyTargetRegion1.MergeFrom(other.OccupyTargetRegion1);
      }
      // A non-empty source string replaces the target's string. An empty one is treated as unset
      // and leaves the target unchanged.
      if (other.Title1.Length != 0) {
        Title1 = other.Title1;
      }
      // Only true is copied, so merging can turn a bool on but never back off. Assign false
      // directly to clear one.
      if (other.ShowProgress1 != false) {
        ShowProgress1 = other.ShowProgress1;
      }
      if (other.ProgressFormat1.Length != 0) {
        ProgressFormat1 = other.ProgressFormat1;
      }
      if (other.Description1.Length != 0) {
        Description1 = other.Description1;
      }
      if (other.currentObjectiveStatus1_ != null) {
        if (currentObjectiveStatus1_ == null) {
          currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CurrentObjectiveStatus1.MergeFrom(other.CurrentObjectiveStatus1);
      }
      if (other.Primary1 != false) {
        Primary1 = other.Primary1;
      }
      if (other.InvertObjective1 != false) {
        InvertObjective1 = other.InvertObjective1;
      }
      if (other.DisplayToUser1 != false) {
        DisplayToUser1 = other.DisplayToUser1;
      }
      if (other.UseBeacon1 != false) {
        UseBeacon1 = other.UseBeacon1;
      }
      if (other.markUnitsWith1_ != null) {
        if (markUnitsWith1_ == null) {
          markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        MarkUnitsWith1.MergeFrom(other.MarkUnitsWith1);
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
      if (other.Priority1 != 0) {
        Priority1 = other.Priority1;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        ObjectiveOnActivatedAudioEventEntryIndex1 = other.ObjectiveOnActivatedAudioEventEntryIndex1;
      }
      if (other.ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        ObjectiveOnActivatedAudioEventEntryText1 = other.ObjectiveOnActivatedAudioEventEntryText1;
      }
      if (other.AudioTracksDistanceToObjective1 != false) {
        AudioTracksDistanceToObjective1 = other.AudioTracksDistanceToObjective1;
      }
      if (other.AudioTracksObjectiveHealth1 != false) {
        AudioTracksObjectiveHealth1 = other.AudioTracksObjectiveHealth1;
      }
      if (other.ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        ObjectiveOnContactAudioEventEntryIndex1 = other.ObjectiveOnContactAudioEventEntryIndex1;
      }
      if (other.ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        ObjectiveOnContactAudioEventEntryText1 = other.ObjectiveOnContactAudioEventEntryText1;
      }
      if (other.ObjectiveTracksHealthRTPCIndex1 != 0) {
        ObjectiveTracksHealthRTPCIndex1 = other.ObjectiveTracksHealthRTPCIndex1;
      }
      if (other.ObjectiveTracksHealthRTPCText1.Length != 0) {
        ObjectiveTracksHealthRTPCText1 = other.ObjectiveTracksHealthRTPCText1;
      }
      if (other.TriggerDropshipFlybyPickupOnSuccess1 != false) {
        TriggerDropshipFlybyPickupOnSuccess1 = other.TriggerDropshipFlybyPickupOnSuccess1;
      }
      if (other.MachineBytes1.Length != 0) {
        // A non-empty ByteString from the source replaces this one outright; bytes are not
        // concatenated.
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
      if (other.LocalIsPartOfPrimaryContractObjective1 != false) {
        LocalIsPartOfPrimaryContractObjective1 = other.LocalIsPartOfPrimaryContractObjective1;
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
      if (other.linkedTimerObjective1_ != null) {
        if (linkedTimerObjective1_ == null) {
          linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input (or of the current nested message's length),
      // which ends the loop. Fields may arrive in any order and any number of times.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognized tag is skipped by reading past its value according to its wire type.
            // Nothing is kept for it, so re-serializing this instance drops fields this code does
            // not know.
            input.SkipLastField();
            break;
          // Matches field 1, length-delimited. An existing instance is reused, so a field that
          // appears twice in the stream, or a message merged onto prior state, accumulates into
          // one nested object.
          case 10: {
            if (requiredTagsOnUnit1_ == null) {
              requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnUnit1_);
            break;
          }
          case 18: {
            if (requiredLance1_ == null) {
              requiredLance1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredLance1_);
            break;
          }
          case 24: {
            // If a scalar appears more than once in the stream, each read overwrites the last, so
            // the final occurrence wins. Unlike MergeFrom(other), an explicit 0 here does
            // overwrite.
            NumberOfUnitsToOccupy1 = input.ReadInt32();
            break;
          }
          case 34: {
            if (durationType1_ == null) {
              durationType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(durationType1_);
            break;
          }
          case 40: {
            DurationToOccupy1 = input.ReadInt32();
            break;
          }
          case 48: {
            DurationRemaining1 = input.ReadInt32();
            break;
          }
          case 58: {
            if (applyTagsToOccupiers1_ == null) {
              applyTagsToOccupiers1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(applyTagsToOccupiers1_);
            break;
          }
          case 66: {
            if (applyTagsWhen1_ == null) {
              applyTagsWhen1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(applyTagsWhen1_);
            break;
          }
          case 72: {
            MaxUnitsToApplyTags1 = input.ReadInt32();
            break;
          }
          case 80: {
            UnitsToApplyTagsRemaining1 = input.ReadInt32();
            break;
          }
          case 88: {
            AllowOpposingUnitsInRegion1 = input.ReadBool();
            break;
          }
          case 98: {
            if (requiredTagsOnOpposingUnits1_ == null) {
              requiredTagsOnOpposingUnits1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnOpposingUnits1_);
            break;
          }
          case 106: {
            if (occupyTargetRegion1_ == null) {
              occupyTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(occupyTargetRegion1_);
            break;
          }
          case 114: {
            // Assigned through the property. ReadString never returns null, so the setter's null
            // check always passes.
            Title1 = input.ReadString();
            break;
          }
          case 120: {
            ShowProgress1 = input.ReadBool();
            break;
          }
          // The switch compares the whole decoded tag, not the raw bytes: the bytes 130, 1 written
          // for field 16 decode back to the single value 130.
          case 130: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 138: {
            Description1 = input.ReadString();
            break;
          }
          case 146: {
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 152: {
            Primary1 = input.ReadBool();
            break;
          }
          case 160: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 168: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 176: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 186: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 194: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 202: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 210: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 218: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 226: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 234: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 240: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 248: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          // 258 is field 32's decoded tag, matching the raw bytes 130, 2 in WriteTo.
          case 258: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 264: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 272: {
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 280: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 290: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 296: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 306: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 312: {
            TriggerDropshipFlybyPickupOnSuccess1 = input.ReadBool();
            break;
          }
          case 322: {
            // Each occurrence replaces the whole blob; the bytes are not appended to earlier ones.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 330: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 336: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 344: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 352: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 360: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 368: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // 378 is field 47's decoded tag, the last field this loop recognizes; higher field
          // numbers fall to the default branch.
          case 378: {
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Declared last, but as a static initializer it runs before the first access to Parser. The
    /// factory passes a fresh, default-valued instance to each parse.
    /// </summary>
    private static readonly pb::MessageParser<OccupyRegionObjectiveDataContract> _parser = new pb::MessageParser<OccupyRegionObjectiveDataContract>(() => new OccupyRegionObjectiveDataContract());
  }

}

#endregion Designer generated code
