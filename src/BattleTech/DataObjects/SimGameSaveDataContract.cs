/*
 * Holds one simulation-game save as a protobuf message with fields numbered 1 to 80, and converts
 * it to and from the protobuf wire format. Numbers, bools and strings sit in private fields with
 * zero, false or the empty string as default. Nested values are NestedClass, FlattenedArray or
 * EnumMember messages that stay null until they are set, read or merged, and ReferencesJSON1 is a
 * string-to-string map that always exists. WriteTo emits each non-default field in field-number
 * order, CalculateSize must predict exactly those bytes, and MergeFrom(CodedInputStream) reverses
 * WriteTo by switching on each tag it reads. The copy constructor, Equals, GetHashCode and
 * MergeFrom(other) walk the same field list, so a field added to one must be added to all of them.
 */
using Google.Protobuf;
using System;
using System.Diagnostics;

namespace BattleTech.DataObjects
{
/// <summary>
/// Implements the Google.Protobuf message contract together with value equality and deep cloning.
/// The runtime parses through Parser and MergeFrom(CodedInputStream), and serializes by calling
/// CalculateSize for the length and then WriteTo for the bytes, so those two methods must always
/// agree.
/// </summary>
public sealed class SimGameSaveDataContract : IMessage<SimGameSaveDataContract>, IEquatable<SimGameSaveDataContract>, IDeepCloneable<SimGameSaveDataContract> {
  /// <summary>
  /// Leaves every field at its declared default: strings empty, numbers zero, bools false,
  /// ReferenceClasses1 as ByteString.Empty, ReferencesJSON1 an empty map, and every message-typed
  /// field null. The parser's factory starts each parse from this empty state.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public SimGameSaveDataContract() {
  }

  /// <summary>
  /// Builds a deep copy of other. Each message-typed field is cloned when present and stays null
  /// when absent, so changing the copy's nested values does not reach the original. Numbers and
  /// bools are copied by value. other must not be null, because the first read of its fields would
  /// throw NullReferenceException.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public SimGameSaveDataContract(SimGameSaveDataContract other) : this() {
    // C# strings are immutable, so copying the reference is a full copy; the same holds for every
    // other string field copied here.
    dummyMetaDataData1_ = other.dummyMetaDataData1_;
    dumySaveData1_ = other.dumySaveData1_;
    dummySaveDataAndMetaDataData1_ = other.dummySaveDataAndMetaDataData1_;
    randomCalls1_ = other.randomCalls1_;
    seed1_ = other.seed1_;
    day1_ = other.day1_;
    daysRemainingInQuarter1_ = other.daysRemainingInQuarter1_;
    // The null check keeps an absent value absent in the copy instead of turning it into an empty
    // instance. That difference matters because WriteTo writes a tag for any non-null instance and
    // Equals treats null and empty as different.
    companyStats1_ = other.companyStats1_ != null ? other.companyStats1_.Clone() : null;
    companyTags1_ = other.companyTags1_ != null ? other.companyTags1_.Clone() : null;
    proRatedRefund1_ = other.proRatedRefund1_;
    mechDefs1_ = other.mechDefs1_ != null ? other.mechDefs1_.Clone() : null;
    pilots1_ = other.pilots1_ != null ? other.pilots1_.Clone() : null;
    starSystems1_ = other.starSystems1_ != null ? other.starSystems1_.Clone() : null;
    shopDefItems1_ = other.shopDefItems1_ != null ? other.shopDefItems1_.Clone() : null;
    graveyard1_ = other.graveyard1_ != null ? other.graveyard1_.Clone() : null;
    pilotRoster1_ = other.pilotRoster1_ != null ? other.pilotRoster1_.Clone() : null;
    companyEventTracker1_ = other.companyEventTracker1_ != null ? other.companyEventTracker1_.Clone() : null;
    mechWarriorEventTracker1_ = other.mechWarriorEventTracker1_ != null ? other.mechWarriorEventTracker1_.Clone() : null;
    deadEventTracker1_ = other.deadEventTracker1_ != null ? other.deadEventTracker1_.Clone() : null;
    specialEventTracker1_ = other.specialEventTracker1_ != null ? other.specialEventTracker1_.Clone() : null;
    moraleEventTracker1_ = other.moraleEventTracker1_ != null ? other.moraleEventTracker1_.Clone() : null;
    consumedMilestones1_ = other.consumedMilestones1_ != null ? other.consumedMilestones1_.Clone() : null;
    // No null check is needed: referencesJSON1_ is readonly and initialised at declaration, so
    // other always has a map to clone. The clone replaces this instance's initial empty map;
    // assigning a readonly field is allowed here only because this is a constructor.
    referencesJSON1_ = other.referencesJSON1_.Clone();
    tempSimGameDaysElapsed1_ = other.tempSimGameDaysElapsed1_ != null ? other.tempSimGameDaysElapsed1_.Clone() : null;
    mechTechs1_ = other.mechTechs1_ != null ? other.mechTechs1_.Clone() : null;
    medTechs1_ = other.medTechs1_ != null ? other.medTechs1_.Clone() : null;
    mechLabQueue1_ = other.mechLabQueue1_ != null ? other.mechLabQueue1_.Clone() : null;
    medBayQueue1_ = other.medBayQueue1_ != null ? other.medBayQueue1_.Clone() : null;
    workOrderRefs1_ = other.workOrderRefs1_ != null ? other.workOrderRefs1_.Clone() : null;
    tempResultTracker1_ = other.tempResultTracker1_ != null ? other.tempResultTracker1_.Clone() : null;
    curDropship1_ = other.curDropship1_ != null ? other.curDropship1_.Clone() : null;
    contractBits1_ = other.contractBits1_ != null ? other.contractBits1_.Clone() : null;
    breadcrumb1_ = other.breadcrumb1_ != null ? other.breadcrumb1_.Clone() : null;
    globalContracts1_ = other.globalContracts1_ != null ? other.globalContracts1_.Clone() : null;
    contractScope1_ = other.contractScope1_ != null ? other.contractScope1_.Clone() : null;
    timestamp1_ = other.timestamp1_;
    version1_ = other.version1_;
    testMetaDataGUID1_ = other.testMetaDataGUID1_;
    instanceGUID1_ = other.instanceGUID1_;
    isCampaign1_ = other.isCampaign1_;
    saveType1_ = other.saveType1_ != null ? other.saveType1_.Clone() : null;
    currentSystemName1_ = other.currentSystemName1_;
    commander1_ = other.commander1_ != null ? other.commander1_.Clone() : null;
    simGameContext1_ = other.simGameContext1_ != null ? other.simGameContext1_.Clone() : null;
    // ByteString is immutable, so the original and the copy can share one instance without either
    // seeing the other's changes.
    referenceClasses1_ = other.referenceClasses1_;
    activeTravelPath1_ = other.activeTravelPath1_ != null ? other.activeTravelPath1_.Clone() : null;
    travelIndex1_ = other.travelIndex1_;
    metaDataCommander1_ = other.metaDataCommander1_ != null ? other.metaDataCommander1_.Clone() : null;
    heraldry1_ = other.heraldry1_ != null ? other.heraldry1_.Clone() : null;
    travelStatus1_ = other.travelStatus1_;
    prevTravelStatus1_ = other.prevTravelStatus1_;
    activeEventID1_ = other.activeEventID1_;
    activeEventOptionIndex1_ = other.activeEventOptionIndex1_;
    activeEventResultSetIndex1_ = other.activeEventResultSetIndex1_;
    repairStateKeys1_ = other.repairStateKeys1_ != null ? other.repairStateKeys1_.Clone() : null;
    repairStateValues1_ = other.repairStateValues1_ != null ? other.repairStateValues1_.Clone() : null;
    usedRoninIDs1_ = other.usedRoninIDs1_ != null ? other.usedRoninIDs1_.Clone() : null;
    characterList1_ = other.characterList1_ != null ? other.characterList1_.Clone() : null;
    characterStatus1_ = other.characterStatus1_ != null ? other.characterStatus1_.Clone() : null;
    mapDiscardPile1_ = other.mapDiscardPile1_ != null ? other.mapDiscardPile1_.Clone() : null;
    contractDiscardPile1_ = other.contractDiscardPile1_ != null ? other.contractDiscardPile1_.Clone() : null;
    purchasedShipUpgrades1_ = other.purchasedShipUpgrades1_ != null ? other.purchasedShipUpgrades1_.Clone() : null;
    uIDCount1_ = other.uIDCount1_;
    pilotGenCallsignDiscardPile1_ = other.pilotGenCallsignDiscardPile1_ != null ? other.pilotGenCallsignDiscardPile1_.Clone() : null;
    pilotGenVoiceDiscardPile1_ = other.pilotGenVoiceDiscardPile1_ != null ? other.pilotGenVoiceDiscardPile1_.Clone() : null;
    pilotGenPortraitDiscardPile1_ = other.pilotGenPortraitDiscardPile1_ != null ? other.pilotGenPortraitDiscardPile1_.Clone() : null;
    allowDebug1_ = other.allowDebug1_;
    previouslyAttachedHeadState1_ = other.previouslyAttachedHeadState1_;
    ignoredContractEmployers1_ = other.ignoredContractEmployers1_ != null ? other.ignoredContractEmployers1_.Clone() : null;
    ignoredContractTargets1_ = other.ignoredContractTargets1_ != null ? other.ignoredContractTargets1_.Clone() : null;
    lastUsedMechs1_ = other.lastUsedMechs1_ != null ? other.lastUsedMechs1_.Clone() : null;
    lastUsedPilots1_ = other.lastUsedPilots1_ != null ? other.lastUsedPilots1_.Clone() : null;
    displayedFactions1_ = other.displayedFactions1_ != null ? other.displayedFactions1_.Clone() : null;
    conversationIDRefsWeHaveSelected1_ = other.conversationIDRefsWeHaveSelected1_ != null ? other.conversationIDRefsWeHaveSelected1_.Clone() : null;
    activeContractName1_ = other.activeContractName1_;
    isIronmanCampaign1_ = other.isIronmanCampaign1_;
    constantOverrides1_ = other.constantOverrides1_ != null ? other.constantOverrides1_.Clone() : null;
    difficultySettings1_ = other.difficultySettings1_ != null ? other.difficultySettings1_.Clone() : null;
    failedCampaign1_ = other.failedCampaign1_;
    commanderTags1_ = other.commanderTags1_ != null ? other.commanderTags1_.Clone() : null;
  }

  /// <summary>Field number for the "DummyMetaDataData1" field.</summary>
  public const int DummyMetaDataData1FieldNumber = 1;
  /// <summary>
  /// Starts as the empty string rather than null. WriteTo, CalculateSize and GetHashCode read
  /// .Length on it without a null check, and the setter's CheckNotNull keeps that valid.
  /// </summary>
  private string dummyMetaDataData1_ = "";
  /// <summary>
  /// The obsolete mark only makes outside code that uses this property get a compiler warning. The
  /// field is still written, read, compared, hashed and merged like any other.
  /// </summary>
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public string DummyMetaDataData1 {
    get { return dummyMetaDataData1_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so the empty string is the only way to
      // express an unset value here.
      dummyMetaDataData1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DumySaveData1" field.</summary>
  public const int DumySaveData1FieldNumber = 2;
  /// <summary>
  /// Field 2 travels under tag 18 = 2 &lt;&lt; 3 | 2 (length-delimited). Like the other obsolete
  /// string fields, it is serialized whenever it is non-empty.
  /// </summary>
  private string dumySaveData1_ = "";
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public string DumySaveData1 {
    get { return dumySaveData1_; }
    set {
      dumySaveData1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DummySaveDataAndMetaDataData1" field.</summary>
  public const int DummySaveDataAndMetaDataData1FieldNumber = 3;
  private string dummySaveDataAndMetaDataData1_ = "";
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public string DummySaveDataAndMetaDataData1 {
    get { return dummySaveDataAndMetaDataData1_; }
    set {
      dummySaveDataAndMetaDataData1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "RandomCalls1" field.</summary>
  public const int RandomCalls1FieldNumber = 4;
  /// <summary>
  /// Zero is the unset value: WriteTo omits it and MergeFrom(other) does not copy it. After a round
  /// trip a stored 0 and a never-set value therefore cannot be told apart.
  /// </summary>
  private int randomCalls1_;
  [DebuggerNonUserCodeAttribute]
  public int RandomCalls1 {
    get { return randomCalls1_; }
    set {
      randomCalls1_ = value;
    }
  }

  /// <summary>Field number for the "Seed1" field.</summary>
  public const int Seed1FieldNumber = 5;
  /// <summary>
  /// A plain int with no range check, like RandomCalls1. Any value, negatives included, is stored,
  /// written with WriteInt32 and read back unchanged.
  /// </summary>
  private int seed1_;
  [DebuggerNonUserCodeAttribute]
  public int Seed1 {
    get { return seed1_; }
    set {
      seed1_ = value;
    }
  }

  /// <summary>Field number for the "Day1" field.</summary>
  public const int Day1FieldNumber = 6;
  /// <summary>
  /// Field 6 uses varint tag 48 = 6 &lt;&lt; 3 | 0. A Day1 of 0 is never written, so a parsed
  /// message reports 0 whether the writer held 0 or never set it.
  /// </summary>
  private int day1_;
  [DebuggerNonUserCodeAttribute]
  public int Day1 {
    get { return day1_; }
    set {
      day1_ = value;
    }
  }

  /// <summary>Field number for the "DaysRemainingInQuarter1" field.</summary>
  public const int DaysRemainingInQuarter1FieldNumber = 7;
  private int daysRemainingInQuarter1_;
  [DebuggerNonUserCodeAttribute]
  public int DaysRemainingInQuarter1 {
    get { return daysRemainingInQuarter1_; }
    set {
      daysRemainingInQuarter1_ = value;
    }
  }

  /// <summary>Field number for the "CompanyStats1" field.</summary>
  public const int CompanyStats1FieldNumber = 8;
  /// <summary>
  /// Null means absent. Any instance, even an empty one, is written under tag 66 = 8 &lt;&lt; 3 | 2
  /// with a length prefix, so null and an empty instance produce different bytes and compare
  /// unequal.
  /// </summary>
  private NestedClass companyStats1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass CompanyStats1 {
    get { return companyStats1_; }
    set {
      // Accepts null, which clears the field. Unlike the string setters, no CheckNotNull runs for
      // message-typed properties.
      companyStats1_ = value;
    }
  }

  /// <summary>Field number for the "CompanyTags1" field.</summary>
  public const int CompanyTags1FieldNumber = 9;
  private NestedClass companyTags1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass CompanyTags1 {
    get { return companyTags1_; }
    set {
      companyTags1_ = value;
    }
  }

  /// <summary>Field number for the "ProRatedRefund1" field.</summary>
  public const int ProRatedRefund1FieldNumber = 10;
  private int proRatedRefund1_;
  [DebuggerNonUserCodeAttribute]
  public int ProRatedRefund1 {
    get { return proRatedRefund1_; }
    set {
      proRatedRefund1_ = value;
    }
  }

  /// <summary>Field number for the "MechDefs1" field.</summary>
  public const int MechDefs1FieldNumber = 11;
  /// <summary>
  /// Obsolete but still fully handled: MechDefs1 is cloned, compared, hashed, merged, read and
  /// written under tag 90 = 11 &lt;&lt; 3 | 2 like the non-obsolete fields.
  /// </summary>
  private NestedClass mechDefs1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass MechDefs1 {
    get { return mechDefs1_; }
    set {
      mechDefs1_ = value;
    }
  }

  /// <summary>Field number for the "Pilots1" field.</summary>
  public const int Pilots1FieldNumber = 12;
  private NestedClass pilots1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass Pilots1 {
    get { return pilots1_; }
    set {
      pilots1_ = value;
    }
  }

  /// <summary>Field number for the "StarSystems1" field.</summary>
  public const int StarSystems1FieldNumber = 13;
  private NestedClass starSystems1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass StarSystems1 {
    get { return starSystems1_; }
    set {
      starSystems1_ = value;
    }
  }

  /// <summary>Field number for the "ShopDefItems1" field.</summary>
  public const int ShopDefItems1FieldNumber = 14;
  private NestedClass shopDefItems1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass ShopDefItems1 {
    get { return shopDefItems1_; }
    set {
      shopDefItems1_ = value;
    }
  }

  /// <summary>Field number for the "Graveyard1" field.</summary>
  public const int Graveyard1FieldNumber = 15;
  /// <summary>
  /// Field 15 has tag 122, the last tag below 128 and so the last that fits in one varint byte.
  /// That is why CalculateSize switches from 1 to 2 tag bytes right after this field.
  /// </summary>
  private NestedClass graveyard1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass Graveyard1 {
    get { return graveyard1_; }
    set {
      graveyard1_ = value;
    }
  }

  /// <summary>Field number for the "PilotRoster1" field.</summary>
  public const int PilotRoster1FieldNumber = 16;
  /// <summary>
  /// Field 16 is the first field whose tag, 130 = 16 &lt;&lt; 3 | 2, needs two varint bytes on the
  /// wire.
  /// </summary>
  private NestedClass pilotRoster1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass PilotRoster1 {
    get { return pilotRoster1_; }
    set {
      pilotRoster1_ = value;
    }
  }

  /// <summary>Field number for the "CompanyEventTracker1" field.</summary>
  public const int CompanyEventTracker1FieldNumber = 17;
  private NestedClass companyEventTracker1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass CompanyEventTracker1 {
    get { return companyEventTracker1_; }
    set {
      companyEventTracker1_ = value;
    }
  }

  /// <summary>Field number for the "MechWarriorEventTracker1" field.</summary>
  public const int MechWarriorEventTracker1FieldNumber = 18;
  private NestedClass mechWarriorEventTracker1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass MechWarriorEventTracker1 {
    get { return mechWarriorEventTracker1_; }
    set {
      mechWarriorEventTracker1_ = value;
    }
  }

  /// <summary>Field number for the "DeadEventTracker1" field.</summary>
  public const int DeadEventTracker1FieldNumber = 19;
  private NestedClass deadEventTracker1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass DeadEventTracker1 {
    get { return deadEventTracker1_; }
    set {
      deadEventTracker1_ = value;
    }
  }

  /// <summary>Field number for the "SpecialEventTracker1" field.</summary>
  public const int SpecialEventTracker1FieldNumber = 20;
  /// <summary>
  /// Declared as FlattenedArray, not NestedClass. The lazily created instances in both MergeFrom
  /// methods use the same type, and a type change here must be made in all of those places. Tag 162
  /// = 20 &lt;&lt; 3 | 2.
  /// </summary>
  private FlattenedArray specialEventTracker1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray SpecialEventTracker1 {
    get { return specialEventTracker1_; }
    set {
      specialEventTracker1_ = value;
    }
  }

  /// <summary>Field number for the "MoraleEventTracker1" field.</summary>
  public const int MoraleEventTracker1FieldNumber = 21;
  private FlattenedArray moraleEventTracker1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray MoraleEventTracker1 {
    get { return moraleEventTracker1_; }
    set {
      moraleEventTracker1_ = value;
    }
  }

  /// <summary>Field number for the "ConsumedMilestones1" field.</summary>
  public const int ConsumedMilestones1FieldNumber = 22;
  /// <summary>
  /// Field 22, tag 178 = 22 &lt;&lt; 3 | 2. It is the last field written before the ReferencesJSON1
  /// map in WriteTo.
  /// </summary>
  private FlattenedArray consumedMilestones1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray ConsumedMilestones1 {
    get { return consumedMilestones1_; }
    set {
      consumedMilestones1_ = value;
    }
  }

  /// <summary>Field number for the "ReferencesJSON1" field.</summary>
  public const int ReferencesJSON1FieldNumber = 23;
  /// <summary>
  /// Readonly and created here, so the map is never null and has no setter; callers change its
  /// entries instead. On the wire each entry is its own length-delimited record under tag 186 = 23
  /// &lt;&lt; 3 | 2, with key and value as inner fields 1 and 2.
  /// </summary>
  private readonly global::Google.Protobuf.Collections.MapField<string, string> referencesJSON1_ = new global::Google.Protobuf.Collections.MapField<string, string>();
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.Collections.MapField<string, string> ReferencesJSON1 {
    // Returns the live map, not a copy. Adding or removing entries through it changes this message
    // directly, including what Equals and GetHashCode see.
    get { return referencesJSON1_; }
  }

  /// <summary>Field number for the "TempSimGameDaysElapsed1" field.</summary>
  public const int TempSimGameDaysElapsed1FieldNumber = 24;
  private FlattenedArray tempSimGameDaysElapsed1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray TempSimGameDaysElapsed1 {
    get { return tempSimGameDaysElapsed1_; }
    set {
      tempSimGameDaysElapsed1_ = value;
    }
  }

  /// <summary>Field number for the "MechTechs1" field.</summary>
  public const int MechTechs1FieldNumber = 25;
  /// <summary>
  /// Field 25, tag 202 = 25 &lt;&lt; 3 | 2, sent as varint bytes 202 and 1 because the value is at
  /// least 128.
  /// </summary>
  private FlattenedArray mechTechs1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray MechTechs1 {
    get { return mechTechs1_; }
    set {
      mechTechs1_ = value;
    }
  }

  /// <summary>Field number for the "MedTechs1" field.</summary>
  public const int MedTechs1FieldNumber = 26;
  private FlattenedArray medTechs1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray MedTechs1 {
    get { return medTechs1_; }
    set {
      medTechs1_ = value;
    }
  }

  /// <summary>Field number for the "MechLabQueue1" field.</summary>
  public const int MechLabQueue1FieldNumber = 27;
  private FlattenedArray mechLabQueue1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray MechLabQueue1 {
    get { return mechLabQueue1_; }
    set {
      mechLabQueue1_ = value;
    }
  }

  /// <summary>Field number for the "MedBayQueue1" field.</summary>
  public const int MedBayQueue1FieldNumber = 28;
  /// <summary>
  /// Declared as NestedClass while MechLabQueue1 above is a FlattenedArray. Both MergeFrom methods
  /// create a NestedClass for this field to match.
  /// </summary>
  private NestedClass medBayQueue1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass MedBayQueue1 {
    get { return medBayQueue1_; }
    set {
      medBayQueue1_ = value;
    }
  }

  /// <summary>Field number for the "WorkOrderRefs1" field.</summary>
  public const int WorkOrderRefs1FieldNumber = 29;
  private NestedClass workOrderRefs1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass WorkOrderRefs1 {
    get { return workOrderRefs1_; }
    set {
      workOrderRefs1_ = value;
    }
  }

  /// <summary>Field number for the "TempResultTracker1" field.</summary>
  public const int TempResultTracker1FieldNumber = 30;
  private FlattenedArray tempResultTracker1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray TempResultTracker1 {
    get { return tempResultTracker1_; }
    set {
      tempResultTracker1_ = value;
    }
  }

  /// <summary>Field number for the "CurDropship1" field.</summary>
  public const int CurDropship1FieldNumber = 31;
  /// <summary>
  /// Stored as a message, not as a protobuf enum value. It is written with WriteMessage under tag
  /// 250 = 31 &lt;&lt; 3 | 2 and is cloned, merged and compared as an object, so null means absent.
  /// </summary>
  private EnumMember curDropship1_;
  [DebuggerNonUserCodeAttribute]
  public EnumMember CurDropship1 {
    get { return curDropship1_; }
    set {
      curDropship1_ = value;
    }
  }

  /// <summary>Field number for the "ContractBits1" field.</summary>
  public const int ContractBits1FieldNumber = 32;
  private FlattenedArray contractBits1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray ContractBits1 {
    get { return contractBits1_; }
    set {
      contractBits1_ = value;
    }
  }

  /// <summary>Field number for the "Breadcrumb1" field.</summary>
  public const int Breadcrumb1FieldNumber = 33;
  private NestedClass breadcrumb1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass Breadcrumb1 {
    get { return breadcrumb1_; }
    set {
      breadcrumb1_ = value;
    }
  }

  /// <summary>Field number for the "GlobalContracts1" field.</summary>
  public const int GlobalContracts1FieldNumber = 34;
  private FlattenedArray globalContracts1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray GlobalContracts1 {
    get { return globalContracts1_; }
    set {
      globalContracts1_ = value;
    }
  }

  /// <summary>Field number for the "ContractScope1" field.</summary>
  public const int ContractScope1FieldNumber = 35;
  private EnumMember contractScope1_;
  [DebuggerNonUserCodeAttribute]
  public EnumMember ContractScope1 {
    get { return contractScope1_; }
    set {
      contractScope1_ = value;
    }
  }

  /// <summary>Field number for the "Timestamp1" field.</summary>
  public const int Timestamp1FieldNumber = 36;
  /// <summary>
  /// A 64-bit value written as a varint with WriteInt64 under tag 288 = 36 &lt;&lt; 3 | 0;
  /// CalculateSize uses ComputeInt64Size to match.
  /// </summary>
  private long timestamp1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public long Timestamp1 {
    get { return timestamp1_; }
    set {
      timestamp1_ = value;
    }
  }

  /// <summary>Field number for the "Version1" field.</summary>
  public const int Version1FieldNumber = 37;
  /// <summary>
  /// Field 37, tag 296 = 37 &lt;&lt; 3 | 0, sent as bytes 168 and 2. No code here checks the value,
  /// so any int parses and is kept.
  /// </summary>
  private int version1_;
  [DebuggerNonUserCodeAttribute]
  public int Version1 {
    get { return version1_; }
    set {
      version1_ = value;
    }
  }

  /// <summary>Field number for the "TestMetaDataGUID1" field.</summary>
  public const int TestMetaDataGUID1FieldNumber = 38;
  private string testMetaDataGUID1_ = "";
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public string TestMetaDataGUID1 {
    get { return testMetaDataGUID1_; }
    set {
      testMetaDataGUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "InstanceGUID1" field.</summary>
  public const int InstanceGUID1FieldNumber = 39;
  /// <summary>
  /// Stored as an ordinary string with no format check. An empty value is not written, and a parsed
  /// message without the field reports the empty string.
  /// </summary>
  private string instanceGUID1_ = "";
  [DebuggerNonUserCodeAttribute]
  public string InstanceGUID1 {
    get { return instanceGUID1_; }
    set {
      instanceGUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IsCampaign1" field.</summary>
  public const int IsCampaign1FieldNumber = 40;
  /// <summary>
  /// False is the default and is never written. True costs two tag bytes plus one value byte, which
  /// is why CalculateSize adds 2 + 1 for it.
  /// </summary>
  private bool isCampaign1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public bool IsCampaign1 {
    get { return isCampaign1_; }
    set {
      isCampaign1_ = value;
    }
  }

  /// <summary>Field number for the "SaveType1" field.</summary>
  public const int SaveType1FieldNumber = 41;
  /// <summary>
  /// Field 41, tag 330 = 41 &lt;&lt; 3 | 2. Like CurDropship1, it is an EnumMember message and
  /// stays null until set, read or merged.
  /// </summary>
  private EnumMember saveType1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public EnumMember SaveType1 {
    get { return saveType1_; }
    set {
      saveType1_ = value;
    }
  }

  /// <summary>Field number for the "CurrentSystemName1" field.</summary>
  public const int CurrentSystemName1FieldNumber = 42;
  private string currentSystemName1_ = "";
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public string CurrentSystemName1 {
    get { return currentSystemName1_; }
    set {
      currentSystemName1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Commander1" field.</summary>
  public const int Commander1FieldNumber = 43;
  private NestedClass commander1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public NestedClass Commander1 {
    get { return commander1_; }
    set {
      commander1_ = value;
    }
  }

  /// <summary>Field number for the "SimGameContext1" field.</summary>
  public const int SimGameContext1FieldNumber = 44;
  private NestedClass simGameContext1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass SimGameContext1 {
    get { return simGameContext1_; }
    set {
      simGameContext1_ = value;
    }
  }

  /// <summary>Field number for the "ReferenceClasses1" field.</summary>
  public const int ReferenceClasses1FieldNumber = 45;
  /// <summary>
  /// Defaults to ByteString.Empty rather than null so .Length can be read without a check; the
  /// setter rejects null to keep that true.
  /// </summary>
  private global::Google.Protobuf.ByteString referenceClasses1_ = global::Google.Protobuf.ByteString.Empty;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public global::Google.Protobuf.ByteString ReferenceClasses1 {
    get { return referenceClasses1_; }
    set {
      referenceClasses1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ActiveTravelPath1" field.</summary>
  public const int ActiveTravelPath1FieldNumber = 46;
  /// <summary>
  /// Field 46, tag 370 = 46 &lt;&lt; 3 | 2. It stays null until set or read.
  /// </summary>
  private FlattenedArray activeTravelPath1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray ActiveTravelPath1 {
    get { return activeTravelPath1_; }
    set {
      activeTravelPath1_ = value;
    }
  }

  /// <summary>Field number for the "TravelIndex1" field.</summary>
  public const int TravelIndex1FieldNumber = 47;
  private int travelIndex1_;
  [DebuggerNonUserCodeAttribute]
  public int TravelIndex1 {
    get { return travelIndex1_; }
    set {
      travelIndex1_ = value;
    }
  }

  /// <summary>Field number for the "MetaDataCommander1" field.</summary>
  public const int MetaDataCommander1FieldNumber = 48;
  private NestedClass metaDataCommander1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass MetaDataCommander1 {
    get { return metaDataCommander1_; }
    set {
      metaDataCommander1_ = value;
    }
  }

  /// <summary>Field number for the "Heraldry1" field.</summary>
  public const int Heraldry1FieldNumber = 49;
  private NestedClass heraldry1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass Heraldry1 {
    get { return heraldry1_; }
    set {
      heraldry1_ = value;
    }
  }

  /// <summary>Field number for the "TravelStatus1" field.</summary>
  public const int TravelStatus1FieldNumber = 50;
  /// <summary>
  /// Field 50, varint tag 400 = 50 &lt;&lt; 3 | 0, sent as bytes 144 and 3. Zero is not written.
  /// </summary>
  private int travelStatus1_;
  [DebuggerNonUserCodeAttribute]
  public int TravelStatus1 {
    get { return travelStatus1_; }
    set {
      travelStatus1_ = value;
    }
  }

  /// <summary>Field number for the "PrevTravelStatus1" field.</summary>
  public const int PrevTravelStatus1FieldNumber = 51;
  private int prevTravelStatus1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public int PrevTravelStatus1 {
    get { return prevTravelStatus1_; }
    set {
      prevTravelStatus1_ = value;
    }
  }

  /// <summary>Field number for the "ActiveEventID1" field.</summary>
  public const int ActiveEventID1FieldNumber = 52;
  private string activeEventID1_ = "";
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public string ActiveEventID1 {
    get { return activeEventID1_; }
    set {
      activeEventID1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ActiveEventOptionIndex1" field.</summary>
  public const int ActiveEventOptionIndex1FieldNumber = 53;
  private int activeEventOptionIndex1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public int ActiveEventOptionIndex1 {
    get { return activeEventOptionIndex1_; }
    set {
      activeEventOptionIndex1_ = value;
    }
  }

  /// <summary>Field number for the "ActiveEventResultSetIndex1" field.</summary>
  public const int ActiveEventResultSetIndex1FieldNumber = 54;
  private int activeEventResultSetIndex1_;
  [System.ObsoleteAttribute]
  [DebuggerNonUserCodeAttribute]
  public int ActiveEventResultSetIndex1 {
    get { return activeEventResultSetIndex1_; }
    set {
      activeEventResultSetIndex1_ = value;
    }
  }

  /// <summary>Field number for the "RepairStateKeys1" field.</summary>
  public const int RepairStateKeys1FieldNumber = 55;
  /// <summary>
  /// Kept as a separate field from RepairStateValues1. No code here ties the two together, so any
  /// pairing between them is up to callers.
  /// </summary>
  private FlattenedArray repairStateKeys1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray RepairStateKeys1 {
    get { return repairStateKeys1_; }
    set {
      repairStateKeys1_ = value;
    }
  }

  /// <summary>Field number for the "RepairStateValues1" field.</summary>
  public const int RepairStateValues1FieldNumber = 56;
  private FlattenedArray repairStateValues1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray RepairStateValues1 {
    get { return repairStateValues1_; }
    set {
      repairStateValues1_ = value;
    }
  }

  /// <summary>Field number for the "UsedRoninIDs1" field.</summary>
  public const int UsedRoninIDs1FieldNumber = 57;
  private FlattenedArray usedRoninIDs1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray UsedRoninIDs1 {
    get { return usedRoninIDs1_; }
    set {
      usedRoninIDs1_ = value;
    }
  }

  /// <summary>Field number for the "CharacterList1" field.</summary>
  public const int CharacterList1FieldNumber = 58;
  private FlattenedArray characterList1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray CharacterList1 {
    get { return characterList1_; }
    set {
      characterList1_ = value;
    }
  }

  /// <summary>Field number for the "CharacterStatus1" field.</summary>
  public const int CharacterStatus1FieldNumber = 59;
  private FlattenedArray characterStatus1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray CharacterStatus1 {
    get { return characterStatus1_; }
    set {
      characterStatus1_ = value;
    }
  }

  /// <summary>Field number for the "MapDiscardPile1" field.</summary>
  public const int MapDiscardPile1FieldNumber = 60;
  private FlattenedArray mapDiscardPile1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray MapDiscardPile1 {
    get { return mapDiscardPile1_; }
    set {
      mapDiscardPile1_ = value;
    }
  }

  /// <summary>Field number for the "ContractDiscardPile1" field.</summary>
  public const int ContractDiscardPile1FieldNumber = 61;
  private FlattenedArray contractDiscardPile1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray ContractDiscardPile1 {
    get { return contractDiscardPile1_; }
    set {
      contractDiscardPile1_ = value;
    }
  }

  /// <summary>Field number for the "PurchasedShipUpgrades1" field.</summary>
  public const int PurchasedShipUpgrades1FieldNumber = 62;
  private FlattenedArray purchasedShipUpgrades1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray PurchasedShipUpgrades1 {
    get { return purchasedShipUpgrades1_; }
    set {
      purchasedShipUpgrades1_ = value;
    }
  }

  /// <summary>Field number for the "UIDCount1" field.</summary>
  public const int UIDCount1FieldNumber = 63;
  /// <summary>
  /// Unsigned, so it goes through WriteUInt32, ComputeUInt32Size and ReadUInt32. Every value fits
  /// in at most five varint bytes, whereas a negative int32 in the other int fields is
  /// sign-extended to ten.
  /// </summary>
  private uint uIDCount1_;
  [DebuggerNonUserCodeAttribute]
  public uint UIDCount1 {
    get { return uIDCount1_; }
    set {
      uIDCount1_ = value;
    }
  }

  /// <summary>Field number for the "PilotGenCallsignDiscardPile1" field.</summary>
  public const int PilotGenCallsignDiscardPile1FieldNumber = 64;
  private FlattenedArray pilotGenCallsignDiscardPile1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray PilotGenCallsignDiscardPile1 {
    get { return pilotGenCallsignDiscardPile1_; }
    set {
      pilotGenCallsignDiscardPile1_ = value;
    }
  }

  /// <summary>Field number for the "PilotGenVoiceDiscardPile1" field.</summary>
  public const int PilotGenVoiceDiscardPile1FieldNumber = 65;
  private FlattenedArray pilotGenVoiceDiscardPile1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray PilotGenVoiceDiscardPile1 {
    get { return pilotGenVoiceDiscardPile1_; }
    set {
      pilotGenVoiceDiscardPile1_ = value;
    }
  }

  /// <summary>Field number for the "PilotGenPortraitDiscardPile1" field.</summary>
  public const int PilotGenPortraitDiscardPile1FieldNumber = 66;
  private FlattenedArray pilotGenPortraitDiscardPile1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray PilotGenPortraitDiscardPile1 {
    get { return pilotGenPortraitDiscardPile1_; }
    set {
      pilotGenPortraitDiscardPile1_ = value;
    }
  }

  /// <summary>Field number for the "AllowDebug1" field.</summary>
  public const int AllowDebug1FieldNumber = 67;
  /// <summary>
  /// Field 67, tag 536 = 67 &lt;&lt; 3 | 0, sent as bytes 152 and 4. It is handled like the other
  /// bool fields: written only when true.
  /// </summary>
  private bool allowDebug1_;
  [DebuggerNonUserCodeAttribute]
  public bool AllowDebug1 {
    get { return allowDebug1_; }
    set {
      allowDebug1_ = value;
    }
  }

  /// <summary>Field number for the "PreviouslyAttachedHeadState1" field.</summary>
  public const int PreviouslyAttachedHeadState1FieldNumber = 68;
  private bool previouslyAttachedHeadState1_;
  [DebuggerNonUserCodeAttribute]
  public bool PreviouslyAttachedHeadState1 {
    get { return previouslyAttachedHeadState1_; }
    set {
      previouslyAttachedHeadState1_ = value;
    }
  }

  /// <summary>Field number for the "IgnoredContractEmployers1" field.</summary>
  public const int IgnoredContractEmployers1FieldNumber = 69;
  private FlattenedArray ignoredContractEmployers1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray IgnoredContractEmployers1 {
    get { return ignoredContractEmployers1_; }
    set {
      ignoredContractEmployers1_ = value;
    }
  }

  /// <summary>Field number for the "IgnoredContractTargets1" field.</summary>
  public const int IgnoredContractTargets1FieldNumber = 70;
  private FlattenedArray ignoredContractTargets1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray IgnoredContractTargets1 {
    get { return ignoredContractTargets1_; }
    set {
      ignoredContractTargets1_ = value;
    }
  }

  /// <summary>Field number for the "LastUsedMechs1" field.</summary>
  public const int LastUsedMechs1FieldNumber = 71;
  private FlattenedArray lastUsedMechs1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray LastUsedMechs1 {
    get { return lastUsedMechs1_; }
    set {
      lastUsedMechs1_ = value;
    }
  }

  /// <summary>Field number for the "LastUsedPilots1" field.</summary>
  public const int LastUsedPilots1FieldNumber = 72;
  private FlattenedArray lastUsedPilots1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray LastUsedPilots1 {
    get { return lastUsedPilots1_; }
    set {
      lastUsedPilots1_ = value;
    }
  }

  /// <summary>Field number for the "DisplayedFactions1" field.</summary>
  public const int DisplayedFactions1FieldNumber = 73;
  private FlattenedArray displayedFactions1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray DisplayedFactions1 {
    get { return displayedFactions1_; }
    set {
      displayedFactions1_ = value;
    }
  }

  /// <summary>Field number for the "ConversationIDRefsWeHaveSelected1" field.</summary>
  public const int ConversationIDRefsWeHaveSelected1FieldNumber = 74;
  private FlattenedArray conversationIDRefsWeHaveSelected1_;
  [DebuggerNonUserCodeAttribute]
  public FlattenedArray ConversationIDRefsWeHaveSelected1 {
    get { return conversationIDRefsWeHaveSelected1_; }
    set {
      conversationIDRefsWeHaveSelected1_ = value;
    }
  }

  /// <summary>Field number for the "ActiveContractName1" field.</summary>
  public const int ActiveContractName1FieldNumber = 75;
  /// <summary>
  /// Field 75, tag 602 = 75 &lt;&lt; 3 | 2. The setter rejects null, so an unset name is the empty
  /// string.
  /// </summary>
  private string activeContractName1_ = "";
  [DebuggerNonUserCodeAttribute]
  public string ActiveContractName1 {
    get { return activeContractName1_; }
    set {
      activeContractName1_ = ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "IsIronmanCampaign1" field.</summary>
  public const int IsIronmanCampaign1FieldNumber = 76;
  private bool isIronmanCampaign1_;
  [DebuggerNonUserCodeAttribute]
  public bool IsIronmanCampaign1 {
    get { return isIronmanCampaign1_; }
    set {
      isIronmanCampaign1_ = value;
    }
  }

  /// <summary>Field number for the "ConstantOverrides1" field.</summary>
  public const int ConstantOverrides1FieldNumber = 77;
  private NestedClass constantOverrides1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass ConstantOverrides1 {
    get { return constantOverrides1_; }
    set {
      constantOverrides1_ = value;
    }
  }

  /// <summary>Field number for the "DifficultySettings1" field.</summary>
  public const int DifficultySettings1FieldNumber = 78;
  private NestedClass difficultySettings1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass DifficultySettings1 {
    get { return difficultySettings1_; }
    set {
      difficultySettings1_ = value;
    }
  }

  /// <summary>Field number for the "FailedCampaign1" field.</summary>
  public const int FailedCampaign1FieldNumber = 79;
  /// <summary>
  /// Field 79 uses varint tag 632. Because false is skipped when writing, a parsed message cannot
  /// tell an explicit false from a missing field.
  /// </summary>
  private bool failedCampaign1_;
  [DebuggerNonUserCodeAttribute]
  public bool FailedCampaign1 {
    get { return failedCampaign1_; }
    set {
      failedCampaign1_ = value;
    }
  }

  /// <summary>Field number for the "CommanderTags1" field.</summary>
  public const int CommanderTags1FieldNumber = 80;
  /// <summary>
  /// Highest field number in use. A new field needs a number above 80, or an unused one, and
  /// matching cases in every method here.
  /// </summary>
  private NestedClass commanderTags1_;
  [DebuggerNonUserCodeAttribute]
  public NestedClass CommanderTags1 {
    get { return commanderTags1_; }
    set {
      commanderTags1_ = value;
    }
  }

  /// <summary>
  /// The as cast turns null or any object of another type into null, and the typed overload returns
  /// false for null.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as SimGameSaveDataContract);
  }

  /// <summary>
  /// Compares every field in field-number order and returns false at the first difference. It
  /// returns true only when all 80 fields match.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public bool Equals(SimGameSaveDataContract other) {
    // null is never equal to an instance, which keeps the Equals contract for a null argument.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Shortcut for comparing an instance with itself; the field checks would also pass but are
    // skipped.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // For strings, == compares contents, not references, so two separately read copies of the same
    // text are equal.
    if (DummyMetaDataData1 != other.DummyMetaDataData1) return false;
    if (DumySaveData1 != other.DumySaveData1) return false;
    if (DummySaveDataAndMetaDataData1 != other.DummySaveDataAndMetaDataData1) return false;
    if (RandomCalls1 != other.RandomCalls1) return false;
    if (Seed1 != other.Seed1) return false;
    if (Day1 != other.Day1) return false;
    if (DaysRemainingInQuarter1 != other.DaysRemainingInQuarter1) return false;
    // object.Equals treats two nulls as equal and exactly one null as unequal before calling the
    // nested type's own Equals. An absent value therefore never equals a present empty one.
    if (!object.Equals(CompanyStats1, other.CompanyStats1)) return false;
    if (!object.Equals(CompanyTags1, other.CompanyTags1)) return false;
    if (ProRatedRefund1 != other.ProRatedRefund1) return false;
    if (!object.Equals(MechDefs1, other.MechDefs1)) return false;
    if (!object.Equals(Pilots1, other.Pilots1)) return false;
    if (!object.Equals(StarSystems1, other.StarSystems1)) return false;
    if (!object.Equals(ShopDefItems1, other.ShopDefItems1)) return false;
    if (!object.Equals(Graveyard1, other.Graveyard1)) return false;
    if (!object.Equals(PilotRoster1, other.PilotRoster1)) return false;
    if (!object.Equals(CompanyEventTracker1, other.CompanyEventTracker1)) return false;
    if (!object.Equals(MechWarriorEventTracker1, other.MechWarriorEventTracker1)) return false;
    if (!object.Equals(DeadEventTracker1, other.DeadEventTracker1)) return false;
    if (!object.Equals(SpecialEventTracker1, other.SpecialEventTracker1)) return false;
    if (!object.Equals(MoraleEventTracker1, other.MoraleEventTracker1)) return false;
    if (!object.Equals(ConsumedMilestones1, other.ConsumedMilestones1)) return false;
    // The map is never null on either side, so its own Equals is called directly and compares the
    // two maps entry by entry.
    if (!ReferencesJSON1.Equals(other.ReferencesJSON1)) return false;
    if (!object.Equals(TempSimGameDaysElapsed1, other.TempSimGameDaysElapsed1)) return false;
    if (!object.Equals(MechTechs1, other.MechTechs1)) return false;
    if (!object.Equals(MedTechs1, other.MedTechs1)) return false;
    if (!object.Equals(MechLabQueue1, other.MechLabQueue1)) return false;
    if (!object.Equals(MedBayQueue1, other.MedBayQueue1)) return false;
    if (!object.Equals(WorkOrderRefs1, other.WorkOrderRefs1)) return false;
    if (!object.Equals(TempResultTracker1, other.TempResultTracker1)) return false;
    // EnumMember values are compared as objects through their Equals, not as numbers.
    if (!object.Equals(CurDropship1, other.CurDropship1)) return false;
    if (!object.Equals(ContractBits1, other.ContractBits1)) return false;
    if (!object.Equals(Breadcrumb1, other.Breadcrumb1)) return false;
    if (!object.Equals(GlobalContracts1, other.GlobalContracts1)) return false;
    if (!object.Equals(ContractScope1, other.ContractScope1)) return false;
    // Compared as a 64-bit value, so timestamps that differ only in their upper 32 bits still
    // count as different.
    if (Timestamp1 != other.Timestamp1) return false;
    if (Version1 != other.Version1) return false;
    if (TestMetaDataGUID1 != other.TestMetaDataGUID1) return false;
    if (InstanceGUID1 != other.InstanceGUID1) return false;
    if (IsCampaign1 != other.IsCampaign1) return false;
    if (!object.Equals(SaveType1, other.SaveType1)) return false;
    if (CurrentSystemName1 != other.CurrentSystemName1) return false;
    if (!object.Equals(Commander1, other.Commander1)) return false;
    if (!object.Equals(SimGameContext1, other.SimGameContext1)) return false;
    // ByteString overloads != to compare byte contents, so equal bytes held in distinct instances
    // count as equal.
    if (ReferenceClasses1 != other.ReferenceClasses1) return false;
    if (!object.Equals(ActiveTravelPath1, other.ActiveTravelPath1)) return false;
    if (TravelIndex1 != other.TravelIndex1) return false;
    if (!object.Equals(MetaDataCommander1, other.MetaDataCommander1)) return false;
    if (!object.Equals(Heraldry1, other.Heraldry1)) return false;
    if (TravelStatus1 != other.TravelStatus1) return false;
    if (PrevTravelStatus1 != other.PrevTravelStatus1) return false;
    if (ActiveEventID1 != other.ActiveEventID1) return false;
    if (ActiveEventOptionIndex1 != other.ActiveEventOptionIndex1) return false;
    if (ActiveEventResultSetIndex1 != other.ActiveEventResultSetIndex1) return false;
    if (!object.Equals(RepairStateKeys1, other.RepairStateKeys1)) return false;
    if (!object.Equals(RepairStateValues1, other.RepairStateValues1)) return false;
    if (!object.Equals(UsedRoninIDs1, other.UsedRoninIDs1)) return false;
    if (!object.Equals(CharacterList1, other.CharacterList1)) return false;
    if (!object.Equals(CharacterStatus1, other.CharacterStatus1)) return false;
    if (!object.Equals(MapDiscardPile1, other.MapDiscardPile1)) return false;
    if (!object.Equals(ContractDiscardPile1, other.ContractDiscardPile1)) return false;
    if (!object.Equals(PurchasedShipUpgrades1, other.PurchasedShipUpgrades1)) return false;
    if (UIDCount1 != other.UIDCount1) return false;
    if (!object.Equals(PilotGenCallsignDiscardPile1, other.PilotGenCallsignDiscardPile1)) return false;
    if (!object.Equals(PilotGenVoiceDiscardPile1, other.PilotGenVoiceDiscardPile1)) return false;
    if (!object.Equals(PilotGenPortraitDiscardPile1, other.PilotGenPortraitDiscardPile1)) return false;
    if (AllowDebug1 != other.AllowDebug1) return false;
    if (PreviouslyAttachedHeadState1 != other.PreviouslyAttachedHeadState1) return false;
    if (!object.Equals(IgnoredContractEmployers1, other.IgnoredContractEmployers1)) return false;
    if (!object.Equals(IgnoredContractTargets1, other.IgnoredContractTargets1)) return false;
    if (!object.Equals(LastUsedMechs1, other.LastUsedMechs1)) return false;
    if (!object.Equals(LastUsedPilots1, other.LastUsedPilots1)) return false;
    if (!object.Equals(DisplayedFactions1, other.DisplayedFactions1)) return false;
    if (!object.Equals(ConversationIDRefsWeHaveSelected1, other.ConversationIDRefsWeHaveSelected1)) return false;
    if (ActiveContractName1 != other.ActiveContractName1) return false;
    if (IsIronmanCampaign1 != other.IsIronmanCampaign1) return false;
    if (!object.Equals(ConstantOverrides1, other.ConstantOverrides1)) return false;
    if (!object.Equals(DifficultySettings1, other.DifficultySettings1)) return false;
    if (FailedCampaign1 != other.FailedCampaign1) return false;
    if (!object.Equals(CommanderTags1, other.CommanderTags1)) return false;
    // Reached only when no field differed.
    return true;
  }

  /// <summary>
  /// Combines, by XOR, the hashes of the fields that differ from their defaults. Default fields add
  /// nothing, so two messages that Equals calls equal always get the same hash.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starting at 1 means a message with every field at its default hashes to 1, apart from
    // whatever the always-included map adds.
    int hash = 1;
    if (DummyMetaDataData1.Length != 0) hash ^= DummyMetaDataData1.GetHashCode();
    if (DumySaveData1.Length != 0) hash ^= DumySaveData1.GetHashCode();
    if (DummySaveDataAndMetaDataData1.Length != 0) hash ^= DummySaveDataAndMetaDataData1.GetHashCode();
    if (RandomCalls1 != 0) hash ^= RandomCalls1.GetHashCode();
    // Worked example: with only Seed1 = 5 and Day1 = 3 set, the hash is 1 ^ 5 ^ 3 = 7, because
    // int.GetHashCode returns the value itself. XOR does not depend on order, so swapping those
    // two values gives the same hash.
    if (Seed1 != 0) hash ^= Seed1.GetHashCode();
    if (Day1 != 0) hash ^= Day1.GetHashCode();
    if (DaysRemainingInQuarter1 != 0) hash ^= DaysRemainingInQuarter1.GetHashCode();
    // The guard reads the backing field, so an absent nested value is skipped rather than
    // dereferenced.
    if (companyStats1_ != null) hash ^= CompanyStats1.GetHashCode();
    if (companyTags1_ != null) hash ^= CompanyTags1.GetHashCode();
    if (ProRatedRefund1 != 0) hash ^= ProRatedRefund1.GetHashCode();
    if (mechDefs1_ != null) hash ^= MechDefs1.GetHashCode();
    if (pilots1_ != null) hash ^= Pilots1.GetHashCode();
    if (starSystems1_ != null) hash ^= StarSystems1.GetHashCode();
    if (shopDefItems1_ != null) hash ^= ShopDefItems1.GetHashCode();
    if (graveyard1_ != null) hash ^= Graveyard1.GetHashCode();
    if (pilotRoster1_ != null) hash ^= PilotRoster1.GetHashCode();
    if (companyEventTracker1_ != null) hash ^= CompanyEventTracker1.GetHashCode();
    if (mechWarriorEventTracker1_ != null) hash ^= MechWarriorEventTracker1.GetHashCode();
    if (deadEventTracker1_ != null) hash ^= DeadEventTracker1.GetHashCode();
    if (specialEventTracker1_ != null) hash ^= SpecialEventTracker1.GetHashCode();
    if (moraleEventTracker1_ != null) hash ^= MoraleEventTracker1.GetHashCode();
    if (consumedMilestones1_ != null) hash ^= ConsumedMilestones1.GetHashCode();
    // Mixed in without a guard because the map is never null.
    hash ^= ReferencesJSON1.GetHashCode();
    if (tempSimGameDaysElapsed1_ != null) hash ^= TempSimGameDaysElapsed1.GetHashCode();
    if (mechTechs1_ != null) hash ^= MechTechs1.GetHashCode();
    if (medTechs1_ != null) hash ^= MedTechs1.GetHashCode();
    if (mechLabQueue1_ != null) hash ^= MechLabQueue1.GetHashCode();
    if (medBayQueue1_ != null) hash ^= MedBayQueue1.GetHashCode();
    if (workOrderRefs1_ != null) hash ^= WorkOrderRefs1.GetHashCode();
    if (tempResultTracker1_ != null) hash ^= TempResultTracker1.GetHashCode();
    if (curDropship1_ != null) hash ^= CurDropship1.GetHashCode();
    if (contractBits1_ != null) hash ^= ContractBits1.GetHashCode();
    if (breadcrumb1_ != null) hash ^= Breadcrumb1.GetHashCode();
    if (globalContracts1_ != null) hash ^= GlobalContracts1.GetHashCode();
    if (contractScope1_ != null) hash ^= ContractScope1.GetHashCode();
    // long.GetHashCode XORs the upper and lower 32 bits, so a timestamp that changes only in its
    // upper half still changes the hash.
    if (Timestamp1 != 0L) hash ^= Timestamp1.GetHashCode();
    if (Version1 != 0) hash ^= Version1.GetHashCode();
    if (TestMetaDataGUID1.Length != 0) hash ^= TestMetaDataGUID1.GetHashCode();
    if (InstanceGUID1.Length != 0) hash ^= InstanceGUID1.GetHashCode();
    // true.GetHashCode() is 1, so a set bool flips the lowest bit of the hash, and two set bools
    // cancel each other out.
    if (IsCampaign1 != false) hash ^= IsCampaign1.GetHashCode();
    if (saveType1_ != null) hash ^= SaveType1.GetHashCode();
    if (CurrentSystemName1.Length != 0) hash ^= CurrentSystemName1.GetHashCode();
    if (commander1_ != null) hash ^= Commander1.GetHashCode();
    if (simGameContext1_ != null) hash ^= SimGameContext1.GetHashCode();
    // ByteString hashes its contents, matching its content-based equality.
    if (ReferenceClasses1.Length != 0) hash ^= ReferenceClasses1.GetHashCode();
    if (activeTravelPath1_ != null) hash ^= ActiveTravelPath1.GetHashCode();
    if (TravelIndex1 != 0) hash ^= TravelIndex1.GetHashCode();
    if (metaDataCommander1_ != null) hash ^= MetaDataCommander1.GetHashCode();
    if (heraldry1_ != null) hash ^= Heraldry1.GetHashCode();
    if (TravelStatus1 != 0) hash ^= TravelStatus1.GetHashCode();
    if (PrevTravelStatus1 != 0) hash ^= PrevTravelStatus1.GetHashCode();
    if (ActiveEventID1.Length != 0) hash ^= ActiveEventID1.GetHashCode();
    if (ActiveEventOptionIndex1 != 0) hash ^= ActiveEventOptionIndex1.GetHashCode();
    if (ActiveEventResultSetIndex1 != 0) hash ^= ActiveEventResultSetIndex1.GetHashCode();
    if (repairStateKeys1_ != null) hash ^= RepairStateKeys1.GetHashCode();
    if (repairStateValues1_ != null) hash ^= RepairStateValues1.GetHashCode();
    if (usedRoninIDs1_ != null) hash ^= UsedRoninIDs1.GetHashCode();
    if (characterList1_ != null) hash ^= CharacterList1.GetHashCode();
    if (characterStatus1_ != null) hash ^= CharacterStatus1.GetHashCode();
    if (mapDiscardPile1_ != null) hash ^= MapDiscardPile1.GetHashCode();
    if (contractDiscardPile1_ != null) hash ^= ContractDiscardPile1.GetHashCode();
    if (purchasedShipUpgrades1_ != null) hash ^= PurchasedShipUpgrades1.GetHashCode();
    // uint.GetHashCode returns the same bits as an int, so large values hash as negative ints
    // without any overflow.
    if (UIDCount1 != 0) hash ^= UIDCount1.GetHashCode();
    if (pilotGenCallsignDiscardPile1_ != null) hash ^= PilotGenCallsignDiscardPile1.GetHashCode();
    if (pilotGenVoiceDiscardPile1_ != null) hash ^= PilotGenVoiceDiscardPile1.GetHashCode();
    if (pilotGenPortraitDiscardPile1_ != null) hash ^= PilotGenPortraitDiscardPile1.GetHashCode();
    if (AllowDebug1 != false) hash ^= AllowDebug1.GetHashCode();
    if (PreviouslyAttachedHeadState1 != false) hash ^= PreviouslyAttachedHeadState1.GetHashCode();
    if (ignoredContractEmployers1_ != null) hash ^= IgnoredContractEmployers1.GetHashCode();
    if (ignoredContractTargets1_ != null) hash ^= IgnoredContractTargets1.GetHashCode();
    if (lastUsedMechs1_ != null) hash ^= LastUsedMechs1.GetHashCode();
    if (lastUsedPilots1_ != null) hash ^= LastUsedPilots1.GetHashCode();
    if (displayedFactions1_ != null) hash ^= DisplayedFactions1.GetHashCode();
    if (conversationIDRefsWeHaveSelected1_ != null) hash ^= ConversationIDRefsWeHaveSelected1.GetHashCode();
    if (ActiveContractName1.Length != 0) hash ^= ActiveContractName1.GetHashCode();
    if (IsIronmanCampaign1 != false) hash ^= IsIronmanCampaign1.GetHashCode();
    if (constantOverrides1_ != null) hash ^= ConstantOverrides1.GetHashCode();
    if (difficultySettings1_ != null) hash ^= DifficultySettings1.GetHashCode();
    if (FailedCampaign1 != false) hash ^= FailedCampaign1.GetHashCode();
    if (commanderTags1_ != null) hash ^= CommanderTags1.GetHashCode();
    // Collisions are possible, as with any XOR combination; Equals makes the final decision.
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON through JsonFormatter.ToDiagnosticString for logging and
  /// debugging. The field layout comes from Descriptor, so it depends on that index being right.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes the fields in ascending field-number order, each as a raw tag followed by its value,
  /// and skips every field at its default. The number of bytes must match CalculateSize, because a
  /// caller that prefixes this message with its length takes that length from CalculateSize.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public void WriteTo(CodedOutputStream output) {
    if (DummyMetaDataData1.Length != 0) {
      // Tag 10 = field 1 << 3 | wire type 2 (length-delimited). The string follows as a varint
      // byte count and then its UTF-8 bytes.
      output.WriteRawTag(10);
      output.WriteString(DummyMetaDataData1);
    }
    if (DumySaveData1.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(DumySaveData1);
    }
    if (DummySaveDataAndMetaDataData1.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(DummySaveDataAndMetaDataData1);
    }
    if (RandomCalls1 != 0) {
      // Tag 32 = 4 << 3 | 0 (varint). A negative RandomCalls1 is sign-extended to 64 bits and
      // takes ten bytes.
      output.WriteRawTag(32);
      output.WriteInt32(RandomCalls1);
    }
    if (Seed1 != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Seed1);
    }
    if (Day1 != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Day1);
    }
    if (DaysRemainingInQuarter1 != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(DaysRemainingInQuarter1);
    }
    if (companyStats1_ != null) {
      // Tag 66 = 8 << 3 | 2. WriteMessage first writes the nested size from its CalculateSize and
      // then its fields, so an empty but non-null instance still writes tag 66 and a zero length.
      output.WriteRawTag(66);
      output.WriteMessage(CompanyStats1);
    }
    if (companyTags1_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(CompanyTags1);
    }
    if (ProRatedRefund1 != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(ProRatedRefund1);
    }
    if (mechDefs1_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(MechDefs1);
    }
    if (pilots1_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(Pilots1);
    }
    if (starSystems1_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(StarSystems1);
    }
    if (shopDefItems1_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(ShopDefItems1);
    }
    if (graveyard1_ != null) {
      // Tag 122 = 15 << 3 | 2 is the last one written as a single byte.
      output.WriteRawTag(122);
      output.WriteMessage(Graveyard1);
    }
    if (pilotRoster1_ != null) {
      // 130 = 16 << 3 | 2 is at least 128, so as a varint it splits into (130 & 127) | 128 = 130
      // and 130 >> 7 = 1.
      output.WriteRawTag(130, 1);
      output.WriteMessage(PilotRoster1);
    }
    if (companyEventTracker1_ != null) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(CompanyEventTracker1);
    }
    if (mechWarriorEventTracker1_ != null) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(MechWarriorEventTracker1);
    }
    if (deadEventTracker1_ != null) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(DeadEventTracker1);
    }
    if (specialEventTracker1_ != null) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(SpecialEventTracker1);
    }
    if (moraleEventTracker1_ != null) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(MoraleEventTracker1);
    }
    if (consumedMilestones1_ != null) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(ConsumedMilestones1);
    }
    // The map writes itself: for each entry it writes tag 186 (bytes 186 and 1), a length, the key
    // under inner tag 10 and the value under inner tag 18. An empty map writes nothing. Its place
    // here keeps field 23 between fields 22 and 24.
    referencesJSON1_.WriteTo(output, _map_referencesJSON1_codec);
    if (tempSimGameDaysElapsed1_ != null) {
      output.WriteRawTag(194, 1);
      output.WriteMessage(TempSimGameDaysElapsed1);
    }
    if (mechTechs1_ != null) {
      output.WriteRawTag(202, 1);
      output.WriteMessage(MechTechs1);
    }
    if (medTechs1_ != null) {
      output.WriteRawTag(210, 1);
      output.WriteMessage(MedTechs1);
    }
    if (mechLabQueue1_ != null) {
      output.WriteRawTag(218, 1);
      output.WriteMessage(MechLabQueue1);
    }
    if (medBayQueue1_ != null) {
      output.WriteRawTag(226, 1);
      output.WriteMessage(MedBayQueue1);
    }
    if (workOrderRefs1_ != null) {
      output.WriteRawTag(234, 1);
      output.WriteMessage(WorkOrderRefs1);
    }
    if (tempResultTracker1_ != null) {
      output.WriteRawTag(242, 1);
      output.WriteMessage(TempResultTracker1);
    }
    if (curDropship1_ != null) {
      output.WriteRawTag(250, 1);
      output.WriteMessage(CurDropship1);
    }
    if (contractBits1_ != null) {
      // Field 32: 32 << 3 | 2 = 258 splits into (258 & 127) | 128 = 130 and 258 >> 7 = 2. It has
      // the same first byte as field 16 but a different second byte.
      output.WriteRawTag(130, 2);
      output.WriteMessage(ContractBits1);
    }
    if (breadcrumb1_ != null) {
      output.WriteRawTag(138, 2);
      output.WriteMessage(Breadcrumb1);
    }
    if (globalContracts1_ != null) {
      output.WriteRawTag(146, 2);
      output.WriteMessage(GlobalContracts1);
    }
    if (contractScope1_ != null) {
      output.WriteRawTag(154, 2);
      output.WriteMessage(ContractScope1);
    }
    if (Timestamp1 != 0L) {
      // Tag 288 = 36 << 3 | 0 splits into 160 and 2. WriteInt64 writes the full 64-bit value as a
      // varint.
      output.WriteRawTag(160, 2);
      output.WriteInt64(Timestamp1);
    }
    if (Version1 != 0) {
      output.WriteRawTag(168, 2);
      output.WriteInt32(Version1);
    }
    if (TestMetaDataGUID1.Length != 0) {
      output.WriteRawTag(178, 2);
      output.WriteString(TestMetaDataGUID1);
    }
    if (InstanceGUID1.Length != 0) {
      output.WriteRawTag(186, 2);
      output.WriteString(InstanceGUID1);
    }
    if (IsCampaign1 != false) {
      // Tag 320 = 40 << 3 | 0 splits into 192 and 2. WriteBool writes one byte, which is 1 here
      // since false never reaches this point.
      output.WriteRawTag(192, 2);
      output.WriteBool(IsCampaign1);
    }
    if (saveType1_ != null) {
      output.WriteRawTag(202, 2);
      output.WriteMessage(SaveType1);
    }
    if (CurrentSystemName1.Length != 0) {
      output.WriteRawTag(210, 2);
      output.WriteString(CurrentSystemName1);
    }
    if (commander1_ != null) {
      output.WriteRawTag(218, 2);
      output.WriteMessage(Commander1);
    }
    if (simGameContext1_ != null) {
      output.WriteRawTag(226, 2);
      output.WriteMessage(SimGameContext1);
    }
    if (ReferenceClasses1.Length != 0) {
      output.WriteRawTag(234, 2);
      // Tag 362 = 45 << 3 | 2 splits into 234 and 2. WriteBytes writes the length and then the raw
      // bytes with no text encoding.
      output.WriteBytes(ReferenceClasses1);
    }
    if (activeTravelPath1_ != null) {
      output.WriteRawTag(242, 2);
      output.WriteMessage(ActiveTravelPath1);
    }
    if (TravelIndex1 != 0) {
      output.WriteRawTag(248, 2);
      output.WriteInt32(TravelIndex1);
    }
    if (metaDataCommander1_ != null) {
      // 386 = 48 << 3 | 2 splits into (386 & 127) | 128 = 130 and 386 >> 7 = 3. Every sixteen
      // fields the second byte grows by one.
      output.WriteRawTag(130, 3);
      output.WriteMessage(MetaDataCommander1);
    }
    if (heraldry1_ != null) {
      output.WriteRawTag(138, 3);
      output.WriteMessage(Heraldry1);
    }
    if (TravelStatus1 != 0) {
      output.WriteRawTag(144, 3);
      output.WriteInt32(TravelStatus1);
    }
    if (PrevTravelStatus1 != 0) {
      output.WriteRawTag(152, 3);
      output.WriteInt32(PrevTravelStatus1);
    }
    if (ActiveEventID1.Length != 0) {
      output.WriteRawTag(162, 3);
      output.WriteString(ActiveEventID1);
    }
    if (ActiveEventOptionIndex1 != 0) {
      output.WriteRawTag(168, 3);
      output.WriteInt32(ActiveEventOptionIndex1);
    }
    if (ActiveEventResultSetIndex1 != 0) {
      output.WriteRawTag(176, 3);
      output.WriteInt32(ActiveEventResultSetIndex1);
    }
    if (repairStateKeys1_ != null) {
      output.WriteRawTag(186, 3);
      output.WriteMessage(RepairStateKeys1);
    }
    if (repairStateValues1_ != null) {
      output.WriteRawTag(194, 3);
      output.WriteMessage(RepairStateValues1);
    }
    if (usedRoninIDs1_ != null) {
      output.WriteRawTag(202, 3);
      output.WriteMessage(UsedRoninIDs1);
    }
    if (characterList1_ != null) {
      output.WriteRawTag(210, 3);
      output.WriteMessage(CharacterList1);
    }
    if (characterStatus1_ != null) {
      output.WriteRawTag(218, 3);
      output.WriteMessage(CharacterStatus1);
    }
    if (mapDiscardPile1_ != null) {
      output.WriteRawTag(226, 3);
      output.WriteMessage(MapDiscardPile1);
    }
    if (contractDiscardPile1_ != null) {
      output.WriteRawTag(234, 3);
      output.WriteMessage(ContractDiscardPile1);
    }
    if (purchasedShipUpgrades1_ != null) {
      output.WriteRawTag(242, 3);
      output.WriteMessage(PurchasedShipUpgrades1);
    }
    if (UIDCount1 != 0) {
      output.WriteRawTag(248, 3);
      // Tag 504 = 63 << 3 | 0 splits into 248 and 3, and the value follows as an unsigned varint.
      output.WriteUInt32(UIDCount1);
    }
    if (pilotGenCallsignDiscardPile1_ != null) {
      // Field 64 gives 514, which splits into 130 and 4.
      output.WriteRawTag(130, 4);
      output.WriteMessage(PilotGenCallsignDiscardPile1);
    }
    if (pilotGenVoiceDiscardPile1_ != null) {
      output.WriteRawTag(138, 4);
      output.WriteMessage(PilotGenVoiceDiscardPile1);
    }
    if (pilotGenPortraitDiscardPile1_ != null) {
      output.WriteRawTag(146, 4);
      output.WriteMessage(PilotGenPortraitDiscardPile1);
    }
    if (AllowDebug1 != false) {
      output.WriteRawTag(152, 4);
      // Like every bool field here, only true is written, as a single byte with value 1.
      output.WriteBool(AllowDebug1);
    }
    if (PreviouslyAttachedHeadState1 != false) {
      output.WriteRawTag(160, 4);
      output.WriteBool(PreviouslyAttachedHeadState1);
    }
    if (ignoredContractEmployers1_ != null) {
      output.WriteRawTag(170, 4);
      output.WriteMessage(IgnoredContractEmployers1);
    }
    if (ignoredContractTargets1_ != null) {
      output.WriteRawTag(178, 4);
      output.WriteMessage(IgnoredContractTargets1);
    }
    if (lastUsedMechs1_ != null) {
      output.WriteRawTag(186, 4);
      output.WriteMessage(LastUsedMechs1);
    }
    if (lastUsedPilots1_ != null) {
      output.WriteRawTag(194, 4);
      output.WriteMessage(LastUsedPilots1);
    }
    if (displayedFactions1_ != null) {
      output.WriteRawTag(202, 4);
      output.WriteMessage(DisplayedFactions1);
    }
    if (conversationIDRefsWeHaveSelected1_ != null) {
      output.WriteRawTag(210, 4);
      output.WriteMessage(ConversationIDRefsWeHaveSelected1);
    }
    if (ActiveContractName1.Length != 0) {
      output.WriteRawTag(218, 4);
      output.WriteString(ActiveContractName1);
    }
    if (IsIronmanCampaign1 != false) {
      output.WriteRawTag(224, 4);
      output.WriteBool(IsIronmanCampaign1);
    }
    if (constantOverrides1_ != null) {
      output.WriteRawTag(234, 4);
      output.WriteMessage(ConstantOverrides1);
    }
    if (difficultySettings1_ != null) {
      output.WriteRawTag(242, 4);
      output.WriteMessage(DifficultySettings1);
    }
    if (FailedCampaign1 != false) {
      output.WriteRawTag(248, 4);
      // Tag 632 = 79 << 3 | 0 splits into (632 & 127) | 128 = 248 and 632 >> 7 = 4.
      output.WriteBool(FailedCampaign1);
    }
    if (commanderTags1_ != null) {
      // 642 = 80 << 3 | 2 gives bytes (642 & 127) | 128 = 130 and 642 >> 7 = 5.
      output.WriteRawTag(130, 5);
      output.WriteMessage(CommanderTags1);
    }
  }

  /// <summary>
  /// Must stay in step with WriteTo field for field. A field written there but left out here, or
  /// the other way round, produces a wrong length prefix whenever this message is nested, and the
  /// stream after it then misparses. Tags for fields 1 to 15 fit in one varint byte; fields 16 to
  /// 80 need two.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Sums tag bytes plus value size for each field WriteTo would write, using the same default
    // checks. Default fields add nothing, so an all-default message with an empty map has size 0.
    int size = 0;
    if (DummyMetaDataData1.Length != 0) {
      // The 1 is the one-byte tag 10. ComputeStringSize adds the length prefix and the UTF-8 byte
      // count, so a 3-character ASCII string costs 1 + 1 + 3 = 5 bytes.
      size += 1 + CodedOutputStream.ComputeStringSize(DummyMetaDataData1);
    }
    if (DumySaveData1.Length != 0) {
      size += 1 + CodedOutputStream.ComputeStringSize(DumySaveData1);
    }
    if (DummySaveDataAndMetaDataData1.Length != 0) {
      size += 1 + CodedOutputStream.ComputeStringSize(DummySaveDataAndMetaDataData1);
    }
    if (RandomCalls1 != 0) {
      // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 for 128 to 16383, and 10
      // for any negative value. Seed1 = 200 therefore costs 1 + 2 = 3 bytes.
      size += 1 + CodedOutputStream.ComputeInt32Size(RandomCalls1);
    }
    if (Seed1 != 0) {
      size += 1 + CodedOutputStream.ComputeInt32Size(Seed1);
    }
    if (Day1 != 0) {
      size += 1 + CodedOutputStream.ComputeInt32Size(Day1);
    }
    if (DaysRemainingInQuarter1 != 0) {
      size += 1 + CodedOutputStream.ComputeInt32Size(DaysRemainingInQuarter1);
    }
    if (companyStats1_ != null) {
      // ComputeMessageSize covers the nested message's own size plus the varint length prefix
      // WriteMessage writes before it.
      size += 1 + CodedOutputStream.ComputeMessageSize(CompanyStats1);
    }
    if (companyTags1_ != null) {
      size += 1 + CodedOutputStream.ComputeMessageSize(CompanyTags1);
    }
    if (ProRatedRefund1 != 0) {
      size += 1 + CodedOutputStream.ComputeInt32Size(ProRatedRefund1);
    }
    if (mechDefs1_ != null) {
      size += 1 + CodedOutputStream.ComputeMessageSize(MechDefs1);
    }
    if (pilots1_ != null) {
      size += 1 + CodedOutputStream.ComputeMessageSize(Pilots1);
    }
    if (starSystems1_ != null) {
      size += 1 + CodedOutputStream.ComputeMessageSize(StarSystems1);
    }
    if (shopDefItems1_ != null) {
      size += 1 + CodedOutputStream.ComputeMessageSize(ShopDefItems1);
    }
    if (graveyard1_ != null) {
      size += 1 + CodedOutputStream.ComputeMessageSize(Graveyard1);
    }
    if (pilotRoster1_ != null) {
      // The tag costs 2 bytes from field 16 onward, matching WriteRawTag(130, 1).
      size += 2 + CodedOutputStream.ComputeMessageSize(PilotRoster1);
    }
    if (companyEventTracker1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(CompanyEventTracker1);
    }
    if (mechWarriorEventTracker1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MechWarriorEventTracker1);
    }
    if (deadEventTracker1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(DeadEventTracker1);
    }
    if (specialEventTracker1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(SpecialEventTracker1);
    }
    if (moraleEventTracker1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MoraleEventTracker1);
    }
    if (consumedMilestones1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(ConsumedMilestones1);
    }
    // The map computes its own total, outer tags and entry lengths included, so no tag bytes are
    // added here; an empty map adds 0.
    size += referencesJSON1_.CalculateSize(_map_referencesJSON1_codec);
    if (tempSimGameDaysElapsed1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(TempSimGameDaysElapsed1);
    }
    if (mechTechs1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MechTechs1);
    }
    if (medTechs1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MedTechs1);
    }
    if (mechLabQueue1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MechLabQueue1);
    }
    if (medBayQueue1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MedBayQueue1);
    }
    if (workOrderRefs1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(WorkOrderRefs1);
    }
    if (tempResultTracker1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(TempResultTracker1);
    }
    if (curDropship1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(CurDropship1);
    }
    if (contractBits1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(ContractBits1);
    }
    if (breadcrumb1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(Breadcrumb1);
    }
    if (globalContracts1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(GlobalContracts1);
    }
    if (contractScope1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(ContractScope1);
    }
    if (Timestamp1 != 0L) {
      // ComputeInt64Size counts the varint length of the full 64-bit value: up to 10 bytes, or
      // exactly 10 for negatives.
      size += 2 + CodedOutputStream.ComputeInt64Size(Timestamp1);
    }
    if (Version1 != 0) {
      size += 2 + CodedOutputStream.ComputeInt32Size(Version1);
    }
    if (TestMetaDataGUID1.Length != 0) {
      size += 2 + CodedOutputStream.ComputeStringSize(TestMetaDataGUID1);
    }
    if (InstanceGUID1.Length != 0) {
      size += 2 + CodedOutputStream.ComputeStringSize(InstanceGUID1);
    }
    if (IsCampaign1 != false) {
      // A bool is always 2 tag bytes plus 1 value byte, so no compute call is needed.
      size += 2 + 1;
    }
    if (saveType1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(SaveType1);
    }
    if (CurrentSystemName1.Length != 0) {
      size += 2 + CodedOutputStream.ComputeStringSize(CurrentSystemName1);
    }
    if (commander1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(Commander1);
    }
    if (simGameContext1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(SimGameContext1);
    }
    if (ReferenceClasses1.Length != 0) {
      // ComputeBytesSize counts the length prefix plus the raw byte count.
      size += 2 + CodedOutputStream.ComputeBytesSize(ReferenceClasses1);
    }
    if (activeTravelPath1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(ActiveTravelPath1);
    }
    if (TravelIndex1 != 0) {
      size += 2 + CodedOutputStream.ComputeInt32Size(TravelIndex1);
    }
    if (metaDataCommander1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MetaDataCommander1);
    }
    if (heraldry1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(Heraldry1);
    }
    if (TravelStatus1 != 0) {
      size += 2 + CodedOutputStream.ComputeInt32Size(TravelStatus1);
    }
    if (PrevTravelStatus1 != 0) {
      size += 2 + CodedOutputStream.ComputeInt32Size(PrevTravelStatus1);
    }
    if (ActiveEventID1.Length != 0) {
      size += 2 + CodedOutputStream.ComputeStringSize(ActiveEventID1);
    }
    if (ActiveEventOptionIndex1 != 0) {
      size += 2 + CodedOutputStream.ComputeInt32Size(ActiveEventOptionIndex1);
    }
    if (ActiveEventResultSetIndex1 != 0) {
      size += 2 + CodedOutputStream.ComputeInt32Size(ActiveEventResultSetIndex1);
    }
    if (repairStateKeys1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(RepairStateKeys1);
    }
    if (repairStateValues1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(RepairStateValues1);
    }
    if (usedRoninIDs1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(UsedRoninIDs1);
    }
    if (characterList1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(CharacterList1);
    }
    if (characterStatus1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(CharacterStatus1);
    }
    if (mapDiscardPile1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(MapDiscardPile1);
    }
    if (contractDiscardPile1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(ContractDiscardPile1);
    }
    if (purchasedShipUpgrades1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(PurchasedShipUpgrades1);
    }
    if (UIDCount1 != 0) {
      // ComputeUInt32Size gives at most 5 bytes, since the value is never sign-extended.
      size += 2 + CodedOutputStream.ComputeUInt32Size(UIDCount1);
    }
    if (pilotGenCallsignDiscardPile1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(PilotGenCallsignDiscardPile1);
    }
    if (pilotGenVoiceDiscardPile1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(PilotGenVoiceDiscardPile1);
    }
    if (pilotGenPortraitDiscardPile1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(PilotGenPortraitDiscardPile1);
    }
    if (AllowDebug1 != false) {
      size += 2 + 1;
    }
    if (PreviouslyAttachedHeadState1 != false) {
      size += 2 + 1;
    }
    if (ignoredContractEmployers1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(IgnoredContractEmployers1);
    }
    if (ignoredContractTargets1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(IgnoredContractTargets1);
    }
    if (lastUsedMechs1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(LastUsedMechs1);
    }
    if (lastUsedPilots1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(LastUsedPilots1);
    }
    if (displayedFactions1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(DisplayedFactions1);
    }
    if (conversationIDRefsWeHaveSelected1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(ConversationIDRefsWeHaveSelected1);
    }
    if (ActiveContractName1.Length != 0) {
      size += 2 + CodedOutputStream.ComputeStringSize(ActiveContractName1);
    }
    if (IsIronmanCampaign1 != false) {
      size += 2 + 1;
    }
    if (constantOverrides1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(ConstantOverrides1);
    }
    if (difficultySettings1_ != null) {
      size += 2 + CodedOutputStream.ComputeMessageSize(DifficultySettings1);
    }
    if (FailedCampaign1 != false) {
      size += 2 + 1;
    }
    if (commanderTags1_ != null) {
      // Field 80 also costs 2 tag bytes, matching WriteRawTag(130, 5). A field numbered 2048 or
      // higher would need 3.
      size += 2 + CodedOutputStream.ComputeMessageSize(CommanderTags1);
    }
    // This result must equal the bytes WriteTo produces for the same state.
    return size;
  }

  /// <summary>
  /// Merges other into this instance. Scalars and strings are copied only when other's value is
  /// non-default, nested messages are merged recursively, and map entries are added. Because
  /// defaults are never copied, merging cannot reset a field to zero, empty or false; such a field
  /// has to be set directly.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public void MergeFrom(SimGameSaveDataContract other) {
    // A null other leaves this instance unchanged instead of throwing.
    if (other == null) {
      return;
    }
    if (other.DummyMetaDataData1.Length != 0) {
      DummyMetaDataData1 = other.DummyMetaDataData1;
    }
    if (other.DumySaveData1.Length != 0) {
      DumySaveData1 = other.DumySaveData1;
    }
    if (other.DummySaveDataAndMetaDataData1.Length != 0) {
      DummySaveDataAndMetaDataData1 = other.DummySaveDataAndMetaDataData1;
    }
    if (other.RandomCalls1 != 0) {
      // Example: with this.RandomCalls1 = 7, merging other.RandomCalls1 = 0 keeps 7, while merging
      // 9 gives 9.
      RandomCalls1 = other.RandomCalls1;
    }
    if (other.Seed1 != 0) {
      Seed1 = other.Seed1;
    }
    if (other.Day1 != 0) {
      Day1 = other.Day1;
    }
    if (other.DaysRemainingInQuarter1 != 0) {
      DaysRemainingInQuarter1 = other.DaysRemainingInQuarter1;
    }
    if (other.companyStats1_ != null) {
      // Creates an empty instance first when this side is absent. After the merge the field is
      // present and holds other's contents; when both sides are present, other's set fields are
      // layered over this side's.
      if (companyStats1_ == null) {
        companyStats1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      // Merges into this side's own instance rather than assigning other's, so the two messages
      // keep separate top-level instances for this field.
      CompanyStats1.MergeFrom(other.CompanyStats1);
    }
    if (other.companyTags1_ != null) {
      if (companyTags1_ == null) {
        companyTags1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      CompanyTags1.MergeFrom(other.CompanyTags1);
    }
    if (other.ProRatedRefund1 != 0) {
      ProRatedRefund1 = other.ProRatedRefund1;
    }
    if (other.mechDefs1_ != null) {
      if (mechDefs1_ == null) {
        mechDefs1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      MechDefs1.MergeFrom(other.MechDefs1);
    }
    if (other.pilots1_ != null) {
      if (pilots1_ == null) {
        pilots1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Pilots1.MergeFrom(other.Pilots1);
    }
    if (other.starSystems1_ != null) {
      if (starSystems1_ == null) {
        starSystems1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      StarSystems1.MergeFrom(other.StarSystems1);
    }
    if (other.shopDefItems1_ != null) {
      if (shopDefItems1_ == null) {
        shopDefItems1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      ShopDefItems1.MergeFrom(other.ShopDefItems1);
    }
    if (other.graveyard1_ != null) {
      if (graveyard1_ == null) {
        graveyard1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Graveyard1.MergeFrom(other.Graveyard1);
    }
    if (other.pilotRoster1_ != null) {
      if (pilotRoster1_ == null) {
        pilotRoster1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      PilotRoster1.MergeFrom(other.PilotRoster1);
    }
    if (other.companyEventTracker1_ != null) {
      if (companyEventTracker1_ == null) {
        companyEventTracker1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      CompanyEventTracker1.MergeFrom(other.CompanyEventTracker1);
    }
    if (other.mechWarriorEventTracker1_ != null) {
      if (mechWarriorEventTracker1_ == null) {
        mechWarriorEventTracker1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      MechWarriorEventTracker1.MergeFrom(other.MechWarriorEventTracker1);
    }
    if (other.deadEventTracker1_ != null) {
      if (deadEventTracker1_ == null) {
        deadEventTracker1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      DeadEventTracker1.MergeFrom(other.DeadEventTracker1);
    }
    if (other.specialEventTracker1_ != null) {
      if (specialEventTracker1_ == null) {
        // This field is a FlattenedArray, so the new instance must be one too. The created type
        // has to match each field's declaration.
        specialEventTracker1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      SpecialEventTracker1.MergeFrom(other.SpecialEventTracker1);
    }
    if (other.moraleEventTracker1_ != null) {
      if (moraleEventTracker1_ == null) {
        moraleEventTracker1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      MoraleEventTracker1.MergeFrom(other.MoraleEventTracker1);
    }
    if (other.consumedMilestones1_ != null) {
      if (consumedMilestones1_ == null) {
        consumedMilestones1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ConsumedMilestones1.MergeFrom(other.ConsumedMilestones1);
    }
    // Copies every entry of other's map into this one. Both maps are never null, so no checks are
    // needed.
    referencesJSON1_.Add(other.referencesJSON1_);
    if (other.tempSimGameDaysElapsed1_ != null) {
      if (tempSimGameDaysElapsed1_ == null) {
        tempSimGameDaysElapsed1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      TempSimGameDaysElapsed1.MergeFrom(other.TempSimGameDaysElapsed1);
    }
    if (other.mechTechs1_ != null) {
      if (mechTechs1_ == null) {
        mechTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      MechTechs1.MergeFrom(other.MechTechs1);
    }
    if (other.medTechs1_ != null) {
      if (medTechs1_ == null) {
        medTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      MedTechs1.MergeFrom(other.MedTechs1);
    }
    if (other.mechLabQueue1_ != null) {
      if (mechLabQueue1_ == null) {
        mechLabQueue1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      MechLabQueue1.MergeFrom(other.MechLabQueue1);
    }
    if (other.medBayQueue1_ != null) {
      if (medBayQueue1_ == null) {
        // NestedClass here, matching MedBayQueue1's declaration even though the neighbouring queue
        // field uses FlattenedArray.
        medBayQueue1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      MedBayQueue1.MergeFrom(other.MedBayQueue1);
    }
    if (other.workOrderRefs1_ != null) {
      if (workOrderRefs1_ == null) {
        workOrderRefs1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      WorkOrderRefs1.MergeFrom(other.WorkOrderRefs1);
    }
    if (other.tempResultTracker1_ != null) {
      if (tempResultTracker1_ == null) {
        tempResultTracker1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      TempResultTracker1.MergeFrom(other.TempResultTracker1);
    }
    if (other.curDropship1_ != null) {
      if (curDropship1_ == null) {
        curDropship1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      CurDropship1.MergeFrom(other.CurDropship1);
    }
    if (other.contractBits1_ != null) {
      if (contractBits1_ == null) {
        contractBits1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ContractBits1.MergeFrom(other.ContractBits1);
    }
    if (other.breadcrumb1_ != null) {
      if (breadcrumb1_ == null) {
        breadcrumb1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Breadcrumb1.MergeFrom(other.Breadcrumb1);
    }
    if (other.globalContracts1_ != null) {
      if (globalContracts1_ == null) {
        globalContracts1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      GlobalContracts1.MergeFrom(other.GlobalContracts1);
    }
    if (other.contractScope1_ != null) {
      if (contractScope1_ == null) {
        contractScope1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      ContractScope1.MergeFrom(other.ContractScope1);
    }
    if (other.Timestamp1 != 0L) {
      // Only a non-zero timestamp replaces the current one.
      Timestamp1 = other.Timestamp1;
    }
    if (other.Version1 != 0) {
      Version1 = other.Version1;
    }
    if (other.TestMetaDataGUID1.Length != 0) {
      TestMetaDataGUID1 = other.TestMetaDataGUID1;
    }
    if (other.InstanceGUID1.Length != 0) {
      InstanceGUID1 = other.InstanceGUID1;
    }
    if (other.IsCampaign1 != false) {
      // Only true is copied, so merging can set this flag but never clear it.
      IsCampaign1 = other.IsCampaign1;
    }
    if (other.saveType1_ != null) {
      if (saveType1_ == null) {
        saveType1_ = new global::BattleTech.DataObjects.EnumMember();
      }
      SaveType1.MergeFrom(other.SaveType1);
    }
    if (other.CurrentSystemName1.Length != 0) {
      CurrentSystemName1 = other.CurrentSystemName1;
    }
    if (other.commander1_ != null) {
      if (commander1_ == null) {
        commander1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Commander1.MergeFrom(other.Commander1);
    }
    if (other.simGameContext1_ != null) {
      if (simGameContext1_ == null) {
        simGameContext1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      SimGameContext1.MergeFrom(other.SimGameContext1);
    }
    if (other.ReferenceClasses1.Length != 0) {
      // ByteString is immutable, so taking other's instance is enough.
      ReferenceClasses1 = other.ReferenceClasses1;
    }
    if (other.activeTravelPath1_ != null) {
      if (activeTravelPath1_ == null) {
        activeTravelPath1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ActiveTravelPath1.MergeFrom(other.ActiveTravelPath1);
    }
    if (other.TravelIndex1 != 0) {
      TravelIndex1 = other.TravelIndex1;
    }
    if (other.metaDataCommander1_ != null) {
      if (metaDataCommander1_ == null) {
        metaDataCommander1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      MetaDataCommander1.MergeFrom(other.MetaDataCommander1);
    }
    if (other.heraldry1_ != null) {
      if (heraldry1_ == null) {
        heraldry1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Heraldry1.MergeFrom(other.Heraldry1);
    }
    if (other.TravelStatus1 != 0) {
      TravelStatus1 = other.TravelStatus1;
    }
    if (other.PrevTravelStatus1 != 0) {
      PrevTravelStatus1 = other.PrevTravelStatus1;
    }
    if (other.ActiveEventID1.Length != 0) {
      ActiveEventID1 = other.ActiveEventID1;
    }
    if (other.ActiveEventOptionIndex1 != 0) {
      ActiveEventOptionIndex1 = other.ActiveEventOptionIndex1;
    }
    if (other.ActiveEventResultSetIndex1 != 0) {
      ActiveEventResultSetIndex1 = other.ActiveEventResultSetIndex1;
    }
    if (other.repairStateKeys1_ != null) {
      if (repairStateKeys1_ == null) {
        repairStateKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      RepairStateKeys1.MergeFrom(other.RepairStateKeys1);
    }
    if (other.repairStateValues1_ != null) {
      if (repairStateValues1_ == null) {
        repairStateValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      RepairStateValues1.MergeFrom(other.RepairStateValues1);
    }
    if (other.usedRoninIDs1_ != null) {
      if (usedRoninIDs1_ == null) {
        usedRoninIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      UsedRoninIDs1.MergeFrom(other.UsedRoninIDs1);
    }
    if (other.characterList1_ != null) {
      if (characterList1_ == null) {
        characterList1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      CharacterList1.MergeFrom(other.CharacterList1);
    }
    if (other.characterStatus1_ != null) {
      if (characterStatus1_ == null) {
        characterStatus1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      CharacterStatus1.MergeFrom(other.CharacterStatus1);
    }
    if (other.mapDiscardPile1_ != null) {
      if (mapDiscardPile1_ == null) {
        mapDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      MapDiscardPile1.MergeFrom(other.MapDiscardPile1);
    }
    if (other.contractDiscardPile1_ != null) {
      if (contractDiscardPile1_ == null) {
        contractDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ContractDiscardPile1.MergeFrom(other.ContractDiscardPile1);
    }
    if (other.purchasedShipUpgrades1_ != null) {
      if (purchasedShipUpgrades1_ == null) {
        purchasedShipUpgrades1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      PurchasedShipUpgrades1.MergeFrom(other.PurchasedShipUpgrades1);
    }
    if (other.UIDCount1 != 0) {
      UIDCount1 = other.UIDCount1;
    }
    if (other.pilotGenCallsignDiscardPile1_ != null) {
      if (pilotGenCallsignDiscardPile1_ == null) {
        pilotGenCallsignDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      PilotGenCallsignDiscardPile1.MergeFrom(other.PilotGenCallsignDiscardPile1);
    }
    if (other.pilotGenVoiceDiscardPile1_ != null) {
      if (pilotGenVoiceDiscardPile1_ == null) {
        pilotGenVoiceDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      PilotGenVoiceDiscardPile1.MergeFrom(other.PilotGenVoiceDiscardPile1);
    }
    if (other.pilotGenPortraitDiscardPile1_ != null) {
      if (pilotGenPortraitDiscardPile1_ == null) {
        pilotGenPortraitDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      PilotGenPortraitDiscardPile1.MergeFrom(other.PilotGenPortraitDiscardPile1);
    }
    if (other.AllowDebug1 != false) {
      AllowDebug1 = other.AllowDebug1;
    }
    if (other.PreviouslyAttachedHeadState1 != false) {
      PreviouslyAttachedHeadState1 = other.PreviouslyAttachedHeadState1;
    }
    if (other.ignoredContractEmployers1_ != null) {
      if (ignoredContractEmployers1_ == null) {
        ignoredContractEmployers1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      IgnoredContractEmployers1.MergeFrom(other.IgnoredContractEmployers1);
    }
    if (other.ignoredContractTargets1_ != null) {
      if (ignoredContractTargets1_ == null) {
        ignoredContractTargets1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      IgnoredContractTargets1.MergeFrom(other.IgnoredContractTargets1);
    }
    if (other.lastUsedMechs1_ != null) {
      if (lastUsedMechs1_ == null) {
        lastUsedMechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      LastUsedMechs1.MergeFrom(other.LastUsedMechs1);
    }
    if (other.lastUsedPilots1_ != null) {
      if (lastUsedPilots1_ == null) {
        lastUsedPilots1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      LastUsedPilots1.MergeFrom(other.LastUsedPilots1);
    }
    if (other.displayedFactions1_ != null) {
      if (displayedFactions1_ == null) {
        displayedFactions1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      DisplayedFactions1.MergeFrom(other.DisplayedFactions1);
    }
    if (other.conversationIDRefsWeHaveSelected1_ != null) {
      if (conversationIDRefsWeHaveSelected1_ == null) {
        conversationIDRefsWeHaveSelected1_ = new global::BattleTech.DataObjects.FlattenedArray();
      }
      ConversationIDRefsWeHaveSelected1.MergeFrom(other.ConversationIDRefsWeHaveSelected1);
    }
    if (other.ActiveContractName1.Length != 0) {
      ActiveContractName1 = other.ActiveContractName1;
    }
    if (other.IsIronmanCampaign1 != false) {
      IsIronmanCampaign1 = other.IsIronmanCampaign1;
    }
    if (other.constantOverrides1_ != null) {
      if (constantOverrides1_ == null) {
        constantOverrides1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      ConstantOverrides1.MergeFrom(other.ConstantOverrides1);
    }
    if (other.difficultySettings1_ != null) {
      if (difficultySettings1_ == null) {
        difficultySettings1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      DifficultySettings1.MergeFrom(other.DifficultySettings1);
    }
    if (other.FailedCampaign1 != false) {
      FailedCampaign1 = other.FailedCampaign1;
    }
    if (other.commanderTags1_ != null) {
      if (commanderTags1_ == null) {
        commanderTags1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      CommanderTags1.MergeFrom(other.CommanderTags1);
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
  /// length-limited nested message, and sends each tag to its field. Each case label is field
  /// number &lt;&lt; 3 | wire type, decoded from the varint bytes, so WriteRawTag(130, 2) arrives
  /// here as 258.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public void MergeFrom(CodedInputStream input) {
    uint tag;
    // Fields may arrive in any order, and each is applied as it is read.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case, including a known field number that arrives with a different
          // wire type, is skipped by SkipLastField. This type keeps no store of unknown fields, so
          // that data is not kept in the message.
          input.SkipLastField();
          break;
        case 10: {
          // If a scalar tag appears more than once, each read overwrites the last, so the final
          // occurrence wins.
          DummyMetaDataData1 = input.ReadString();
          break;
        }
        case 18: {
          DumySaveData1 = input.ReadString();
          break;
        }
        case 26: {
          DummySaveDataAndMetaDataData1 = input.ReadString();
          break;
        }
        case 32: {
          RandomCalls1 = input.ReadInt32();
          break;
        }
        case 40: {
          Seed1 = input.ReadInt32();
          break;
        }
        case 48: {
          Day1 = input.ReadInt32();
          break;
        }
        case 56: {
          DaysRemainingInQuarter1 = input.ReadInt32();
          break;
        }
        case 66: {
          // When a message field appears more than once, or this instance already holds a value,
          // the new data is merged into the existing instance instead of replacing it.
          if (companyStats1_ == null) {
            companyStats1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          // ReadMessage reads the length prefix, limits the stream to that many bytes and fills
          // companyStats1_ up to the limit. A length that runs past the input makes it throw
          // InvalidProtocolBufferException.
          input.ReadMessage(companyStats1_);
          break;
        }
        case 74: {
          if (companyTags1_ == null) {
            companyTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(companyTags1_);
          break;
        }
        case 80: {
          ProRatedRefund1 = input.ReadInt32();
          break;
        }
        case 90: {
          if (mechDefs1_ == null) {
            mechDefs1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(mechDefs1_);
          break;
        }
        case 98: {
          if (pilots1_ == null) {
            pilots1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(pilots1_);
          break;
        }
        case 106: {
          if (starSystems1_ == null) {
            starSystems1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(starSystems1_);
          break;
        }
        case 114: {
          if (shopDefItems1_ == null) {
            shopDefItems1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(shopDefItems1_);
          break;
        }
        case 122: {
          if (graveyard1_ == null) {
            graveyard1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(graveyard1_);
          break;
        }
        // For fields 16 to 31 the combined tag lies between 128 and 255, so it equals the first
        // byte WriteTo writes. From field 32 on (case 258) the case label and the first byte
        // differ.
        case 130: {
          if (pilotRoster1_ == null) {
            pilotRoster1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(pilotRoster1_);
          break;
        }
        case 138: {
          if (companyEventTracker1_ == null) {
            companyEventTracker1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(companyEventTracker1_);
          break;
        }
        case 146: {
          if (mechWarriorEventTracker1_ == null) {
            mechWarriorEventTracker1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(mechWarriorEventTracker1_);
          break;
        }
        case 154: {
          if (deadEventTracker1_ == null) {
            deadEventTracker1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(deadEventTracker1_);
          break;
        }
        case 162: {
          if (specialEventTracker1_ == null) {
            specialEventTracker1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(specialEventTracker1_);
          break;
        }
        case 170: {
          if (moraleEventTracker1_ == null) {
            moraleEventTracker1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(moraleEventTracker1_);
          break;
        }
        case 178: {
          if (consumedMilestones1_ == null) {
            consumedMilestones1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(consumedMilestones1_);
          break;
        }
        case 186: {
          // Each tag 186 carries one key/value entry, which AddEntriesFrom reads using the codec's
          // inner tags 10 and 18 and adds to the map.
          referencesJSON1_.AddEntriesFrom(input, _map_referencesJSON1_codec);
          break;
        }
        case 194: {
          if (tempSimGameDaysElapsed1_ == null) {
            tempSimGameDaysElapsed1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(tempSimGameDaysElapsed1_);
          break;
        }
        case 202: {
          if (mechTechs1_ == null) {
            mechTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(mechTechs1_);
          break;
        }
        case 210: {
          if (medTechs1_ == null) {
            medTechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(medTechs1_);
          break;
        }
        case 218: {
          if (mechLabQueue1_ == null) {
            mechLabQueue1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(mechLabQueue1_);
          break;
        }
        case 226: {
          if (medBayQueue1_ == null) {
            medBayQueue1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(medBayQueue1_);
          break;
        }
        case 234: {
          if (workOrderRefs1_ == null) {
            workOrderRefs1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(workOrderRefs1_);
          break;
        }
        case 242: {
          if (tempResultTracker1_ == null) {
            tempResultTracker1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(tempResultTracker1_);
          break;
        }
        case 250: {
          if (curDropship1_ == null) {
            curDropship1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(curDropship1_);
          break;
        }
        // 258 = 32 << 3 | 2, which arrived as bytes 130 and 2.
        case 258: {
          if (contractBits1_ == null) {
            contractBits1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(contractBits1_);
          break;
        }
        case 266: {
          if (breadcrumb1_ == null) {
            breadcrumb1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(breadcrumb1_);
          break;
        }
        case 274: {
          if (globalContracts1_ == null) {
            globalContracts1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(globalContracts1_);
          break;
        }
        case 282: {
          if (contractScope1_ == null) {
            contractScope1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(contractScope1_);
          break;
        }
        case 288: {
          // ReadInt64 reads up to ten varint bytes into the full 64-bit value.
          Timestamp1 = input.ReadInt64();
          break;
        }
        case 296: {
          Version1 = input.ReadInt32();
          break;
        }
        case 306: {
          TestMetaDataGUID1 = input.ReadString();
          break;
        }
        case 314: {
          InstanceGUID1 = input.ReadString();
          break;
        }
        case 320: {
          // ReadBool treats any nonzero varint as true.
          IsCampaign1 = input.ReadBool();
          break;
        }
        case 330: {
          if (saveType1_ == null) {
            saveType1_ = new global::BattleTech.DataObjects.EnumMember();
          }
          input.ReadMessage(saveType1_);
          break;
        }
        case 338: {
          CurrentSystemName1 = input.ReadString();
          break;
        }
        case 346: {
          if (commander1_ == null) {
            commander1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(commander1_);
          break;
        }
        case 354: {
          if (simGameContext1_ == null) {
            simGameContext1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(simGameContext1_);
          break;
        }
        case 362: {
          // ReadBytes reads the length prefix and that many raw bytes into a new ByteString.
          ReferenceClasses1 = input.ReadBytes();
          break;
        }
        case 370: {
          if (activeTravelPath1_ == null) {
            activeTravelPath1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(activeTravelPath1_);
          break;
        }
        case 376: {
          TravelIndex1 = input.ReadInt32();
          break;
        }
        case 386: {
          if (metaDataCommander1_ == null) {
            metaDataCommander1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(metaDataCommander1_);
          break;
        }
        case 394: {
          if (heraldry1_ == null) {
            heraldry1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(heraldry1_);
          break;
        }
        case 400: {
          TravelStatus1 = input.ReadInt32();
          break;
        }
        case 408: {
          PrevTravelStatus1 = input.ReadInt32();
          break;
        }
        case 418: {
          ActiveEventID1 = input.ReadString();
          break;
        }
        case 424: {
          ActiveEventOptionIndex1 = input.ReadInt32();
          break;
        }
        case 432: {
          ActiveEventResultSetIndex1 = input.ReadInt32();
          break;
        }
        case 442: {
          if (repairStateKeys1_ == null) {
            repairStateKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(repairStateKeys1_);
          break;
        }
        case 450: {
          if (repairStateValues1_ == null) {
            repairStateValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(repairStateValues1_);
          break;
        }
        case 458: {
          if (usedRoninIDs1_ == null) {
            usedRoninIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(usedRoninIDs1_);
          break;
        }
        case 466: {
          if (characterList1_ == null) {
            characterList1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(characterList1_);
          break;
        }
        case 474: {
          if (characterStatus1_ == null) {
            characterStatus1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(characterStatus1_);
          break;
        }
        case 482: {
          if (mapDiscardPile1_ == null) {
            mapDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(mapDiscardPile1_);
          break;
        }
        case 490: {
          if (contractDiscardPile1_ == null) {
            contractDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(contractDiscardPile1_);
          break;
        }
        case 498: {
          if (purchasedShipUpgrades1_ == null) {
            purchasedShipUpgrades1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(purchasedShipUpgrades1_);
          break;
        }
        case 504: {
          // ReadUInt32 reads the varint as unsigned, matching WriteUInt32.
          UIDCount1 = input.ReadUInt32();
          break;
        }
        case 514: {
          if (pilotGenCallsignDiscardPile1_ == null) {
            pilotGenCallsignDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(pilotGenCallsignDiscardPile1_);
          break;
        }
        case 522: {
          if (pilotGenVoiceDiscardPile1_ == null) {
            pilotGenVoiceDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(pilotGenVoiceDiscardPile1_);
          break;
        }
        case 530: {
          if (pilotGenPortraitDiscardPile1_ == null) {
            pilotGenPortraitDiscardPile1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(pilotGenPortraitDiscardPile1_);
          break;
        }
        case 536: {
          // Like every bool case here, a nonzero varint gives true.
          AllowDebug1 = input.ReadBool();
          break;
        }
        case 544: {
          PreviouslyAttachedHeadState1 = input.ReadBool();
          break;
        }
        case 554: {
          if (ignoredContractEmployers1_ == null) {
            ignoredContractEmployers1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(ignoredContractEmployers1_);
          break;
        }
        case 562: {
          if (ignoredContractTargets1_ == null) {
            ignoredContractTargets1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(ignoredContractTargets1_);
          break;
        }
        case 570: {
          if (lastUsedMechs1_ == null) {
            lastUsedMechs1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(lastUsedMechs1_);
          break;
        }
        case 578: {
          if (lastUsedPilots1_ == null) {
            lastUsedPilots1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(lastUsedPilots1_);
          break;
        }
        case 586: {
          if (displayedFactions1_ == null) {
            displayedFactions1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(displayedFactions1_);
          break;
        }
        case 594: {
          if (conversationIDRefsWeHaveSelected1_ == null) {
            conversationIDRefsWeHaveSelected1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          input.ReadMessage(conversationIDRefsWeHaveSelected1_);
          break;
        }
        case 602: {
          // ReadString reads the byte count and decodes that many bytes as UTF-8, throwing if the
          // count runs past the input.
          ActiveContractName1 = input.ReadString();
          break;
        }
        case 608: {
          IsIronmanCampaign1 = input.ReadBool();
          break;
        }
        case 618: {
          if (constantOverrides1_ == null) {
            constantOverrides1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(constantOverrides1_);
          break;
        }
        case 626: {
          if (difficultySettings1_ == null) {
            difficultySettings1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(difficultySettings1_);
          break;
        }
        // 632 = 79 << 3 | 0.
        case 632: {
          FailedCampaign1 = input.ReadBool();
          break;
        }
        // 642 = 80 << 3 | 2, the highest field number read.
        case 642: {
          if (commanderTags1_ == null) {
            commanderTags1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(commanderTags1_);
          break;
        }
      }
    }
  }

  /// <summary>
  /// One shared parser whose factory builds a fresh empty instance for each parse. Parsing then
  /// fills that instance through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly MessageParser<SimGameSaveDataContract> _parser = new MessageParser<SimGameSaveDataContract>(() => new SimGameSaveDataContract());
  /// <summary>
  /// Codec for ReferencesJSON1. Keys are strings under inner tag 10 (field 1, length-delimited),
  /// values are strings under inner tag 18 (field 2), and each entry is framed by outer tag 186.
  /// WriteTo, CalculateSize and MergeFrom all pass this codec, so 186 must stay equal to field 23's
  /// tag.
  /// </summary>
  private static readonly global::Google.Protobuf.Collections.MapField<string, string>.Codec _map_referencesJSON1_codec = new global::Google.Protobuf.Collections.MapField<string, string>.Codec(global::Google.Protobuf.FieldCodec.ForString(10), global::Google.Protobuf.FieldCodec.ForString(18), 186);
  /// <summary>
  /// Entry point for parsing, for example Parser.ParseFrom(bytes), which returns a new instance
  /// each time.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public static MessageParser<SimGameSaveDataContract> Parser { get { return _parser; } }

  /// <summary>
  /// Looks up the schema at position 357 in the message list of DataObjectsReflection.Descriptor.
  /// That position must be this type's own entry, or reflection-based code such as ToString's JSON
  /// output would follow another message's layout.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[357]; }
  }

  /// <summary>
  /// The explicit IMessage implementation returns the same static descriptor.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Deep copy through the copy constructor: nested messages and the map are cloned, so the copy
  /// can be changed without touching this instance.
  /// </summary>
  [DebuggerNonUserCodeAttribute]
  public SimGameSaveDataContract Clone() {
    return new SimGameSaveDataContract(this);
  }

}

}
