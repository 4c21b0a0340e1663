/*
 * Holds one timer objective's state as a protobuf message and converts it to and from the protobuf
 * binary format. It has 41 fields: int32 counters, booleans, strings, one byte string, and nested
 * messages of types EnumMember and NestedClass. WriteTo and CalculateSize serialize the fields in
 * field-number order and must agree byte for byte. MergeFrom(CodedInputStream) parses input, and
 * MergeFrom(TimerObjectiveDataContract) overlays another instance. Equals, GetHashCode and Clone
 * work on the same field values, and all of them treat a field equal to its default as absent.
 */
using System;
using Google.Protobuf;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using pbc = global::Google.Protobuf.Collections;
using wkt = global::Google.Protobuf.WellKnownTypes;

namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Sealed message type that implements the protobuf IMessage contract for itself. Each field has
  /// a private backing field, a public field-number constant and a property; apart from string and
  /// bytes null checks, the properties do no validation.
  /// </summary>
  public sealed class TimerObjectiveDataContract : pb::IMessage<TimerObjectiveDataContract> {
    /// <summary>
    /// One shared parser whose factory makes an empty instance; parsing creates that instance and
    /// then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TimerObjectiveDataContract> _parser = new pb::MessageParser<TimerObjectiveDataContract>(() => new TimerObjectiveDataContract());
    public static pb::MessageParser<TimerObjectiveDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Returns entry 74 of the file descriptor's message list, so the index must stay in step with
    /// the message order in DataObjectsReflection or reflection and JSON formatting will describe
    /// the wrong type.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return DataObjectsReflection.Descriptor.MessageTypes[74]; }
    }

    /// <summary>
    /// Explicit interface member that forwards to the static Descriptor, so the untyped IMessage
    /// interface and the typed API report the same descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its initializer: numbers 0, booleans false, strings "", bytes
    /// ByteString.Empty, and every nested message null, which means not set.
    /// </summary>
    public TimerObjectiveDataContract() {
    }

    /// <summary>
    /// Deep copy: each non-null nested message gets its own Clone, so later MergeFrom calls on the
    /// copy cannot change the source. Strings and the ByteString are shared by reference, since
    /// neither can be changed after it is made.
    /// </summary>
    public TimerObjectiveDataContract(TimerObjectiveDataContract other) : this() {
      // The null check keeps an absent nested message absent in the copy rather than turning it
      // into an empty instance, which would change what WriteTo emits and what Equals reports.
      durationType1_ = other.durationType1_ != null ? other.durationType1_.Clone() : null;
      durationToCount1_ = other.durationToCount1_;
      durationRemaining1_ = other.durationRemaining1_;
      restartTimerCount1_ = other.restartTimerCount1_;
      restartTimerRemaining1_ = other.restartTimerRemaining1_;
      durationCompleteAction1_ = other.durationCompleteAction1_ != null ? other.durationCompleteAction1_.Clone() : null;
      timerComplete1_ = other.timerComplete1_;
      // A string reference is copied directly because string is immutable in .NET; the same holds
      // for the other string fields below.
      title1_ = other.title1_;
      showProgress1_ = other.showProgress1_;
      progressFormat1_ = other.progressFormat1_;
      description1_ = other.description1_;
      currentObjectiveStatus1_ = other.currentObjectiveStatus1_ != null ? other.currentObjectiveStatus1_.Clone() : null;
      primary1_ = other.primary1_;
      invertObjective1_ = other.invertObjective1_;
      displayToUser1_ = other.displayToUser1_;
      useBeacon1_ = other.useBeacon1_;
      markUnitsWith1_ = other.markUnitsWith1_ != null ? other.markUnitsWith1_.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      encounterTags1_ = other.encounterTags1_ != null ? other.encounterTags1_.Clone() : null;
      position1_ = other.position1_ != null ? other.position1_.Clone() : null;
      localPosition1_ = other.localPosition1_ != null ? other.localPosition1_.Clone() : null;
      rotation1_ = other.rotation1_ != null ? other.rotation1_.Clone() : null;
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
      // The ByteString is shared, not copied, because its contents cannot be changed through the
      // public protobuf API.
      machineBytes1_ = other.machineBytes1_;
      messageMemory1_ = other.messageMemory1_ != null ? other.messageMemory1_.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      localIsPartOfPrimaryContractObjective1_ = other.localIsPartOfPrimaryContractObjective1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
      linkedTimerObjective1_ = other.linkedTimerObjective1_ != null ? other.linkedTimerObjective1_.Clone() : null;
      timerStatus1_ = other.timerStatus1_ != null ? other.timerStatus1_.Clone() : null;
    }

    /// <summary>
    /// Returns a deep copy through the copy constructor, which is what the protobuf runtime's
    /// deep-clone contract expects.
    /// </summary>
    public TimerObjectiveDataContract Clone() {
      return new TimerObjectiveDataContract(this);
    }

    #region TimerObjective fields
    /// <summary>
    /// Field numbers fix the wire tags: tag = (number &lt;&lt; 3) | wire type. Wire type 0 is used
    /// for ints and bools, and 2 for strings, bytes and messages. Field 1 is a message, so its tag
    /// is (1 &lt;&lt; 3) | 2 = 10, the value that WriteTo writes and that
    /// MergeFrom(CodedInputStream) switches on.
    /// </summary>
    public const int DurationType1FieldNumber = 1;
    /// <summary>
    /// Nested message fields start null. A null field is skipped by WriteTo, CalculateSize and
    /// GetHashCode, and it is created on demand when input or a merge source carries it.
    /// </summary>
    private EnumMember durationType1_;

    public const int DurationToCount1FieldNumber = 2;
    /// <summary>
    /// Int32 fields use varint encoding with wire type 0, so field 2 has tag (2 &lt;&lt; 3) | 0 =
    /// 16. A value of 0 is the default and is never written.
    /// </summary>
    private global::System.Int32 durationToCount1_;

    public const int DurationRemaining1FieldNumber = 3;
    private global::System.Int32 durationRemaining1_;

    public const int RestartTimerCount1FieldNumber = 4;
    private global::System.Int32 restartTimerCount1_;

    public const int RestartTimerRemaining1FieldNumber = 5;
    private global::System.Int32 restartTimerRemaining1_;

    public const int DurationCompleteAction1FieldNumber = 6;
    private EnumMember durationCompleteAction1_;

    public const int TimerComplete1FieldNumber = 7;
    private bool timerComplete1_;

    public const int Title1FieldNumber = 8;
    /// <summary>
    /// String fields start as "" and their setters reject null, so Length checks elsewhere can
    /// never throw on null.
    /// </summary>
    private string title1_ = "";

    public const int ShowProgress1FieldNumber = 9;
    private bool showProgress1_;

    public const int ProgressFormat1FieldNumber = 10;
    private string progressFormat1_ = "";

    public const int Description1FieldNumber = 11;
    private string description1_ = "";

    public const int CurrentObjectiveStatus1FieldNumber = 12;
    private EnumMember currentObjectiveStatus1_;

    public const int Primary1FieldNumber = 13;
    private bool primary1_;

    public const int InvertObjective1FieldNumber = 14;
    private bool invertObjective1_;

    public const int DisplayToUser1FieldNumber = 15;
    private bool displayToUser1_;

    public const int UseBeacon1FieldNumber = 16;
    private bool useBeacon1_;

    public const int MarkUnitsWith1FieldNumber = 17;
    private EnumMember markUnitsWith1_;

    public const int EncounterObjectGuid1FieldNumber = 18;
    private string encounterObjectGuid1_ = "";

    public const int EncounterTags1FieldNumber = 19;
    private NestedClass encounterTags1_;

    public const int Position1FieldNumber = 20;
    private NestedClass position1_;

    public const int LocalPosition1FieldNumber = 21;
    private NestedClass localPosition1_;

    public const int Rotation1FieldNumber = 22;
    private NestedClass rotation1_;

    public const int EncounterObjectName1FieldNumber = 23;
    private string encounterObjectName1_ = "";

    public const int Priority1FieldNumber = 24;
    private global::System.Int32 priority1_;

    public const int ObjectiveOnActivatedAudioEventEntryIndex1FieldNumber = 25;
    private global::System.Int32 objectiveOnActivatedAudioEventEntryIndex1_;

    public const int ObjectiveOnActivatedAudioEventEntryText1FieldNumber = 26;
    private string objectiveOnActivatedAudioEventEntryText1_ = "";

    public const int AudioTracksDistanceToObjective1FieldNumber = 27;
    private bool audioTracksDistanceToObjective1_;

    public const int AudioTracksObjectiveHealth1FieldNumber = 28;
    private bool audioTracksObjectiveHealth1_;

    public const int ObjectiveOnContactAudioEventEntryIndex1FieldNumber = 29;
    private global::System.Int32 objectiveOnContactAudioEventEntryIndex1_;

    public const int ObjectiveOnContactAudioEventEntryText1FieldNumber = 30;
    private string objectiveOnContactAudioEventEntryText1_ = "";

    public const int ObjectiveTracksHealthRTPCIndex1FieldNumber = 31;
    private global::System.Int32 objectiveTracksHealthRTPCIndex1_;

    public const int ObjectiveTracksHealthRTPCText1FieldNumber = 32;
    private string objectiveTracksHealthRTPCText1_ = "";

    public const int MachineBytes1FieldNumber = 33;
    /// <summary>
    /// Starts as ByteString.Empty instead of null, so the MachineBytes1.Length checks in
    /// GetHashCode, WriteTo, CalculateSize and MergeFrom are always safe to call.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    public const int MessageMemory1FieldNumber = 34;
    private NestedClass messageMemory1_;

    public const int SubscribedToSignals1FieldNumber = 35;
    private bool subscribedToSignals1_;

    public const int SubscribedToMessages1FieldNumber = 36;
    private bool subscribedToMessages1_;

    public const int LocalIsPartOfPrimaryContractObjective1FieldNumber = 37;
    private bool localIsPartOfPrimaryContractObjective1_;

    public const int SavedMessageMemory1FieldNumber = 38;
    private bool savedMessageMemory1_;

    public const int BuiltItemRegistry1FieldNumber = 39;
    private bool builtItemRegistry1_;

    public const int LinkedTimerObjective1FieldNumber = 40;
    /// <summary>
    /// Field 40 is a nested message, so its tag is (40 &lt;&lt; 3) | 2 = 322, the case that
    /// MergeFrom(CodedInputStream) uses for it.
    /// </summary>
    private NestedClass linkedTimerObjective1_;

    public const int TimerStatus1FieldNumber = 41;
    /// <summary>
    /// Field 41 is the highest field number, with tag (41 &lt;&lt; 3) | 2 = 330, which takes two
    /// varint bytes on the wire.
    /// </summary>
    private EnumMember timerStatus1_;

    #endregion
    
    #region TimerObjective properties
    /// <summary>
    /// Message-typed setters accept null. Assigning null marks the field as absent, so it is
    /// dropped from serialization, hashing and later equality checks.
    /// </summary>
    public EnumMember DurationType1 {
      get { return durationType1_; }
      set {
        durationType1_ = value;
      }
    }

    public global::System.Int32 DurationToCount1 {
      get { return durationToCount1_; }
      set {
        durationToCount1_ = value;
      }
    }

    public global::System.Int32 DurationRemaining1 {
      get { return durationRemaining1_; }
      set {
        durationRemaining1_ = value;
      }
    }

    public global::System.Int32 RestartTimerCount1 {
      get { return restartTimerCount1_; }
      set {
        restartTimerCount1_ = value;
      }
    }

    public global::System.Int32 RestartTimerRemaining1 {
      get { return restartTimerRemaining1_; }
      set {
        restartTimerRemaining1_ = value;
      }
    }

    public EnumMember DurationCompleteAction1 {
      get { return durationCompleteAction1_; }
      set {
        durationCompleteAction1_ = value;
      }
    }

    public bool TimerComplete1 {
      get { return timerComplete1_; }
      set {
        timerComplete1_ = value;
      }
    }

    /// <summary>
    /// Strings go through ProtoPreconditions.CheckNotNull, which throws ArgumentNullException on
    /// null. That keeps the "" default as the only way to clear the field.
    /// </summary>
    public string Title1 {
      get { return title1_; }
      set {
        title1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool ShowProgress1 {
      get { return showProgress1_; }
      set {
        showProgress1_ = value;
      }
    }

    public string ProgressFormat1 {
      get { return progressFormat1_; }
      set {
        progressFormat1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public string Description1 {
      get { return description1_; }
      set {
        description1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public EnumMember CurrentObjectiveStatus1 {
      get { return currentObjectiveStatus1_; }
      set {
        currentObjectiveStatus1_ = value;
      }
    }

    public bool Primary1 {
      get { return primary1_; }
      set {
        primary1_ = value;
      }
    }

    public bool InvertObjective1 {
      get { return invertObjective1_; }
      set {
        invertObjective1_ = value;
      }
    }

    public bool DisplayToUser1 {
      get { return displayToUser1_; }
      set {
        displayToUser1_ = value;
      }
    }

    public bool UseBeacon1 {
      get { return useBeacon1_; }
      set {
        useBeacon1_ = value;
      }
    }

    public EnumMember MarkUnitsWith1 {
      get { return markUnitsWith1_; }
      set {
        markUnitsWith1_ = value;
      }
    }

    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    public NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    public NestedClass Rotation1 {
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

    public global::System.Int32 Priority1 {
      get { return priority1_; }
      set {
        priority1_ = value;
      }
    }

    public global::System.Int32 ObjectiveOnActivatedAudioEventEntryIndex1 {
      get { return objectiveOnActivatedAudioEventEntryIndex1_; }
      set {
        objectiveOnActivatedAudioEventEntryIndex1_ = value;
      }
    }

    public string ObjectiveOnActivatedAudioEventEntryText1 {
      get { return objectiveOnActivatedAudioEventEntryText1_; }
      set {
        objectiveOnActivatedAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public bool AudioTracksDistanceToObjective1 {
      get { return audioTracksDistanceToObjective1_; }
      set {
        audioTracksDistanceToObjective1_ = value;
      }
    }

    /// <summary>
    /// Marked Obsolete, but field 28 is still compared, hashed, written, sized and parsed like any
    /// other field, so stored data keeps round-tripping.
    /// </summary>
    [global::System.Obsolete]
    public bool AudioTracksObjectiveHealth1 {
      get { return audioTracksObjectiveHealth1_; }
      set {
        audioTracksObjectiveHealth1_ = value;
      }
    }

    public global::System.Int32 ObjectiveOnContactAudioEventEntryIndex1 {
      get { return objectiveOnContactAudioEventEntryIndex1_; }
      set {
        objectiveOnContactAudioEventEntryIndex1_ = value;
      }
    }

    public string ObjectiveOnContactAudioEventEntryText1 {
      get { return objectiveOnContactAudioEventEntryText1_; }
      set {
        objectiveOnContactAudioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public global::System.Int32 ObjectiveTracksHealthRTPCIndex1 {
      get { return objectiveTracksHealthRTPCIndex1_; }
      set {
        objectiveTracksHealthRTPCIndex1_ = value;
      }
    }

    public string ObjectiveTracksHealthRTPCText1 {
      get { return objectiveTracksHealthRTPCText1_; }
      set {
        objectiveTracksHealthRTPCText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Bytes are null-checked like strings; clearing the field means assigning ByteString.Empty,
    /// which has Length 0 and is then not written.
    /// </summary>
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public NestedClass MessageMemory1 {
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

    public bool LocalIsPartOfPrimaryContractObjective1 {
      get { return localIsPartOfPrimaryContractObjective1_; }
      set {
        localIsPartOfPrimaryContractObjective1_ = value;
      }
    }

    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    public NestedClass LinkedTimerObjective1 {
      get { return linkedTimerObjective1_; }
      set {
        linkedTimerObjective1_ = value;
      }
    }

    public EnumMember TimerStatus1 {
      get { return timerStatus1_; }
      set {
        timerStatus1_ = value;
      }
    }

    #endregion
    
    #region Standard methods

    /// <summary>
    /// Untyped overload; the "as" cast turns a null or a different type into null, and the typed
    /// overload returns false for that.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as TimerObjectiveDataContract);
    }

    /// <summary>
    /// Field-by-field value comparison; the reference checks first handle null and the
    /// same-instance case cheaply.
    /// </summary>
    public bool Equals(TimerObjectiveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null nested messages as equal and a null and a non-null one as
      // unequal, and otherwise calls the nested type's own Equals.
      if (!object.Equals(DurationType1, other.DurationType1)) return false;
      if (DurationToCount1 != other.DurationToCount1) return false;
      if (DurationRemaining1 != other.DurationRemaining1) return false;
      if (RestartTimerCount1 != other.RestartTimerCount1) return false;
      if (RestartTimerRemaining1 != other.RestartTimerRemaining1) return false;
      if (!object.Equals(DurationCompleteAction1, other.DurationCompleteAction1)) return false;
      if (TimerComplete1 != other.TimerComplete1) return false;
      // String != in C# compares contents with ordinal comparison, so "A" and "a" differ.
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
      // The obsolete field still takes part, so two instances that differ only in field 28 are not
      // equal.
      if (AudioTracksObjectiveHealth1 != other.AudioTracksObjectiveHealth1) return false;
      if (ObjectiveOnContactAudioEventEntryIndex1 != other.ObjectiveOnContactAudioEventEntryIndex1) return false;
      if (ObjectiveOnContactAudioEventEntryText1 != other.ObjectiveOnContactAudioEventEntryText1) return false;
      if (ObjectiveTracksHealthRTPCIndex1 != other.ObjectiveTracksHealthRTPCIndex1) return false;
      if (ObjectiveTracksHealthRTPCText1 != other.ObjectiveTracksHealthRTPCText1) return false;
      // ByteString overloads != to compare contents byte by byte, not references.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (LocalIsPartOfPrimaryContractObjective1 != other.LocalIsPartOfPrimaryContractObjective1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      if (!object.Equals(LinkedTimerObjective1, other.LinkedTimerObjective1)) return false;
      if (!object.Equals(TimerStatus1, other.TimerStatus1)) return false;
      return true;
    }

    /// <summary>
    /// Folds the hash of each non-default field into a seed of 1 with XOR. Fields at their default
    /// are skipped, matching how Equals sees two default values as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      // Uses the backing field for the null test because calling GetHashCode through a null
      // property would throw.
      if (durationType1_ != null) hash ^= DurationType1.GetHashCode();
      if (DurationToCount1 != 0) hash ^= DurationToCount1.GetHashCode();
      if (DurationRemaining1 != 0) hash ^= DurationRemaining1.GetHashCode();
      if (RestartTimerCount1 != 0) hash ^= RestartTimerCount1.GetHashCode();
      if (RestartTimerRemaining1 != 0) hash ^= RestartTimerRemaining1.GetHashCode();
      if (durationCompleteAction1_ != null) hash ^= DurationCompleteAction1.GetHashCode();
      // true.GetHashCode() is 1, so each set flag flips the low bit. With TimerComplete1 and
      // ShowProgress1 both true, the hash goes 1 ^ 1 = 0 and then 0 ^ 1 = 1, so the pair has no
      // net effect. Equal instances still always hash alike.
      if (TimerComplete1 != false) hash ^= TimerComplete1.GetHashCode();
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
      // ByteString.GetHashCode is based on content, so two equal byte strings held in different
      // instances give the same value.
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (LocalIsPartOfPrimaryContractObjective1 != false) hash ^= LocalIsPartOfPrimaryContractObjective1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      if (linkedTimerObjective1_ != null) hash ^= LinkedTimerObjective1.GetHashCode();
      if (timerStatus1_ != null) hash ^= TimerStatus1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON through the protobuf JsonFormatter's diagnostic mode, which is
    /// meant for logging and debugging text.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in ascending field-number order as a raw tag followed by the
    /// value. A message with every field at its default writes nothing, and parsing that empty
    /// output gives back an equal instance.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag byte 10 is field 1 with wire type 2. WriteMessage writes the nested message's length
      // and then its bytes.
      if (durationType1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DurationType1);
      }
      if (DurationToCount1 != 0) {
        // 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(DurationToCount1);
      }
      if (DurationRemaining1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DurationRemaining1);
      }
      if (RestartTimerCount1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RestartTimerCount1);
      }
      if (RestartTimerRemaining1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RestartTimerRemaining1);
      }
      if (durationCompleteAction1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(DurationCompleteAction1);
      }
      if (TimerComplete1 != false) {
        // 56 is (7 << 3) | 0. A bool is written as a one-byte varint 1, and false is never
        // written.
        output.WriteRawTag(56);
        output.WriteBool(TimerComplete1);
      }
      if (Title1.Length != 0) {
        // 66 is (8 << 3) | 2. WriteString writes the UTF-8 byte length as a varint and then the
        // bytes.
        output.WriteRawTag(66);
        output.WriteString(Title1);
      }
      if (ShowProgress1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(ShowProgress1);
      }
      if (ProgressFormat1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ProgressFormat1);
      }
      if (Description1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(Description1);
      }
      if (currentObjectiveStatus1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CurrentObjectiveStatus1);
      }
      if (Primary1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(Primary1);
      }
      if (InvertObjective1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(InvertObjective1);
      }
      if (DisplayToUser1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(DisplayToUser1);
      }
      if (UseBeacon1 != false) {
        // Field 16 gives tag (16 << 3) | 0 = 128. That is above 127, so it becomes the two varint
        // bytes 128 and 1: the low 7 bits are 0 with the continuation bit set, then 1. From here
        // on every tag takes two bytes, which CalculateSize matches with "2 +".
        output.WriteRawTag(128, 1);
        output.WriteBool(UseBeacon1);
      }
      if (markUnitsWith1_ != null) {
        // 138 and 1 encode tag 138 = (17 << 3) | 2: 138 - 128 = 10, so the first byte is 10 | 128
        // = 138, then 1.
        output.WriteRawTag(138, 1);
        output.WriteMessage(MarkUnitsWith1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(186, 1);
        output.WriteString(EncounterObjectName1);
      }
      if (Priority1 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(Priority1);
      }
      if (ObjectiveOnActivatedAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(ObjectiveOnActivatedAudioEventEntryIndex1);
      }
      if (ObjectiveOnActivatedAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(ObjectiveOnActivatedAudioEventEntryText1);
      }
      if (AudioTracksDistanceToObjective1 != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(AudioTracksDistanceToObjective1);
      }
      if (AudioTracksObjectiveHealth1 != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(AudioTracksObjectiveHealth1);
      }
      if (ObjectiveOnContactAudioEventEntryIndex1 != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(ObjectiveOnContactAudioEventEntryIndex1);
      }
      if (ObjectiveOnContactAudioEventEntryText1.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(ObjectiveOnContactAudioEventEntryText1);
      }
      if (ObjectiveTracksHealthRTPCIndex1 != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(ObjectiveTracksHealthRTPCIndex1);
      }
      if (ObjectiveTracksHealthRTPCText1.Length != 0) {
        // Tag 258 = (32 << 3) | 2. Its low 7 bits are 2, giving the byte 2 | 128 = 130, and 258 >>
        // 7 = 2, giving the second byte 2.
        output.WriteRawTag(130, 2);
        output.WriteString(ObjectiveTracksHealthRTPCText1);
      }
      if (MachineBytes1.Length != 0) {
        // Tag 266 = (33 << 3) | 2, encoded as (266 & 127) | 128 = 138 and 266 >> 7 = 2. WriteBytes
        // writes a length prefix and then the raw bytes.
        output.WriteRawTag(138, 2);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(146, 2);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(SubscribedToMessages1);
      }
      if (LocalIsPartOfPrimaryContractObjective1 != false) {
        output.WriteRawTag(168, 2);
        output.WriteBool(LocalIsPartOfPrimaryContractObjective1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(176, 2);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(BuiltItemRegistry1);
      }
      if (linkedTimerObjective1_ != null) {
        // Tag 322 = (40 << 3) | 2, whose varint bytes are (322 & 127) | 128 = 194 and 2.
        output.WriteRawTag(194, 2);
        output.WriteMessage(LinkedTimerObjective1);
      }
      if (timerStatus1_ != null) {
        // Tag 330 = (41 << 3) | 2 gives the bytes 202 and 2. This is the last field written.
        output.WriteRawTag(202, 2);
        output.WriteMessage(TimerStatus1);
      }
    }

    /// <summary>
    /// Predicts the exact byte count WriteTo will produce. Each condition and tag width must match
    /// WriteTo, because the protobuf runtime uses this result to size buffers and length prefixes
    /// for this message when it is nested in another.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (durationType1_ != null) {
        // 1 is the single tag byte used for fields 1 to 15. ComputeMessageSize counts the nested
        // message's length prefix plus its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationType1);
      }
      if (DurationToCount1 != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127 and 2 bytes for 128 to
        // 16383. A negative int32 is sign-extended and always takes 10 bytes, so a
        // DurationToCount1 of -1 costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationToCount1);
      }
      if (DurationRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DurationRemaining1);
      }
      if (RestartTimerCount1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestartTimerCount1);
      }
      if (RestartTimerRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RestartTimerRemaining1);
      }
      if (durationCompleteAction1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DurationCompleteAction1);
      }
      if (TimerComplete1 != false) {
        // One tag byte plus one byte for the bool value true.
        size += 1 + 1;
      }
      if (Title1.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint prefix, so a 3-character
        // ASCII title adds 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title1);
      }
      if (ShowProgress1 != false) {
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
        // Field 16 and up need a two-byte tag (see WriteTo), so a bool here costs 2 + 1 = 3 bytes.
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
        // Same varint rule as the other ints, plus the two-byte tag: a Priority1 of 300 costs 2 +
        // 2 = 4 bytes.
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
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize counts the length prefix and the raw bytes; 200 bytes of data cost 2 +
        // 2 + 200 = 204.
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
      if (timerStatus1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TimerStatus1);
      }
      // Stays 0 when every field is at its default, matching the empty output of WriteTo.
      return size;
    }

    /// <summary>
    /// Overlays another instance on this one with proto3 rules. Non-default scalars overwrite,
    /// nested messages merge recursively, and default values in other are ignored. A merge
    /// therefore can never reset a field to 0, false, "" or absent.
    /// </summary>
    public void MergeFrom(TimerObjectiveDataContract other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Creates an empty target only when needed and then merges into it, so fields already set in
      // this nested message survive unless other's nested message sets them too.
      if (other.durationType1_ != null) {
        if (durationType1_ == null) {
          durationType1_ = new EnumMember();
        }
        DurationType1.MergeFrom(other.DurationType1);
      }
      // Only a non-zero source value is copied: if this holds 5 and other holds 0, 5 remains; if
      // other holds 7, the result is 7.
      if (other.DurationToCount1 != 0) {
        DurationToCount1 = other.DurationToCount1;
      }
      if (other.DurationRemaining1 != 0) {
        DurationRemaining1 = other.DurationRemaining1;
      }
      if (other.RestartTimerCount1 != 0) {
        RestartTimerCount1 = other.RestartTimerCount1;
      }
      if (other.RestartTimerRemaining1 != 0) {
        RestartTimerRemaining1 = other.RestartTimerRemaining1;
      }
      if (other.durationCompleteAction1_ != null) {
        if (durationCompleteAction1_ == null) {
          durationCompleteAction1_ = new EnumMember();
        }
        DurationCompleteAction1.MergeFrom(other.DurationCompleteAction1);
      }
      if (other.TimerComplete1 != false) {
        // Booleans only move from false to true through a merge; a false in other never clears a
        // true here.
        TimerComplete1 = other.TimerComplete1;
      }
      if (other.Title1.Length != 0) {
        // An empty string in other counts as unset and leaves this value unchanged.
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
          currentObjectiveStatus1_ = new EnumMember();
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
          markUnitsWith1_ = new EnumMember();
        }
        MarkUnitsWith1.MergeFrom(other.MarkUnitsWith1);
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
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
        // Copies the ByteString reference, which is safe to share because it cannot be changed.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new NestedClass();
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
          linkedTimerObjective1_ = new NestedClass();
        }
        LinkedTimerObjective1.MergeFrom(other.LinkedTimerObjective1);
      }
      if (other.timerStatus1_ != null) {
        if (timerStatus1_ == null) {
          timerStatus1_ = new EnumMember();
        }
        TimerStatus1.MergeFrom(other.TimerStatus1);
      }
    }

    /// <summary>
    /// Parses the protobuf binary format into this instance, merging with whatever is already set,
    /// so it can be called on a fresh instance (as the Parser does) or on a populated one.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Field order on the wire
      // does not matter because each tag is dispatched on its own.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags, including known field numbers with an unexpected wire type, are skipped
          // and discarded. This class keeps no unknown-field store, so they do not survive a
          // re-serialize.
          default:
            input.SkipLastField();
            break;
          case 10: {
            // When a message field appears more than once, the later occurrence merges into the
            // earlier one instead of replacing it, following protobuf rules.
            if (durationType1_ == null) {
              durationType1_ = new EnumMember();
            }
            input.ReadMessage(durationType1_);
            break;
          }
          case 16: {
            // Scalars simply overwrite, so when a field repeats in the input the last value wins.
            DurationToCount1 = input.ReadInt32();
            break;
          }
          case 24: {
            DurationRemaining1 = input.ReadInt32();
            break;
          }
          case 32: {
            RestartTimerCount1 = input.ReadInt32();
            break;
          }
          case 40: {
            RestartTimerRemaining1 = input.ReadInt32();
            break;
          }
          case 50: {
            if (durationCompleteAction1_ == null) {
              durationCompleteAction1_ = new EnumMember();
            }
            input.ReadMessage(durationCompleteAction1_);
            break;
          }
          case 56: {
            TimerComplete1 = input.ReadBool();
            break;
          }
          case 66: {
            // ReadString never returns null, so the null-checking setter cannot throw here.
            Title1 = input.ReadString();
            break;
          }
          case 72: {
            ShowProgress1 = input.ReadBool();
            break;
          }
          case 82: {
            ProgressFormat1 = input.ReadString();
            break;
          }
          case 90: {
            Description1 = input.ReadString();
            break;
          }
          case 98: {
            if (currentObjectiveStatus1_ == null) {
              currentObjectiveStatus1_ = new EnumMember();
            }
            input.ReadMessage(currentObjectiveStatus1_);
            break;
          }
          case 104: {
            Primary1 = input.ReadBool();
            break;
          }
          case 112: {
            InvertObjective1 = input.ReadBool();
            break;
          }
          case 120: {
            DisplayToUser1 = input.ReadBool();
            break;
          }
          // ReadTag returns the decoded varint, so the two wire bytes 128 and 1 arrive as the
          // single value 128 for field 16.
          case 128: {
            UseBeacon1 = input.ReadBool();
            break;
          }
          case 138: {
            if (markUnitsWith1_ == null) {
              markUnitsWith1_ = new EnumMember();
            }
            input.ReadMessage(markUnitsWith1_);
            break;
          }
          case 146: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 154: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 162: {
            if (position1_ == null) {
              position1_ = new NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 170: {
            if (localPosition1_ == null) {
              localPosition1_ = new NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 178: {
            if (rotation1_ == null) {
              rotation1_ = new NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 186: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 192: {
            Priority1 = input.ReadInt32();
            break;
          }
          case 200: {
            ObjectiveOnActivatedAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 210: {
            ObjectiveOnActivatedAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 216: {
            AudioTracksDistanceToObjective1 = input.ReadBool();
            break;
          }
          case 224: {
            AudioTracksObjectiveHealth1 = input.ReadBool();
            break;
          }
          case 232: {
            ObjectiveOnContactAudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 242: {
            ObjectiveOnContactAudioEventEntryText1 = input.ReadString();
            break;
          }
          case 248: {
            ObjectiveTracksHealthRTPCIndex1 = input.ReadInt32();
            break;
          }
          case 258: {
            // Case 258 is field 32 as a string; it matches the bytes 130 and 2 written by WriteTo.
            ObjectiveTracksHealthRTPCText1 = input.ReadString();
            break;
          }
          case 266: {
            // Case 266 is field 33; ReadBytes returns a new ByteString holding the length-prefixed
            // data.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 274: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 280: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 288: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 296: {
            LocalIsPartOfPrimaryContractObjective1 = input.ReadBool();
            break;
          }
          case 304: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 312: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
          case 322: {
            // Case 322 is field 40. As with the other messages, an existing instance is reused and
            // merged into.
            if (linkedTimerObjective1_ == null) {
              linkedTimerObjective1_ = new NestedClass();
            }
            input.ReadMessage(linkedTimerObjective1_);
            break;
          }
          case 330: {
            // Case 330 is field 41, the highest field number this parser recognizes; higher field
            // numbers fall through to the default case.
            if (timerStatus1_ == null) {
              timerStatus1_ = new EnumMember();
            }
            input.ReadMessage(timerStatus1_);
            break;
          }
        }
      }
    }

    #endregion
    
  }
  #endregion
}
