/*
 * Carries one escort objective's settings and runtime state as a protobuf message of 36 numbered
 * fields, and converts it to and from the protobuf wire format. Reading goes through Parser, which
 * creates an empty instance and fills it with MergeFrom(CodedInputStream). Writing relies on
 * CalculateSize and WriteTo, which walk the same fields in field-number order and must agree byte
 * for byte. In every method, a scalar at its default (0, false, empty string or empty bytes)
 * counts as absent, and so does a null message field. Absent values are not written, not hashed,
 * and never overwrite a value during a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Each property maps to one numbered field, and the public const beside it holds that number.
  /// The tags hard-coded in WriteTo, CalculateSize and the parse switch are derived from these
  /// numbers, so renumbering a field means changing all four places together.
  /// </summary>
  public sealed class EscortXUnitsObjectiveDataContract : pb::IMessage<EscortXUnitsObjectiveDataContract> {
    /// <summary>
    /// The factory lambda builds a fresh, empty instance for every parse, so parsed messages never
    /// share state with each other or with a cached object.
    /// </summary>
    private static readonly pb::MessageParser<EscortXUnitsObjectiveDataContract> _parser = new pb::MessageParser<EscortXUnitsObjectiveDataContract>(() => new EscortXUnitsObjectiveDataContract());
    public static pb::MessageParser<EscortXUnitsObjectiveDataContract> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position from the list of message types that
      // DataObjectsReflection registers. The result therefore depends on that list's order, not on
      // this class's name.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[71]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only an IMessage reference gets the same
    /// static descriptor as the typed Descriptor property.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EscortXUnitsObjectiveDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EscortXUnitsObjectiveDataContract(EscortXUnitsObjectiveDataContract other) : this() {
      // Message-typed fields call Clone on the source's value only when it is non-null, so an
      // absent field stays null in the copy rather than becoming an empty message. How deep each
      // clone goes is decided by that nested type's own Clone.
      RequiredTagsOnUnit1 = other.requiredTagsOnUnit1_ != null ? other.RequiredTagsOnUnit1.Clone() : null;
      numberOfUnitsToEscort1_ = other.numberOfUnitsToEscort1_;
      EscortTargetRegion1 = other.escortTargetRegion1_ != null ? other.EscortTargetRegion1.Clone() : null;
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
      // ByteString is immutable, so sharing the source's instance cannot let a later change in one
      // message show up in the other.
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
    /// Delegates to the copy constructor, so any field added to the class must also be added there
    /// or Clone will silently drop it.
    /// </summary>
    public EscortXUnitsObjectiveDataContract Clone() {
      return new EscortXUnitsObjectiveDataContract(this);
    }

    /// <summary>Field number for the "RequiredTagsOnUnit1" field.</summary>
    public const int RequiredTagsOnUnit1FieldNumber = 1;
    /// <summary>
    /// Message-typed field: null means absent. Unlike the string setters, this setter does no null
    /// check, so assigning null is the normal way to clear the field. WriteTo, CalculateSize and
    /// GetHashCode all test this backing field for null before touching it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnUnit1_;
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnUnit1 {
      get { return requiredTagsOnUnit1_; }
      set {
        requiredTagsOnUnit1_ = value;
      }
    }

    /// <summary>Field number for the "NumberOfUnitsToEscort1" field.</summary>
    public const int NumberOfUnitsToEscort1FieldNumber = 2;
    /// <summary>
    /// Plain int where 0 doubles as "not set". A value of 0 is never written, and MergeFrom cannot
    /// use it to overwrite a non-zero value.
    /// </summary>
    private int numberOfUnitsToEscort1_;
    public int NumberOfUnitsToEscort1 {
      get { return numberOfUnitsToEscort1_; }
      set {
        numberOfUnitsToEscort1_ = value;
      }
    }

    /// <summary>Field number for the "EscortTargetRegion1" field.</summary>
    public const int EscortTargetRegion1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass escortTargetRegion1_;
    public global::BattleTech.DataObjects.NestedClass EscortTargetRegion1 {
      get { return escortTargetRegion1_; }
      set {
        escortTargetRegion1_ = value;
      }
    }

    /// <summary>Field number for the "Title1" field.</summary>
    public const int Title1FieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null. The setter rejects null through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException. GetHashCode, WriteTo
    /// and CalculateSize all read .Length without a null guard and depend on this non-null rule.
    /// </summary>
    private string title1_ = "";
    public string Title1 {
      get { return title1_; }
      set {
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowProgress1" field.</summary>
    public const int ShowProgress1FieldNumber = 5;
    private bool showProgress1_;
    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    /// <summary>Field number for the "ProgressFormat1" field.</summary>
    public const int ProgressFormat1FieldNumber = 6;
    private string progressFormat1_ = "";
    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 7;
    private string description1_ = "";
    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CurrentObjectiveStatus1" field.</summary>
    public const int CurrentObjectiveStatus1FieldNumber = 8;
    /// <summary>
    /// Although named like an enum, this field is handled as a nested message. It is created with
    /// new, merged with MergeFrom, and written with WriteMessage, so null rather than a zero value
    /// marks it absent.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember currentObjectiveStatus1_;
    public global::BattleTech.DataObjects.EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    /// <summary>Field number for the "Primary1" field.</summary>
    public const int Primary1FieldNumber = 9;
    private bool primary1_;
    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    /// <summary>Field number for the "InvertObjective1" field.</summary>
    public const int InvertObjective1FieldNumber = 10;
    private bool invertObjective1_;
    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    /// <summary>Field number for the "DisplayToUser1" field.</summary>
    public const int DisplayToUser1FieldNumber = 11;
    private bool displayToUser1_;
    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    /// <summary>Field number for the "UseBeacon1" field.</summary>
    public const int UseBeacon1FieldNumber = 12;
    private bool useBeacon1_;
    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    /// <summary>Field number for the "MarkUnitsWith1" field.</summary>
    public const int MarkUnitsWith1FieldNumber = 13;
    /// <summary>
    /// Same nested-message handling as CurrentObjectiveStatus1: it is null when absent, and a
    /// non-null value is merged into rather than replaced.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember markUnitsWith1_;
    public global::BattleTech.DataObjects.EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 14;
    private string encounterObjectGuid1_ = "";
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 16;
    /// <summary>
    /// Position1, LocalPosition1 and Rotation1 are separate nested messages with independent null
    /// states. Setting one does not create the others.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass position1_;
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 17;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 19;
    private string encounterObjectName1_ = "";
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Priority1" field.</summary>
    public const int Priority1FieldNumber = 20;
    private int priority1_;
    public int Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 21;
    private int objectiveOnActivatedAudioEventEntryIndex1_;
    public int ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnActivatedAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 22;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";
    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AudioTracksDistanceToObjective1" field.</summary>
    public const int AudioTracksDistanceToObjective1FieldNumber = 23;
    private bool audioTracksDistanceToObjective1_;
    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    /// <summary>Field number for the "AudioTracksObjectiveHealth1" field.</summary>
    public const int AudioTracksObjectiveHealth1FieldNumber = 24;
    private bool audioTracksObjectiveHealth1_;
    /// <summary>
    /// Marked obsolete, but it is still serialized, parsed, merged, compared and hashed exactly
    /// like the other bools. Removing it from those methods would change the bytes written and the
    /// equality results.
    /// </summary>
    [global::System.ObsoleteAttribute()]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryIndex1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 25;
    private int objectiveOnContactAudioEventEntryIndex1_;
    public int ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveOnContactAudioEventEntryText1" field.</summary>
    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 26;
    private string objectiveOnContactAudioEventEntryText1_ = "";
    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCIndex1" field.</summary>
    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 27;
    private int objectiveTracksHealthRTPCIndex1_;
    public int ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectiveTracksHealthRTPCText1" field.</summary>
    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 28;
    private string objectiveTracksHealthRTPCText1_ = "";
    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 29;
    /// <summary>
    /// Defaults to the shared empty ByteString instead of null, and the setter refuses null. An
    /// empty value is treated as absent, the same way an empty string is.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 30;
    /// <summary>
    /// Nested message with the usual rules: null is absent, and parsing or merging into it combines
    /// data rather than replacing it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 31;
    private bool subscribedToSignals1_;
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 32;
    private bool subscribedToMessages1_;
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "LocalIsPartOfPrimaryContractObjective1" field.</summary>
    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 33;
    private bool localIsPartOfPrimaryContractObjective1_;
    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 34;
    private bool savedMessageMemory1_;
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 35;
    private bool builtItemRegistry1_;
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>Field number for the "LinkedTimerObjective1" field.</summary>
    public const int LinkedTimerObjective1FieldNumber = 36;
    /// <summary>
    /// The last field, with number 36. Its two-byte tag in WriteTo and CalculateSize follows from
    /// that number.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass linkedTimerObjective1_;
    public global::BattleTech.DataObjects.NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, which the typed overload then
      // reports as not equal.
      return Equals(other as EscortXUnitsObjectiveDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EscortXUnitsObjectiveDataContract other) {
      // A null argument is never equal. The check uses ReferenceEquals so that no overloaded
      // operator is involved.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true at once, skipping all 36 field checks.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
      // the nested type's Equals, so message fields compare by that type's rules.
      if (!object.Equals(RequiredTagsOnUnit1, other.RequiredTagsOnUnit1)) return false;
      if (NumberOfUnitsToEscort1 != other.NumberOfUnitsToEscort1) return false;
      if (!object.Equals(EscortTargetRegion1, other.EscortTargetRegion1)) return false;
      // C# string != compares contents ordinally, not by reference, so two separately parsed
      // identical titles are equal.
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
      // The obsolete field still takes part in equality, so two messages that differ only here are
      // not equal.
      if (AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) return false;
      if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
      if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
      if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
      if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
      // ByteString overloads != to compare contents, so two different instances holding the same
      // bytes count as equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      // Reached only when all 36 fields match; the field order of these checks has no effect on
      // the result.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. Fields at their
      // default add nothing, which keeps the hash consistent with Equals. Because XOR is used,
      // order does not matter and equal contributions cancel. For example, true hashes to 1, so
      // ShowProgress1 set alone gives 1 ^ 1 = 0, and ShowProgress1 together with Primary1 gives 1
      // again.
      int hash = 1;
      // Tests the backing field for null before calling through the property, so an absent nested
      // message is never dereferenced.
      if (requiredTagsOnUnit1_ != null) hash ^= RequiredTagsOnUnit1.GetHashCode();
      if (NumberOfUnitsToEscort1 != 0) hash ^= NumberOfUnitsToEscort1.GetHashCode();
      if (escortTargetRegion1_ != null) hash ^= EscortTargetRegion1.GetHashCode();
      // Uses .Length instead of comparing with an empty string. This relies on the setter never
      // storing null.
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
      // ByteString's hash depends on its contents, so equal byte sequences in different instances
      // hash alike.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter. The text is for
      // logs and debugging and is not read back by any method here.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (requiredTagsOnUnit1_ != null) {
        // Tag 10 = (1 << 3) | 2: field 1 with wire type 2, length-delimited. WriteMessage then
        // writes the nested message's size followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RequiredTagsOnUnit1);
      }
      if (NumberOfUnitsToEscort1 != 0) {
        // Tag 16 = (2 << 3) | 0: field 2 as a varint. WriteInt32 sign-extends negative values, so
        // -1 takes ten bytes on the wire.
        output.WriteRawTag(16);
        output.WriteInt32(NumberOfUnitsToEscort1);
      }
      if (escortTargetRegion1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(EscortTargetRegion1);
      }
      if (Title1.Length != 0) {
        // Tag 34 = (4 << 3) | 2. WriteString writes the UTF-8 byte length and then the bytes.
        output.WriteRawTag(34);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        // Tag 40 = (5 << 3) | 0. A bool goes out as a single varint byte, and only true ever
        // reaches this point.
        output.WriteRawTag(40);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(Primary1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // Tag 122 = (15 << 3) | 2 still fits in one varint byte because it is below 128. Field 15
        // is the last field with a one-byte tag.
        output.WriteRawTag(122);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        // Field 16 with wire type 2 gives (16 << 3) | 2 = 130, which needs two varint bytes. The
        // low seven bits are 2, written with the continuation bit set as 130, followed by 130 >> 7
        // = 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        // Field 23 as a varint: 23 × 8 = 184. That is at least 128, so it is written as 184
        // followed by 1 (184 = 56 + 128, low byte 56 | 128 = 184).
        output.WriteRawTag(184, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(234, 1);
        // WriteBytes writes a length prefix and then the raw bytes unchanged, and nothing here
        // inspects their contents.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        // Field 32 as a varint: 32 × 8 = 256. Its low seven bits are 0, written with the
        // continuation bit as 128, and 256 >> 7 = 2 follows.
        output.WriteRawTag(128, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Field 36 with wire type 2: 36 × 8 + 2 = 290 = 2 × 128 + 34. That is written as 34 | 128
        // = 162, then 2.
        output.WriteRawTag(162, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Predicts the exact byte count WriteTo will produce, using the same presence tests. Each
      // field adds its tag length plus the size of its encoded value.
      int size = 0;
      if (requiredTagsOnUnit1_ != null) {
        // One tag byte, plus ComputeMessageSize, which covers both the nested message's length
        // prefix and its contents.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnUnit1);
      }
      if (NumberOfUnitsToEscort1 != 0) {
        // For example, NumberOfUnitsToEscort1 = 300 encodes as a two-byte varint, so this adds 1 +
        // 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumberOfUnitsToEscort1);
      }
      if (escortTargetRegion1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EscortTargetRegion1);
      }
      if (Title1.Length != 0) {
        // ComputeStringSize includes the length prefix. For Title1 = "abc" this adds 1 tag byte +
        // 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
        // A true bool always costs one tag byte plus one value byte, so no library call is needed.
        size += 1 + 1;
      }
      if (ProgressFormat1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        size += 1 + 1;
      }
      if (InvertObjective1 != false) {
        size += 1 + 1;
      }
      if (DisplayToUser1 != false) {
        size += 1 + 1;
      }
      if (UseBeacon1 != false) {
        size += 1 + 1;
      }
      if (markUnitsWith1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (position1_ != null) {
        // The constant changes to 2 here because tags for fields 16 and above exceed 127 and need
        // two varint bytes, matching the two-byte WriteRawTag calls in WriteTo.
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
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        // Two tag bytes plus the single byte holding true.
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
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize counts the length prefix as well as the bytes, just as
        // ComputeStringSize does for strings.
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
    public void MergeFrom(EscortXUnitsObjectiveDataContract other) {
      if (other == null) {
        return;
      }
      // A nested message present in other is merged into this one's instance rather than replacing
      // it, so subfields set only here survive the merge.
      if (other.requiredTagsOnUnit1_ != null) {
        if (requiredTagsOnUnit1_ == null) {
          // An empty instance is created first so that merging into an absent field gives a copy
          // of other's data instead of failing on null.
          requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnUnit1.MergeFrom(other.RequiredTagsOnUnit1);
      }
      if (other.NumberOfUnitsToEscort1 != 0) {
        NumberOfUnitsToEscort1 = other.NumberOfUnitsToEscort1;
      }
      if (other.escortTargetRegion1_ != null) {
        if (escortTargetRegion1_ == null) {
          escortTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EscortTargetRegion1.MergeFrom(other.EscortTargetRegion1);
      }
      if (other.Title1.Length != 0) {
        // Assignment goes through the setter, but other's string can never be null, so the
        // setter's null check cannot throw here.
        Title1 = other.Title1;
      }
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
          // The same create-then-merge step as for the NestedClass fields, applied to the
          // EnumMember type.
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
      if (other.MachineBytes1.Length != 0) {
        // Shares other's ByteString instance, which is safe because ByteString cannot change after
        // creation.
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
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags not listed below are skipped and discarded, since this class keeps no store of
            // unknown fields. This also covers a known field number sent with an unexpected wire
            // type: for example, tag 42 (field 5, length-delimited) falls here instead of setting
            // ShowProgress1.
            input.SkipLastField();
            break;
          case 10: {
            // The instance is created only if it does not exist yet, so ReadMessage merges into
            // any value already present, for example when parsing into a non-empty object.
            if (requiredTagsOnUnit1_ == null) {
              requiredTagsOnUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnUnit1_);
            break;
          }
          case 16: {
            // Overwrites any earlier value; a repeated field 2 in the input leaves only its last
            // value.
            NumberOfUnitsToEscort1 = input.ReadInt32();
            break;
          }
          case 26: {
            if (escortTargetRegion1_ == null) {
              escortTargetRegion1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(escortTargetRegion1_);
            break;
          }
          case 34: {
            // ReadString decodes UTF-8 and never returns null, so the setter's null check passes.
            Title1 = input.ReadString();
            break;
          }
          case 40: {
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 50: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 58: {
            Description1 = input.ReadString();
            break;
          }
          case 66: {
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 72: {
            Primary1 = input.ReadBool();
            break;
          }
          case 80: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 88: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          case 96: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 106: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 114: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 122: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          // The switch matches the fully decoded tag value 130, not the two bytes 130 and 1 that
          // WriteTo emits, because ReadTag has already decoded the varint.
          case 130: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 138: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 146: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 154: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 160: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 168: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 178: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 184: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 192: {
            // Parsed like the other bools despite the property's Obsolete attribute, so old data
            // holding this field still loads.
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 200: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 210: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 216: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 226: {
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 234: {
            // Replaces any earlier bytes instead of appending, the same way strings are handled.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 242: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 248: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          // Decoded tag 256 = 32 << 3, which matches the 128, 2 byte pair written for
          // SubscribedToMessages1.
          case 256: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 264: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 272: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 280: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          // Decoded tag 290 = (36 << 3) | 2, which matches the 162, 2 byte pair written for
          // LinkedTimerObjective1.
          case 290: {
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
