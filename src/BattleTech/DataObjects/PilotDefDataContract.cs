/*
 * Holds one pilot-definition record as a Protocol Buffers message and converts it to and from the
 * protobuf binary wire format. Each value sits in a private backing field behind a property.
 * String setters reject null, while message-typed fields may be null, meaning absent. WriteTo and
 * CalculateSize walk the fields in field-number order and must agree byte for byte, because
 * whoever sizes a buffer or a length prefix relies on CalculateSize matching what WriteTo emits.
 * Both MergeFrom overloads lay data over the current contents instead of resetting them. Scalars
 * equal to their default (0, false or an empty string) are not written, hashed or merged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  /// <summary>
  /// The class is sealed and implements IMessage&lt;T&gt;, so the protobuf runtime can parse,
  /// write, clone and compare it without reflection over this type. DebuggerNonUserCode, repeated
  /// on every member, makes a debugger step over this code by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PilotDefDataContract : pb::IMessage<PilotDefDataContract> {
    /// <summary>
    /// This shared parser's factory builds an empty instance for each parse. The runtime then fills
    /// it through MergeFrom(CodedInputStream), so every parsed message starts from the all-defaults
    /// state and not from an earlier result.
    /// </summary>
    private static readonly pb::MessageParser<PilotDefDataContract> _parser = new pb::MessageParser<PilotDefDataContract>(() => new PilotDefDataContract());

    /// <summary>
    /// Leaves every string empty, every number zero, every bool false and every message field null.
    /// For this state WriteTo emits zero bytes, CalculateSize returns 0 and GetHashCode returns 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PilotDefDataContract() {
    }

    /// <summary>
    /// Builds a copy of other field by field. Clone relies on it, so a newly added field must be
    /// copied here or clones will silently lose it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PilotDefDataContract(PilotDefDataContract other) : this() {
      // Scalars and strings are assigned straight from the backing fields. Strings are immutable,
      // so sharing the reference cannot carry later edits from one instance to the other.
      serializedJSONString1_ = other.serializedJSONString1_;
      // A message-typed field gets the object returned by its Clone, not the source's reference. A
      // null source field stays null, so an absent field stays absent in the copy.
      Description1 = other.description1_ != null ? other.Description1.Clone() : null;
      baseGunnery1_ = other.baseGunnery1_;
      bonusGunnery1_ = other.bonusGunnery1_;
      basePiloting1_ = other.basePiloting1_;
      bonusPiloting1_ = other.bonusPiloting1_;
      baseGuts1_ = other.baseGuts1_;
      bonusGuts1_ = other.bonusGuts1_;
      baseTactics1_ = other.baseTactics1_;
      bonusTactics1_ = other.bonusTactics1_;
      experienceUnspent1_ = other.experienceUnspent1_;
      experienceSpent1_ = other.experienceSpent1_;
      injuries1_ = other.injuries1_;
      morale1_ = other.morale1_;
      voice1_ = other.voice1_;
      AbilityDefNames1 = other.abilityDefNames1_ != null ? other.AbilityDefNames1.Clone() : null;
      AIPersonality1 = other.aIPersonality1_ != null ? other.AIPersonality1.Clone() : null;
      PilotTags1 = other.pilotTags1_ != null ? other.PilotTags1.Clone() : null;
      pilotCost1_ = other.pilotCost1_;
      health1_ = other.health1_;
      lethalInjury1_ = other.lethalInjury1_;
      incapacitated1_ = other.incapacitated1_;
      // PortraitSettings1 is marked obsolete but is still copied, so a clone keeps it alongside
      // PortraitSettingsJson1 and PortraitSettingsID1. Nothing here keeps those three in step.
      PortraitSettings1 = other.portraitSettings1_ != null ? other.PortraitSettings1.Clone() : null;
      portraitSettingsJson1_ = other.portraitSettingsJson1_;
      timeoutRemaining1_ = other.timeoutRemaining1_;
      mechKills1_ = other.mechKills1_;
      otherKills1_ = other.otherKills1_;
      missionsPiloted1_ = other.missionsPiloted1_;
      missionsEjected1_ = other.missionsEjected1_;
      lifetimeInjuries1_ = other.lifetimeInjuries1_;
      dateOfHire1_ = other.dateOfHire1_;
      isImmortal1_ = other.isImmortal1_;
      isFree1_ = other.isFree1_;
      isExperienceLocked1_ = other.isExperienceLocked1_;
      isRonin1_ = other.isRonin1_;
      isVanguard1_ = other.isVanguard1_;
      gUID1_ = other.gUID1_;
      portraitSettingsID1_ = other.portraitSettingsID1_;
    }

    /// <summary>
    /// Static entry point used by callers that parse bytes or streams into this type. It returns
    /// the single parser built above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PilotDefDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its position in the file-level reflection descriptor's
      // message list. Reflection over this message, including the JSON formatting behind ToString,
      // takes its field names and numbers from this descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[361]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static property, so code holding only an
      // IMessage sees the same descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PilotDefDataContract Clone() {
      // Delegates to the copy constructor, so the clone gets its own nested message objects as
      // described there.
      return new PilotDefDataContract(this);
    }

    /// <summary>Field number for the "SerializedJSONString1" field.</summary>
    public const int SerializedJSONString1FieldNumber = 1;
    /// <summary>
    /// Starts as an empty string, not null. The setter keeps it non-null, which lets WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom read Length without a null check. The other string
    /// fields follow the same rule.
    /// </summary>
    private string serializedJSONString1_ = "";
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string SerializedJSONString1 {
      get { return serializedJSONString1_; }
      set {
        // A null assignment throws ArgumentNullException and leaves the old value in place. To
        // clear the field, assign an empty string, which WriteTo then omits.
        serializedJSONString1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description1" field.</summary>
    public const int Description1FieldNumber = 2;
    /// <summary>
    /// Null means absent. The setter accepts null, unlike the string setters, and WriteTo,
    /// CalculateSize and GetHashCode all skip the field when it is null.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass description1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Description1 {
      get { return description1_; }
      set {
        description1_ = value;
      }
    }

    /// <summary>Field number for the "BaseGunnery1" field.</summary>
    public const int BaseGunnery1FieldNumber = 3;
    /// <summary>
    /// Sent as field 3 with varint encoding. Zero is the default and is never written, so a reader
    /// cannot tell an explicit 0 from a value that was never set. Every other int field here works
    /// the same way.
    /// </summary>
    private int baseGunnery1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BaseGunnery1 {
      get { return baseGunnery1_; }
      set {
        baseGunnery1_ = value;
      }
    }

    /// <summary>Field number for the "BonusGunnery1" field.</summary>
    public const int BonusGunnery1FieldNumber = 4;
    private int bonusGunnery1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BonusGunnery1 {
      get { return bonusGunnery1_; }
      set {
        bonusGunnery1_ = value;
      }
    }

    /// <summary>Field number for the "BasePiloting1" field.</summary>
    public const int BasePiloting1FieldNumber = 5;
    private int basePiloting1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BasePiloting1 {
      get { return basePiloting1_; }
      set {
        basePiloting1_ = value;
      }
    }

    /// <summary>Field number for the "BonusPiloting1" field.</summary>
    public const int BonusPiloting1FieldNumber = 6;
    private int bonusPiloting1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BonusPiloting1 {
      get { return bonusPiloting1_; }
      set {
        bonusPiloting1_ = value;
      }
    }

    /// <summary>Field number for the "BaseGuts1" field.</summary>
    public const int BaseGuts1FieldNumber = 7;
    private int baseGuts1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BaseGuts1 {
      get { return baseGuts1_; }
      set {
        baseGuts1_ = value;
      }
    }

    /// <summary>Field number for the "BonusGuts1" field.</summary>
    public const int BonusGuts1FieldNumber = 8;
    private int bonusGuts1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BonusGuts1 {
      get { return bonusGuts1_; }
      set {
        bonusGuts1_ = value;
      }
    }

    /// <summary>Field number for the "BaseTactics1" field.</summary>
    public const int BaseTactics1FieldNumber = 9;
    private int baseTactics1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BaseTactics1 {
      get { return baseTactics1_; }
      set {
        baseTactics1_ = value;
      }
    }

    /// <summary>Field number for the "BonusTactics1" field.</summary>
    public const int BonusTactics1FieldNumber = 10;
    private int bonusTactics1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BonusTactics1 {
      get { return bonusTactics1_; }
      set {
        bonusTactics1_ = value;
      }
    }

    /// <summary>Field number for the "ExperienceUnspent1" field.</summary>
    public const int ExperienceUnspent1FieldNumber = 11;
    private int experienceUnspent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ExperienceUnspent1 {
      get { return experienceUnspent1_; }
      set {
        experienceUnspent1_ = value;
      }
    }

    /// <summary>Field number for the "ExperienceSpent1" field.</summary>
    public const int ExperienceSpent1FieldNumber = 12;
    private int experienceSpent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ExperienceSpent1 {
      get { return experienceSpent1_; }
      set {
        experienceSpent1_ = value;
      }
    }

    /// <summary>Field number for the "Injuries1" field.</summary>
    public const int Injuries1FieldNumber = 13;
    private int injuries1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Injuries1 {
      get { return injuries1_; }
      set {
        injuries1_ = value;
      }
    }

    /// <summary>Field number for the "Morale1" field.</summary>
    public const int Morale1FieldNumber = 14;
    private int morale1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Morale1 {
      get { return morale1_; }
      set {
        morale1_ = value;
      }
    }

    /// <summary>Field number for the "Voice1" field.</summary>
    public const int Voice1FieldNumber = 15;
    /// <summary>
    /// Field 15 is the last one whose tag fits in a single byte (122). From field 16 on, tags take
    /// two bytes.
    /// </summary>
    private string voice1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Voice1 {
      get { return voice1_; }
      set {
        voice1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AbilityDefNames1" field.</summary>
    public const int AbilityDefNames1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first with a two-byte tag (130, 1), so CalculateSize adds 2 instead of 1 for
    /// it and every later field.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray abilityDefNames1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray AbilityDefNames1 {
      get { return abilityDefNames1_; }
      set {
        abilityDefNames1_ = value;
      }
    }

    /// <summary>Field number for the "AIPersonality1" field.</summary>
    public const int AIPersonality1FieldNumber = 17;
    private global::BattleTech.DataObjects.EnumMember aIPersonality1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember AIPersonality1 {
      get { return aIPersonality1_; }
      set {
        aIPersonality1_ = value;
      }
    }

    /// <summary>Field number for the "PilotTags1" field.</summary>
    public const int PilotTags1FieldNumber = 18;
    private global::BattleTech.DataObjects.NestedClass pilotTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass PilotTags1 {
      get { return pilotTags1_; }
      set {
        pilotTags1_ = value;
      }
    }

    /// <summary>Field number for the "PilotCost1" field.</summary>
    public const int PilotCost1FieldNumber = 19;
    private int pilotCost1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PilotCost1 {
      get { return pilotCost1_; }
      set {
        pilotCost1_ = value;
      }
    }

    /// <summary>Field number for the "Health1" field.</summary>
    public const int Health1FieldNumber = 20;
    private int health1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Health1 {
      get { return health1_; }
      set {
        health1_ = value;
      }
    }

    /// <summary>Field number for the "LethalInjury1" field.</summary>
    public const int LethalInjury1FieldNumber = 21;
    /// <summary>
    /// Bools are written only when true. Each true flag costs a two-byte tag plus one value byte,
    /// and a false flag costs nothing.
    /// </summary>
    private bool lethalInjury1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool LethalInjury1 {
      get { return lethalInjury1_; }
      set {
        lethalInjury1_ = value;
      }
    }

    /// <summary>Field number for the "Incapacitated1" field.</summary>
    public const int Incapacitated1FieldNumber = 22;
    private bool incapacitated1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Incapacitated1 {
      get { return incapacitated1_; }
      set {
        incapacitated1_ = value;
      }
    }

    /// <summary>Field number for the "PortraitSettings1" field.</summary>
    public const int PortraitSettings1FieldNumber = 23;
    /// <summary>
    /// An obsolete message-typed field that is independent of PortraitSettingsJson1 and
    /// PortraitSettingsID1. Setting one of them does not clear or update the others.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass portraitSettings1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass PortraitSettings1 {
      get { return portraitSettings1_; }
      set {
        portraitSettings1_ = value;
      }
    }

    /// <summary>Field number for the "PortraitSettingsJson1" field.</summary>
    public const int PortraitSettingsJson1FieldNumber = 24;
    private string portraitSettingsJson1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PortraitSettingsJson1 {
      get { return portraitSettingsJson1_; }
      set {
        portraitSettingsJson1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TimeoutRemaining1" field.</summary>
    public const int TimeoutRemaining1FieldNumber = 25;
    private int timeoutRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int TimeoutRemaining1 {
      get { return timeoutRemaining1_; }
      set {
        timeoutRemaining1_ = value;
      }
    }

    /// <summary>Field number for the "MechKills1" field.</summary>
    public const int MechKills1FieldNumber = 26;
    private int mechKills1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MechKills1 {
      get { return mechKills1_; }
      set {
        mechKills1_ = value;
      }
    }

    /// <summary>Field number for the "OtherKills1" field.</summary>
    public const int OtherKills1FieldNumber = 27;
    private int otherKills1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int OtherKills1 {
      get { return otherKills1_; }
      set {
        otherKills1_ = value;
      }
    }

    /// <summary>Field number for the "MissionsPiloted1" field.</summary>
    public const int MissionsPiloted1FieldNumber = 28;
    private int missionsPiloted1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MissionsPiloted1 {
      get { return missionsPiloted1_; }
      set {
        missionsPiloted1_ = value;
      }
    }

    /// <summary>Field number for the "MissionsEjected1" field.</summary>
    public const int MissionsEjected1FieldNumber = 29;
    private int missionsEjected1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MissionsEjected1 {
      get { return missionsEjected1_; }
      set {
        missionsEjected1_ = value;
      }
    }

    /// <summary>Field number for the "LifetimeInjuries1" field.</summary>
    public const int LifetimeInjuries1FieldNumber = 30;
    private int lifetimeInjuries1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LifetimeInjuries1 {
      get { return lifetimeInjuries1_; }
      set {
        lifetimeInjuries1_ = value;
      }
    }

    /// <summary>Field number for the "DateOfHire1" field.</summary>
    public const int DateOfHire1FieldNumber = 31;
    private int dateOfHire1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DateOfHire1 {
      get { return dateOfHire1_; }
      set {
        dateOfHire1_ = value;
      }
    }

    /// <summary>Field number for the "IsImmortal1" field.</summary>
    public const int IsImmortal1FieldNumber = 32;
    /// <summary>
    /// Field 32 is the first whose tag value reaches 256 ((32 &lt;&lt; 3) | 0), so its two tag
    /// bytes change from the (x, 1) pattern to (128, 2).
    /// </summary>
    private bool isImmortal1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsImmortal1 {
      get { return isImmortal1_; }
      set {
        isImmortal1_ = value;
      }
    }

    /// <summary>Field number for the "IsFree1" field.</summary>
    public const int IsFree1FieldNumber = 33;
    private bool isFree1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsFree1 {
      get { return isFree1_; }
      set {
        isFree1_ = value;
      }
    }

    /// <summary>Field number for the "IsExperienceLocked1" field.</summary>
    public const int IsExperienceLocked1FieldNumber = 34;
    private bool isExperienceLocked1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsExperienceLocked1 {
      get { return isExperienceLocked1_; }
      set {
        isExperienceLocked1_ = value;
      }
    }

    /// <summary>Field number for the "IsRonin1" field.</summary>
    public const int IsRonin1FieldNumber = 35;
    private bool isRonin1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsRonin1 {
      get { return isRonin1_; }
      set {
        isRonin1_ = value;
      }
    }

    /// <summary>Field number for the "IsVanguard1" field.</summary>
    public const int IsVanguard1FieldNumber = 36;
    private bool isVanguard1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsVanguard1 {
      get { return isVanguard1_; }
      set {
        isVanguard1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 37;
    /// <summary>
    /// Stored as a plain string with no format check. An empty value is treated as absent and is
    /// not written.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PortraitSettingsID1" field.</summary>
    public const int PortraitSettingsID1FieldNumber = 38;
    private string portraitSettingsID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PortraitSettingsID1 {
      get { return portraitSettingsID1_; }
      set {
        portraitSettingsID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for a null argument or an object of another type, and the typed
      // overload turns that into false.
      return Equals(other as PilotDefDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PilotDefDataContract other) {
      // A null argument is never equal, even when this instance holds only defaults.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns at once without walking the 38 fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by ordinal value. The obsolete properties are compared too, so two records
      // differing only in SerializedJSONString1 or PortraitSettings1 are unequal.
      if (SerializedJSONString1 != other.SerializedJSONString1) return false;
      // The static object.Equals returns true when both values are null and false when only one
      // is. Otherwise it calls the nested message's own Equals, so an empty nested instance is not
      // equal to a null one.
      if (!object.Equals(Description1, other.Description1)) return false;
      if (BaseGunnery1 != other.BaseGunnery1) return false;
      if (BonusGunnery1 != other.BonusGunnery1) return false;
      if (BasePiloting1 != other.BasePiloting1) return false;
      if (BonusPiloting1 != other.BonusPiloting1) return false;
      if (BaseGuts1 != other.BaseGuts1) return false;
      if (BonusGuts1 != other.BonusGuts1) return false;
      if (BaseTactics1 != other.BaseTactics1) return false;
      if (BonusTactics1 != other.BonusTactics1) return false;
      if (ExperienceUnspent1 != other.ExperienceUnspent1) return false;
      if (ExperienceSpent1 != other.ExperienceSpent1) return false;
      if (Injuries1 != other.Injuries1) return false;
      if (Morale1 != other.Morale1) return false;
      if (Voice1 != other.Voice1) return false;
      if (!object.Equals(AbilityDefNames1, other.AbilityDefNames1)) return false;
      if (!object.Equals(AIPersonality1, other.AIPersonality1)) return false;
      if (!object.Equals(PilotTags1, other.PilotTags1)) return false;
      if (PilotCost1 != other.PilotCost1) return false;
      if (Health1 != other.Health1) return false;
      if (LethalInjury1 != other.LethalInjury1) return false;
      if (Incapacitated1 != other.Incapacitated1) return false;
      if (!object.Equals(PortraitSettings1, other.PortraitSettings1)) return false;
      if (PortraitSettingsJson1 != other.PortraitSettingsJson1) return false;
      if (TimeoutRemaining1 != other.TimeoutRemaining1) return false;
      if (MechKills1 != other.MechKills1) return false;
      if (OtherKills1 != other.OtherKills1) return false;
      if (MissionsPiloted1 != other.MissionsPiloted1) return false;
      if (MissionsEjected1 != other.MissionsEjected1) return false;
      if (LifetimeInjuries1 != other.LifetimeInjuries1) return false;
      if (DateOfHire1 != other.DateOfHire1) return false;
      if (IsImmortal1 != other.IsImmortal1) return false;
      if (IsFree1 != other.IsFree1) return false;
      if (IsExperienceLocked1 != other.IsExperienceLocked1) return false;
      if (IsRonin1 != other.IsRonin1) return false;
      if (IsVanguard1 != other.IsVanguard1) return false;
      if (GUID1 != other.GUID1) return false;
      if (PortraitSettingsID1 != other.PortraitSettingsID1) return false;
      // Reached only when all 38 fields match. A newly added field needs a check here as well as
      // in GetHashCode, or equal hashes and Equals will drift apart.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so an all-defaults message
      // hashes to 1. Skipping defaults keeps the hash consistent with Equals, which treats an
      // empty string and an unset string alike.
      int hash = 1;
      // An empty string adds nothing, so clearing SerializedJSONString1 brings the hash back to
      // what it was before the field was set.
      if (SerializedJSONString1.Length != 0) hash ^= SerializedJSONString1.GetHashCode();
      if (description1_ != null) hash ^= Description1.GetHashCode();
      // Int32.GetHashCode returns the value itself. With only BaseGunnery1 = 5 set, the hash is 1
      // ^ 5 = 4.
      if (BaseGunnery1 != 0) hash ^= BaseGunnery1.GetHashCode();
      // XOR is order-independent, so equal values in two int fields cancel. BaseGunnery1 = 5 and
      // BonusGunnery1 = 5 give 1 ^ 5 ^ 5 = 1, the same as all defaults, and only Equals tells
      // those messages apart.
      if (BonusGunnery1 != 0) hash ^= BonusGunnery1.GetHashCode();
      if (BasePiloting1 != 0) hash ^= BasePiloting1.GetHashCode();
      if (BonusPiloting1 != 0) hash ^= BonusPiloting1.GetHashCode();
      if (BaseGuts1 != 0) hash ^= BaseGuts1.GetHashCode();
      if (BonusGuts1 != 0) hash ^= BonusGuts1.GetHashCode();
      if (BaseTactics1 != 0) hash ^= BaseTactics1.GetHashCode();
      if (BonusTactics1 != 0) hash ^= BonusTactics1.GetHashCode();
      if (ExperienceUnspent1 != 0) hash ^= ExperienceUnspent1.GetHashCode();
      if (ExperienceSpent1 != 0) hash ^= ExperienceSpent1.GetHashCode();
      if (Injuries1 != 0) hash ^= Injuries1.GetHashCode();
      if (Morale1 != 0) hash ^= Morale1.GetHashCode();
      if (Voice1.Length != 0) hash ^= Voice1.GetHashCode();
      if (abilityDefNames1_ != null) hash ^= AbilityDefNames1.GetHashCode();
      if (aIPersonality1_ != null) hash ^= AIPersonality1.GetHashCode();
      if (pilotTags1_ != null) hash ^= PilotTags1.GetHashCode();
      if (PilotCost1 != 0) hash ^= PilotCost1.GetHashCode();
      if (Health1 != 0) hash ^= Health1.GetHashCode();
      // true.GetHashCode() is 1, so a message whose only set field is LethalInjury1 hashes to 1 ^
      // 1 = 0.
      if (LethalInjury1 != false) hash ^= LethalInjury1.GetHashCode();
      if (Incapacitated1 != false) hash ^= Incapacitated1.GetHashCode();
      if (portraitSettings1_ != null) hash ^= PortraitSettings1.GetHashCode();
      if (PortraitSettingsJson1.Length != 0) hash ^= PortraitSettingsJson1.GetHashCode();
      if (TimeoutRemaining1 != 0) hash ^= TimeoutRemaining1.GetHashCode();
      if (MechKills1 != 0) hash ^= MechKills1.GetHashCode();
      if (OtherKills1 != 0) hash ^= OtherKills1.GetHashCode();
      if (MissionsPiloted1 != 0) hash ^= MissionsPiloted1.GetHashCode();
      if (MissionsEjected1 != 0) hash ^= MissionsEjected1.GetHashCode();
      if (LifetimeInjuries1 != 0) hash ^= LifetimeInjuries1.GetHashCode();
      if (DateOfHire1 != 0) hash ^= DateOfHire1.GetHashCode();
      if (IsImmortal1 != false) hash ^= IsImmortal1.GetHashCode();
      if (IsFree1 != false) hash ^= IsFree1.GetHashCode();
      if (IsExperienceLocked1 != false) hash ^= IsExperienceLocked1.GetHashCode();
      if (IsRonin1 != false) hash ^= IsRonin1.GetHashCode();
      if (IsVanguard1 != false) hash ^= IsVanguard1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (PortraitSettingsID1.Length != 0) hash ^= PortraitSettingsID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON text through the protobuf JsonFormatter, using the field names
      // from Descriptor, for display and logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SerializedJSONString1.Length != 0) {
        // A tag is (field number << 3) | wire type. Here 10 = (1 << 3) | 2, where wire type 2
        // means length-delimited. WriteString then writes a varint length followed by the UTF-8
        // bytes.
        output.WriteRawTag(10);
        output.WriteString(SerializedJSONString1);
      }
      if (description1_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's size as a length prefix before its bytes, so a
        // reader can stop at the end of Description1 without knowing its contents.
        output.WriteMessage(Description1);
      }
      if (BaseGunnery1 != 0) {
        // 24 = (3 << 3) | 0, where wire type 0 is a varint. Every int and bool field uses this
        // wire type.
        output.WriteRawTag(24);
        output.WriteInt32(BaseGunnery1);
      }
      if (BonusGunnery1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BonusGunnery1);
      }
      if (BasePiloting1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BasePiloting1);
      }
      if (BonusPiloting1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(BonusPiloting1);
      }
      if (BaseGuts1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(BaseGuts1);
      }
      if (BonusGuts1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BonusGuts1);
      }
      if (BaseTactics1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(BaseTactics1);
      }
      if (BonusTactics1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(BonusTactics1);
      }
      if (ExperienceUnspent1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ExperienceUnspent1);
      }
      if (ExperienceSpent1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ExperienceSpent1);
      }
      if (Injuries1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Injuries1);
      }
      if (Morale1 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Morale1);
      }
      if (Voice1.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(Voice1);
      }
      if (abilityDefNames1_ != null) {
        // The tag value 130 = (16 << 3) | 2 is written as a two-byte varint. Its low seven bits
        // (2) go out first with the continuation bit set, giving 130, followed by 1.
        output.WriteRawTag(130, 1);
        output.WriteMessage(AbilityDefNames1);
      }
      if (aIPersonality1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(AIPersonality1);
      }
      if (pilotTags1_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(PilotTags1);
      }
      if (PilotCost1 != 0) {
        // 152 = (19 << 3) | 0. Its low seven bits are 24, written with the continuation bit as
        // 152, followed by 1.
        output.WriteRawTag(152, 1);
        output.WriteInt32(PilotCost1);
      }
      if (Health1 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Health1);
      }
      if (LethalInjury1 != false) {
        output.WriteRawTag(168, 1);
        // WriteBool writes a single byte. Because of the enclosing check, that byte is always 1
        // here.
        output.WriteBool(LethalInjury1);
      }
      if (Incapacitated1 != false) {
        output.WriteRawTag(176, 1);
        output.WriteBool(Incapacitated1);
      }
      if (portraitSettings1_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(PortraitSettings1);
      }
      if (PortraitSettingsJson1.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(PortraitSettingsJson1);
      }
      if (TimeoutRemaining1 != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(TimeoutRemaining1);
      }
      if (MechKills1 != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(MechKills1);
      }
      if (OtherKills1 != 0) {
        output.WriteRawTag(216, 1);
        output.WriteInt32(OtherKills1);
      }
      if (MissionsPiloted1 != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(MissionsPiloted1);
      }
      if (MissionsEjected1 != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(MissionsEjected1);
      }
      if (LifetimeInjuries1 != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(LifetimeInjuries1);
      }
      if (DateOfHire1 != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(DateOfHire1);
      }
      if (IsImmortal1 != false) {
        // The tag value 256 = (32 << 3) | 0 has zero in its low seven bits, giving 128 with the
        // continuation bit, then 2 for the remaining 256.
        output.WriteRawTag(128, 2);
        output.WriteBool(IsImmortal1);
      }
      if (IsFree1 != false) {
        output.WriteRawTag(136, 2);
        output.WriteBool(IsFree1);
      }
      if (IsExperienceLocked1 != false) {
        output.WriteRawTag(144, 2);
        output.WriteBool(IsExperienceLocked1);
      }
      if (IsRonin1 != false) {
        output.WriteRawTag(152, 2);
        output.WriteBool(IsRonin1);
      }
      if (IsVanguard1 != false) {
        output.WriteRawTag(160, 2);
        output.WriteBool(IsVanguard1);
      }
      if (GUID1.Length != 0) {
        // 298 = (37 << 3) | 2. Its low seven bits are 42, written as 170 with the continuation
        // bit, followed by 2.
        output.WriteRawTag(170, 2);
        output.WriteString(GUID1);
      }
      if (PortraitSettingsID1.Length != 0) {
        output.WriteRawTag(178, 2);
        output.WriteString(PortraitSettingsID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (SerializedJSONString1.Length != 0) {
        // One tag byte plus ComputeStringSize, which counts the varint length prefix and the UTF-8
        // bytes. For "abc" that is 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SerializedJSONString1);
      }
      if (description1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Description1);
      }
      if (BaseGunnery1 != 0) {
        // ComputeInt32Size gives the varint length of the value. BaseGunnery1 = 300 needs 2 bytes,
        // so the block adds 3 in total. A negative int32 is sign-extended and always takes 10
        // bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseGunnery1);
      }
      if (BonusGunnery1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BonusGunnery1);
      }
      if (BasePiloting1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BasePiloting1);
      }
      if (BonusPiloting1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BonusPiloting1);
      }
      if (BaseGuts1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseGuts1);
      }
      if (BonusGuts1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BonusGuts1);
      }
      if (BaseTactics1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseTactics1);
      }
      if (BonusTactics1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BonusTactics1);
      }
      if (ExperienceUnspent1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExperienceUnspent1);
      }
      if (ExperienceSpent1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExperienceSpent1);
      }
      if (Injuries1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Injuries1);
      }
      if (Morale1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Morale1);
      }
      if (Voice1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Voice1);
      }
      if (abilityDefNames1_ != null) {
        // Fields 16 to 38 add 2 for the two-byte tag written by WriteRawTag(x, 1) or
        // WriteRawTag(x, 2).
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AbilityDefNames1);
      }
      if (aIPersonality1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AIPersonality1);
      }
      if (pilotTags1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PilotTags1);
      }
      if (PilotCost1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PilotCost1);
      }
      if (Health1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Health1);
      }
      if (LethalInjury1 != false) {
        // A true bool always costs two tag bytes plus one value byte, so no size call is needed.
        size += 2 + 1;
      }
      if (Incapacitated1 != false) {
        size += 2 + 1;
      }
      if (portraitSettings1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(PortraitSettings1);
      }
      if (PortraitSettingsJson1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PortraitSettingsJson1);
      }
      if (TimeoutRemaining1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TimeoutRemaining1);
      }
      if (MechKills1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MechKills1);
      }
      if (OtherKills1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(OtherKills1);
      }
      if (MissionsPiloted1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MissionsPiloted1);
      }
      if (MissionsEjected1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MissionsEjected1);
      }
      if (LifetimeInjuries1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(LifetimeInjuries1);
      }
      if (DateOfHire1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DateOfHire1);
      }
      if (IsImmortal1 != false) {
        size += 2 + 1;
      }
      if (IsFree1 != false) {
        size += 2 + 1;
      }
      if (IsExperienceLocked1 != false) {
        size += 2 + 1;
      }
      if (IsRonin1 != false) {
        size += 2 + 1;
      }
      if (IsVanguard1 != false) {
        size += 2 + 1;
      }
      if (GUID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (PortraitSettingsID1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PortraitSettingsID1);
      }
      // An all-defaults message returns 0, matching the empty output of WriteTo.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PilotDefDataContract other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only a non-empty source replaces the value. If this.SerializedJSONString1 is "x" and
      // other's is "", the result stays "x".
      if (other.SerializedJSONString1.Length != 0) {
        SerializedJSONString1 = other.SerializedJSONString1;
      }
      if (other.description1_ != null) {
        // An empty nested instance is created here when needed and then merged into, so nested
        // fields combine instead of being replaced, and this instance never holds other's nested
        // object.
        if (description1_ == null) {
          description1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Description1.MergeFrom(other.Description1);
      }
      if (other.BaseGunnery1 != 0) {
        // The same non-default rule as for strings applies. With this.BaseGunnery1 = 3 and
        // other.BaseGunnery1 = 0 the result is 3, and with other.BaseGunnery1 = 7 it becomes 7.
        // Merging cannot reset an int back to zero.
        BaseGunnery1 = other.BaseGunnery1;
      }
      if (other.BonusGunnery1 != 0) {
        BonusGunnery1 = other.BonusGunnery1;
      }
      if (other.BasePiloting1 != 0) {
        BasePiloting1 = other.BasePiloting1;
      }
      if (other.BonusPiloting1 != 0) {
        BonusPiloting1 = other.BonusPiloting1;
      }
      if (other.BaseGuts1 != 0) {
        BaseGuts1 = other.BaseGuts1;
      }
      if (other.BonusGuts1 != 0) {
        BonusGuts1 = other.BonusGuts1;
      }
      if (other.BaseTactics1 != 0) {
        BaseTactics1 = other.BaseTactics1;
      }
      if (other.BonusTactics1 != 0) {
        BonusTactics1 = other.BonusTactics1;
      }
      if (other.ExperienceUnspent1 != 0) {
        ExperienceUnspent1 = other.ExperienceUnspent1;
      }
      if (other.ExperienceSpent1 != 0) {
        ExperienceSpent1 = other.ExperienceSpent1;
      }
      if (other.Injuries1 != 0) {
        Injuries1 = other.Injuries1;
      }
      if (other.Morale1 != 0) {
        Morale1 = other.Morale1;
      }
      if (other.Voice1.Length != 0) {
        Voice1 = other.Voice1;
      }
      if (other.abilityDefNames1_ != null) {
        if (abilityDefNames1_ == null) {
          abilityDefNames1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        AbilityDefNames1.MergeFrom(other.AbilityDefNames1);
      }
      if (other.aIPersonality1_ != null) {
        if (aIPersonality1_ == null) {
          aIPersonality1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        AIPersonality1.MergeFrom(other.AIPersonality1);
      }
      if (other.pilotTags1_ != null) {
        if (pilotTags1_ == null) {
          pilotTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PilotTags1.MergeFrom(other.PilotTags1);
      }
      if (other.PilotCost1 != 0) {
        PilotCost1 = other.PilotCost1;
      }
      if (other.Health1 != 0) {
        Health1 = other.Health1;
      }
      if (other.LethalInjury1 != false) {
        // Only a true flag propagates, so merging can set LethalInjury1 but never turn it back to
        // false.
        LethalInjury1 = other.LethalInjury1;
      }
      if (other.Incapacitated1 != false) {
        Incapacitated1 = other.Incapacitated1;
      }
      if (other.portraitSettings1_ != null) {
        if (portraitSettings1_ == null) {
          portraitSettings1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PortraitSettings1.MergeFrom(other.PortraitSettings1);
      }
      if (other.PortraitSettingsJson1.Length != 0) {
        PortraitSettingsJson1 = other.PortraitSettingsJson1;
      }
      if (other.TimeoutRemaining1 != 0) {
        TimeoutRemaining1 = other.TimeoutRemaining1;
      }
      if (other.MechKills1 != 0) {
        MechKills1 = other.MechKills1;
      }
      if (other.OtherKills1 != 0) {
        OtherKills1 = other.OtherKills1;
      }
      if (other.MissionsPiloted1 != 0) {
        MissionsPiloted1 = other.MissionsPiloted1;
      }
      if (other.MissionsEjected1 != 0) {
        MissionsEjected1 = other.MissionsEjected1;
      }
      if (other.LifetimeInjuries1 != 0) {
        LifetimeInjuries1 = other.LifetimeInjuries1;
      }
      if (other.DateOfHire1 != 0) {
        DateOfHire1 = other.DateOfHire1;
      }
      if (other.IsImmortal1 != false) {
        IsImmortal1 = other.IsImmortal1;
      }
      if (other.IsFree1 != false) {
        IsFree1 = other.IsFree1;
      }
      if (other.IsExperienceLocked1 != false) {
        IsExperienceLocked1 = other.IsExperienceLocked1;
      }
      if (other.IsRonin1 != false) {
        IsRonin1 = other.IsRonin1;
      }
      if (other.IsVanguard1 != false) {
        IsVanguard1 = other.IsVanguard1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.PortraitSettingsID1.Length != 0) {
        PortraitSettingsID1 = other.PortraitSettingsID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. The cases test the full
      // tag value, so wire type and field number must both match.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored, so writing this instance back out omits
            // them. This includes a known field number sent with another wire type; for example,
            // field 3 as length-delimited arrives as tag 26 and is dropped.
            input.SkipLastField();
            break;
          case 10: {
            // When a field appears more than once, the last occurrence wins. A value read here is
            // assigned even if it is the default, unlike MergeFrom(PilotDefDataContract).
            SerializedJSONString1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence of a nested message merges into the existing instance instead
            // of replacing it. ReadMessage reads the length prefix and limits the nested read to
            // that many bytes.
            if (description1_ == null) {
              description1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(description1_);
            break;
          }
          case 24: {
            BaseGunnery1 = input.ReadInt32();
            break;
          }
          case 32: {
            BonusGunnery1 = input.ReadInt32();
            break;
          }
          case 40: {
            BasePiloting1 = input.ReadInt32();
            break;
          }
          case 48: {
            BonusPiloting1 = input.ReadInt32();
            break;
          }
          case 56: {
            BaseGuts1 = input.ReadInt32();
            break;
          }
          case 64: {
            BonusGuts1 = input.ReadInt32();
            break;
          }
          case 72: {
            BaseTactics1 = input.ReadInt32();
            break;
          }
          case 80: {
            BonusTactics1 = input.ReadInt32();
            break;
          }
          case 88: {
            ExperienceUnspent1 = input.ReadInt32();
            break;
          }
          case 96: {
            ExperienceSpent1 = input.ReadInt32();
            break;
          }
          case 104: {
            Injuries1 = input.ReadInt32();
            break;
          }
          case 112: {
            Morale1 = input.ReadInt32();
            break;
          }
          case 122: {
            Voice1 = input.ReadString();
            break;
          }
          // 130 is the full tag value whose varint form WriteTo emits as the bytes (130, 1).
          case 130: {
            if (abilityDefNames1_ == null) {
              abilityDefNames1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(abilityDefNames1_);
            break;
          }
          case 138: {
            if (aIPersonality1_ == null) {
              aIPersonality1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(aIPersonality1_);
            break;
          }
          case 146: {
            if (pilotTags1_ == null) {
              pilotTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(pilotTags1_);
            break;
          }
          case 152: {
            PilotCost1 = input.ReadInt32();
            break;
          }
          case 160: {
            Health1 = input.ReadInt32();
            break;
          }
          case 168: {
            LethalInjury1 = input.ReadBool();
            break;
          }
          case 176: {
            Incapacitated1 = input.ReadBool();
            break;
          }
          case 186: {
            if (portraitSettings1_ == null) {
              portraitSettings1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(portraitSettings1_);
            break;
          }
          case 194: {
            PortraitSettingsJson1 = input.ReadString();
            break;
          }
          case 200: {
            TimeoutRemaining1 = input.ReadInt32();
            break;
          }
          case 208: {
            MechKills1 = input.ReadInt32();
            break;
          }
          case 216: {
            OtherKills1 = input.ReadInt32();
            break;
          }
          case 224: {
            MissionsPiloted1 = input.ReadInt32();
            break;
          }
          case 232: {
            MissionsEjected1 = input.ReadInt32();
            break;
          }
          case 240: {
            LifetimeInjuries1 = input.ReadInt32();
            break;
          }
          case 248: {
            DateOfHire1 = input.ReadInt32();
            break;
          }
          // 256 is the tag value (32 << 3) | 0, which WriteTo emits as the bytes (128, 2).
          case 256: {
            IsImmortal1 = input.ReadBool();
            break;
          }
          case 264: {
            IsFree1 = input.ReadBool();
            break;
          }
          case 272: {
            IsExperienceLocked1 = input.ReadBool();
            break;
          }
          case 280: {
            IsRonin1 = input.ReadBool();
            break;
          }
          case 288: {
            IsVanguard1 = input.ReadBool();
            break;
          }
          // 298 = (37 << 3) | 2, a length-delimited string matching the bytes (170, 2) written by
          // WriteTo.
          case 298: {
            GUID1 = input.ReadString();
            break;
          }
          case 306: {
            PortraitSettingsID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
