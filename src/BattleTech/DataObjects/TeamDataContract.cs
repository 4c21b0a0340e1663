/*
 * Holds one team's state as a Protocol Buffers message of twenty fields: strings, flags, integers,
 * a float, and sub-messages of types NestedClass, FlattenedArray and EnumMember. Data comes in
 * through the property setters, the copy constructor, MergeFrom of another instance, or MergeFrom
 * of a CodedInputStream that maps each wire tag to a field. It goes out through WriteTo, which
 * emits fields in field-number order, and CalculateSize must predict exactly the bytes WriteTo
 * produces. A scalar left at its default (empty string, false, zero) is never written, counted,
 * hashed or merged, so on the wire it looks the same as an absent one. A null sub-message means
 * absent, and a present one is always written even if empty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Implements IMessage so the Protobuf runtime can size, write, parse, merge and describe it;
  /// every member below works over the same twenty backing fields.
  /// </summary>
  public sealed class TeamDataContract : pb::IMessage<TeamDataContract> {

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 1;
    /// <summary>
    /// Starts as "" and the setter rejects null, so GUID1 is never null; WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom read .Length without a null check and rely on this.
    /// </summary>
    private string gUID1_ = "";

    /// <summary>Field number for the "IsActive1" field.</summary>
    public const int IsActive1FieldNumber = 2;
    private bool isActive1_;

    /// <summary>Field number for the "CurrentRound1" field.</summary>
    public const int CurrentRound1FieldNumber = 3;
    private int currentRound1_;

    /// <summary>Field number for the "CurrentPhase1" field.</summary>
    public const int CurrentPhase1FieldNumber = 4;
    private int currentPhase1_;

    /// <summary>Field number for the "BehaviorVariables1" field.</summary>
    public const int BehaviorVariables1FieldNumber = 5;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize skip it, and both MergeFrom
    /// overloads create an empty instance on demand before merging into it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass behaviorVariables1_;

    /// <summary>Field number for the "ExcludedRegionGUIDs1" field.</summary>
    public const int ExcludedRegionGUIDs1FieldNumber = 6;
    private global::BattleTech.DataObjects.FlattenedArray excludedRegionGUIDs1_;

    /// <summary>Field number for the "NumUnitsEndingActivation1" field.</summary>
    public const int NumUnitsEndingActivation1FieldNumber = 7;
    private int numUnitsEndingActivation1_;

    /// <summary>Field number for the "StatCollection1" field.</summary>
    public const int StatCollection1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass statCollection1_;

    /// <summary>Field number for the "StreakBreakingValue1" field.</summary>
    public const int StreakBreakingValue1FieldNumber = 9;
    /// <summary>
    /// Compared against 0F everywhere, so both 0 and -0 count as default and are not written; any
    /// other value, including NaN, is written as a fixed 4-byte float.
    /// </summary>
    private float streakBreakingValue1_;

    /// <summary>Field number for the "FirstMoveMade1" field.</summary>
    public const int FirstMoveMade1FieldNumber = 10;
    private bool firstMoveMade1_;

    /// <summary>Field number for the "Lances1" field.</summary>
    public const int Lances1FieldNumber = 11;
    /// <summary>
    /// Field 11 still fits a one-byte tag, as do all fields up to 15; fields 16 to 20 below need
    /// two tag bytes.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray lances1_;

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 12;
    /// <summary>
    /// Same non-null rule as GUID1: initialized to "" and guarded by CheckNotNull in the setter.
    /// </summary>
    private string name1_ = "";

    /// <summary>Field number for the "PlayerControlsTeam1" field.</summary>
    public const int PlayerControlsTeam1FieldNumber = 13;
    private bool playerControlsTeam1_;

    /// <summary>Field number for the "LocalPlayerControlsTeam1" field.</summary>
    public const int LocalPlayerControlsTeam1FieldNumber = 14;
    private bool localPlayerControlsTeam1_;

    /// <summary>Field number for the "ShareVisionWithAlliance1" field.</summary>
    public const int ShareVisionWithAlliance1FieldNumber = 15;
    private bool shareVisionWithAlliance1_;

    /// <summary>Field number for the "TeamController1" field.</summary>
    public const int TeamController1FieldNumber = 16;
    /// <summary>
    /// Fields 16 and 17 are EnumMember sub-messages; their field numbers push the tag past one
    /// byte, which WriteTo, CalculateSize and the parser each account for.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember teamController1_;

    /// <summary>Field number for the "Faction1" field.</summary>
    public const int Faction1FieldNumber = 17;
    private global::BattleTech.DataObjects.EnumMember faction1_;

    /// <summary>Field number for the "CanInspire1" field.</summary>
    public const int CanInspire1FieldNumber = 18;
    private bool canInspire1_;

    /// <summary>Field number for the "ThisTeamIndex1" field.</summary>
    public const int ThisTeamIndex1FieldNumber = 19;
    private int thisTeamIndex1_;

    /// <summary>Field number for the "CurrentSupportUnitGUID1" field.</summary>
    public const int CurrentSupportUnitGUID1FieldNumber = 20;
    private int currentSupportUnitGUID1_;

    /// <summary>
    /// Leaves strings empty, numbers zero, flags false and every sub-message null; this empty state
    /// is what Parser creates before reading bytes into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamDataContract() {
    }

    /// <summary>
    /// Scalars and strings are copied directly, since strings are immutable; each non-null
    /// sub-message is cloned so the copy can be changed without affecting the source, and a null
    /// one stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamDataContract(TeamDataContract other) : this() {
      gUID1_ = other.gUID1_;
      isActive1_ = other.isActive1_;
      currentRound1_ = other.currentRound1_;
      currentPhase1_ = other.currentPhase1_;
      // Tests the backing field but reads through the property; both give the same object, so the
      // clone happens only when a value is present.
      BehaviorVariables1 = other.behaviorVariables1_ != null ? other.BehaviorVariables1.Clone() : null;
      ExcludedRegionGUIDs1 = other.excludedRegionGUIDs1_ != null ? other.ExcludedRegionGUIDs1.Clone() : null;
      numUnitsEndingActivation1_ = other.numUnitsEndingActivation1_;
      StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
      streakBreakingValue1_ = other.streakBreakingValue1_;
      firstMoveMade1_ = other.firstMoveMade1_;
      Lances1 = other.lances1_ != null ? other.Lances1.Clone() : null;
      name1_ = other.name1_;
      playerControlsTeam1_ = other.playerControlsTeam1_;
      localPlayerControlsTeam1_ = other.localPlayerControlsTeam1_;
      shareVisionWithAlliance1_ = other.shareVisionWithAlliance1_;
      TeamController1 = other.teamController1_ != null ? other.TeamController1.Clone() : null;
      Faction1 = other.faction1_ != null ? other.Faction1.Clone() : null;
      canInspire1_ = other.canInspire1_;
      thisTeamIndex1_ = other.thisTeamIndex1_;
      currentSupportUnitGUID1_ = other.currentSupportUnitGUID1_;
    }

    /// <summary>
    /// Deep copy through the copy constructor, so nested messages are duplicated rather than
    /// shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamDataContract Clone() {
      return new TeamDataContract(this);
    }

    /// <summary>
    /// Setter throws ArgumentNullException for null through CheckNotNull; assign "" to clear the
    /// field, which then drops out of WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActive1 {
      get { return isActive1_; }
      set {
        isActive1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentRound1 {
      get { return currentRound1_; }
      set {
        currentRound1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentPhase1 {
      get { return currentPhase1_; }
      set {
        currentPhase1_ = value;
      }
    }

    /// <summary>
    /// Setter accepts null, which clears the field; a non-null value is stored by reference, so
    /// later changes to that object show through this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass BehaviorVariables1 {
      get { return behaviorVariables1_; }
      set {
        behaviorVariables1_ = value;
      }
    }

    /// <summary>
    /// Stored by reference like the other sub-messages; setting null removes field 6 from the
    /// output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ExcludedRegionGUIDs1 {
      get { return excludedRegionGUIDs1_; }
      set {
        excludedRegionGUIDs1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NumUnitsEndingActivation1 {
      get { return numUnitsEndingActivation1_; }
      set {
        numUnitsEndingActivation1_ = value;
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
    public float StreakBreakingValue1 {
      get { return streakBreakingValue1_; }
      set {
        streakBreakingValue1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FirstMoveMade1 {
      get { return firstMoveMade1_; }
      set {
        firstMoveMade1_ = value;
      }
    }

    /// <summary>
    /// Stored by reference; a null value drops field 11 from WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Lances1 {
      get { return lances1_; }
      set {
        lances1_ = value;
      }
    }

    /// <summary>
    /// Like GUID1, null is rejected and "" is the cleared state.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool PlayerControlsTeam1 {
      get { return playerControlsTeam1_; }
      set {
        playerControlsTeam1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LocalPlayerControlsTeam1 {
      get { return localPlayerControlsTeam1_; }
      set {
        localPlayerControlsTeam1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShareVisionWithAlliance1 {
      get { return shareVisionWithAlliance1_; }
      set {
        shareVisionWithAlliance1_ = value;
      }
    }

    /// <summary>
    /// Null means absent; MergeFrom creates an EnumMember on demand when the source has one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TeamController1 {
      get { return teamController1_; }
      set {
        teamController1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Faction1 {
      get { return faction1_; }
      set {
        faction1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CanInspire1 {
      get { return canInspire1_; }
      set {
        canInspire1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ThisTeamIndex1 {
      get { return thisTeamIndex1_; }
      set {
        thisTeamIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentSupportUnitGUID1 {
      get { return currentSupportUnitGUID1_; }
      set {
        currentSupportUnitGUID1_ = value;
      }
    }

    /// <summary>
    /// The as-cast yields null for any other type, so the typed overload returns false for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamDataContract);
    }

    /// <summary>
    /// Same instance is equal at once; otherwise every field must match, and the first difference
    /// returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GUID1 != other.GUID1) return false;
      if (IsActive1 != other.IsActive1) return false;
      if (CurrentRound1 != other.CurrentRound1) return false;
      if (CurrentPhase1 != other.CurrentPhase1) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, then
      // defers to the sub-message's own Equals.
      if (!object.Equals(BehaviorVariables1, other.BehaviorVariables1)) return false;
      if (!object.Equals(ExcludedRegionGUIDs1, other.ExcludedRegionGUIDs1)) return false;
      if (NumUnitsEndingActivation1 != other.NumUnitsEndingActivation1) return false;
      if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
      // Plain float comparison, so 0 and -0 compare equal here.
      if (StreakBreakingValue1 != other.StreakBreakingValue1) return false;
      if (FirstMoveMade1 != other.FirstMoveMade1) return false;
      if (!object.Equals(Lances1, other.Lances1)) return false;
      if (Name1 != other.Name1) return false;
      if (PlayerControlsTeam1 != other.PlayerControlsTeam1) return false;
      if (LocalPlayerControlsTeam1 != other.LocalPlayerControlsTeam1) return false;
      if (ShareVisionWithAlliance1 != other.ShareVisionWithAlliance1) return false;
      if (!object.Equals(TeamController1, other.TeamController1)) return false;
      if (!object.Equals(Faction1, other.Faction1)) return false;
      if (CanInspire1 != other.CanInspire1) return false;
      if (ThisTeamIndex1 != other.ThisTeamIndex1) return false;
      if (CurrentSupportUnitGUID1 != other.CurrentSupportUnitGUID1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs the hash of each non-default field, so default fields add nothing; for
    /// example a message with only CurrentRound1 = 3 hashes to 1 ^ 3 = 2, since an int hashes to
    /// itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (IsActive1 != false) hash ^= IsActive1.GetHashCode();
      if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
      if (CurrentPhase1 != 0) hash ^= CurrentPhase1.GetHashCode();
      if (behaviorVariables1_ != null) hash ^= BehaviorVariables1.GetHashCode();
      if (excludedRegionGUIDs1_ != null) hash ^= ExcludedRegionGUIDs1.GetHashCode();
      if (NumUnitsEndingActivation1 != 0) hash ^= NumUnitsEndingActivation1.GetHashCode();
      if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
      if (StreakBreakingValue1 != 0F) hash ^= StreakBreakingValue1.GetHashCode();
      if (FirstMoveMade1 != false) hash ^= FirstMoveMade1.GetHashCode();
      if (lances1_ != null) hash ^= Lances1.GetHashCode();
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (PlayerControlsTeam1 != false) hash ^= PlayerControlsTeam1.GetHashCode();
      if (LocalPlayerControlsTeam1 != false) hash ^= LocalPlayerControlsTeam1.GetHashCode();
      if (ShareVisionWithAlliance1 != false) hash ^= ShareVisionWithAlliance1.GetHashCode();
      if (teamController1_ != null) hash ^= TeamController1.GetHashCode();
      if (faction1_ != null) hash ^= Faction1.GetHashCode();
      if (CanInspire1 != false) hash ^= CanInspire1.GetHashCode();
      if (ThisTeamIndex1 != 0) hash ^= ThisTeamIndex1.GetHashCode();
      if (CurrentSupportUnitGUID1 != 0) hash ^= CurrentSupportUnitGUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library formatter, for logging and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | wire type, written as a varint: GUID1 is field 1
    /// with length-delimited type 2, giving 10; IsActive1 is field 2 with varint type 0, giving 16.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GUID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GUID1);
      }
      if (IsActive1 != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsActive1);
      }
      if (CurrentRound1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurrentRound1);
      }
      if (CurrentPhase1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CurrentPhase1);
      }
      if (behaviorVariables1_ != null) {
        // Field 5, length-delimited: (5 << 3) | 2 = 42; WriteMessage writes the sub-message's
        // length, then its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(BehaviorVariables1);
      }
      if (excludedRegionGUIDs1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ExcludedRegionGUIDs1);
      }
      if (NumUnitsEndingActivation1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(NumUnitsEndingActivation1);
      }
      if (statCollection1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(StatCollection1);
      }
      if (StreakBreakingValue1 != 0F) {
        // Field 9 with fixed 32-bit type 5: (9 << 3) | 5 = 77, followed by exactly 4 bytes.
        output.WriteRawTag(77);
        output.WriteFloat(StreakBreakingValue1);
      }
      if (FirstMoveMade1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(FirstMoveMade1);
      }
      if (lances1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Lances1);
      }
      if (Name1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Name1);
      }
      if (PlayerControlsTeam1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(PlayerControlsTeam1);
      }
      if (LocalPlayerControlsTeam1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(LocalPlayerControlsTeam1);
      }
      if (ShareVisionWithAlliance1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(ShareVisionWithAlliance1);
      }
      if (teamController1_ != null) {
        // Field 16 gives (16 << 3) | 2 = 130, which as a varint takes two bytes, 130 then 1;
        // fields 17 to 20 below follow the same two-byte form.
        output.WriteRawTag(130, 1);
        output.WriteMessage(TeamController1);
      }
      if (faction1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(Faction1);
      }
      if (CanInspire1 != false) {
        // Field 18 as varint: (18 << 3) | 0 = 144, emitted as the two bytes 144 and 1.
        output.WriteRawTag(144, 1);
        output.WriteBool(CanInspire1);
      }
      if (ThisTeamIndex1 != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(ThisTeamIndex1);
      }
      if (CurrentSupportUnitGUID1 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(CurrentSupportUnitGUID1);
      }
    }

    /// <summary>
    /// Must match WriteTo field by field, or length prefixes written for this message inside a
    /// parent would be wrong; each term is tag bytes plus value bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GUID1.Length != 0) {
        // Tag byte plus length prefix plus UTF-8 bytes: GUID1 "abc" adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (IsActive1 != false) {
        // One tag byte and one varint byte, as a bool is encoded as 0 or 1.
        size += 2;
      }
      if (CurrentRound1 != 0) {
        // Varint length depends on the value: CurrentRound1 = 300 adds 1 + 2 = 3, and a negative
        // int32 takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRound1);
      }
      if (CurrentPhase1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPhase1);
      }
      if (behaviorVariables1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BehaviorVariables1);
      }
      if (excludedRegionGUIDs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExcludedRegionGUIDs1);
      }
      if (NumUnitsEndingActivation1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NumUnitsEndingActivation1);
      }
      if (statCollection1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
      }
      if (StreakBreakingValue1 != 0F) {
        // One tag byte plus a fixed 4-byte float, whatever the value.
        size += 1 + 4;
      }
      if (FirstMoveMade1 != false) {
        size += 2;
      }
      if (lances1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Lances1);
      }
      if (Name1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name1);
      }
      if (PlayerControlsTeam1 != false) {
        size += 1 + 1;
      }
      if (LocalPlayerControlsTeam1 != false) {
        size += 1 + 1;
      }
      if (ShareVisionWithAlliance1 != false) {
        size += 1 + 1;
      }
      if (teamController1_ != null) {
        // Two tag bytes because field 16 is above 15, plus the sub-message's length prefix and
        // body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(TeamController1);
      }
      if (faction1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Faction1);
      }
      if (CanInspire1 != false) {
        // Two tag bytes for field 18, one byte for the bool.
        size += 2 + 1;
      }
      if (ThisTeamIndex1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ThisTeamIndex1);
      }
      if (CurrentSupportUnitGUID1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CurrentSupportUnitGUID1);
      }
      return size;
    }

    /// <summary>
    /// Null source is ignored; a scalar is copied only when the source holds a non-default value,
    /// so merging can never reset a field to zero, false or "" (this CurrentRound1 = 5 merged with
    /// a source of 0 stays 5).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamDataContract other) {
      if (other == null) {
        return;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.IsActive1 != false) {
        IsActive1 = other.IsActive1;
      }
      if (other.CurrentRound1 != 0) {
        CurrentRound1 = other.CurrentRound1;
      }
      if (other.CurrentPhase1 != 0) {
        CurrentPhase1 = other.CurrentPhase1;
      }
      // Creates an empty target first and merges into it, so this message gets its own instance
      // instead of sharing the source's; an existing target is merged field by field, not
      // replaced.
      if (other.behaviorVariables1_ != null) {
        if (behaviorVariables1_ == null) {
          behaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        BehaviorVariables1.MergeFrom(other.BehaviorVariables1);
      }
      if (other.excludedRegionGUIDs1_ != null) {
        if (excludedRegionGUIDs1_ == null) {
          excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ExcludedRegionGUIDs1.MergeFrom(other.ExcludedRegionGUIDs1);
      }
      if (other.NumUnitsEndingActivation1 != 0) {
        NumUnitsEndingActivation1 = other.NumUnitsEndingActivation1;
      }
      if (other.statCollection1_ != null) {
        if (statCollection1_ == null) {
          statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        StatCollection1.MergeFrom(other.StatCollection1);
      }
      if (other.StreakBreakingValue1 != 0F) {
        StreakBreakingValue1 = other.StreakBreakingValue1;
      }
      if (other.FirstMoveMade1 != false) {
        FirstMoveMade1 = other.FirstMoveMade1;
      }
      if (other.lances1_ != null) {
        if (lances1_ == null) {
          lances1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Lances1.MergeFrom(other.Lances1);
      }
      // Non-empty source names overwrite; an empty one leaves the current name in place.
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.PlayerControlsTeam1 != false) {
        PlayerControlsTeam1 = other.PlayerControlsTeam1;
      }
      if (other.LocalPlayerControlsTeam1 != false) {
        LocalPlayerControlsTeam1 = other.LocalPlayerControlsTeam1;
      }
      if (other.ShareVisionWithAlliance1 != false) {
        ShareVisionWithAlliance1 = other.ShareVisionWithAlliance1;
      }
      if (other.teamController1_ != null) {
        if (teamController1_ == null) {
          teamController1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        TeamController1.MergeFrom(other.TeamController1);
      }
      if (other.faction1_ != null) {
        if (faction1_ == null) {
          faction1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Faction1.MergeFrom(other.Faction1);
      }
      if (other.CanInspire1 != false) {
        CanInspire1 = other.CanInspire1;
      }
      if (other.ThisTeamIndex1 != 0) {
        ThisTeamIndex1 = other.ThisTeamIndex1;
      }
      if (other.CurrentSupportUnitGUID1 != 0) {
        CurrentSupportUnitGUID1 = other.CurrentSupportUnitGUID1;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input; each case matches the full tag, field
    /// number and wire type together, so a known field arriving with an unexpected wire type falls
    /// to default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed here are skipped and their data is dropped, so re-serializing does not
          // reproduce them.
          default:
            input.SkipLastField();
            break;
          // A repeated scalar field simply overwrites, so the last occurrence wins.
          case 10: {
            GUID1 = input.ReadString();
            break;
          }
          case 16: {
            IsActive1 = input.ReadBool();
            break;
          }
          case 24: {
            CurrentRound1 = input.ReadInt32();
            break;
          }
          case 32: {
            CurrentPhase1 = input.ReadInt32();
            break;
          }
          // A sub-message seen again is merged into the existing instance rather than replacing
          // it.
          case 42: {
            if (behaviorVariables1_ == null) {
              behaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(behaviorVariables1_);
            break;
          }
          case 50: {
            if (excludedRegionGUIDs1_ == null) {
              excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(excludedRegionGUIDs1_);
            break;
          }
          case 56: {
            NumUnitsEndingActivation1 = input.ReadInt32();
            break;
          }
          case 66: {
            if (statCollection1_ == null) {
              statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(statCollection1_);
            break;
          }
          case 77: {
            StreakBreakingValue1 = input.ReadFloat();
            break;
          }
          case 80: {
            FirstMoveMade1 = input.ReadBool();
            break;
          }
          case 90: {
            if (lances1_ == null) {
              lances1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(lances1_);
            break;
          }
          case 98: {
            Name1 = input.ReadString();
            break;
          }
          case 104: {
            PlayerControlsTeam1 = input.ReadBool();
            break;
          }
          case 112: {
            LocalPlayerControlsTeam1 = input.ReadBool();
            break;
          }
          case 120: {
            ShareVisionWithAlliance1 = input.ReadBool();
            break;
          }
          // ReadTag decodes the two-byte varint 130, 1 back to the single value 130, which is why
          // the case uses one number where WriteTo writes two bytes.
          case 130: {
            if (teamController1_ == null) {
              teamController1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(teamController1_);
            break;
          }
          case 138: {
            if (faction1_ == null) {
              faction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(faction1_);
            break;
          }
          case 144: {
            CanInspire1 = input.ReadBool();
            break;
          }
          case 152: {
            ThisTeamIndex1 = input.ReadInt32();
            break;
          }
          // Field 20 varint: (20 << 3) | 0 = 160, the highest tag this message reads.
          case 160: {
            CurrentSupportUnitGUID1 = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, which is then
    /// filled by MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TeamDataContract> _parser = new pb::MessageParser<TeamDataContract>(() => { return new TeamDataContract(); });
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the entry at a fixed position in the message list of DataObjectsReflection's file
      // descriptor; that position has to line up with this type for reflection to describe its
      // fields.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[498]; }
    }

    /// <summary>
    /// Explicit IMessage member forwarding to the static Descriptor, so generic library code
    /// reaches the same descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
  }

}

#endregion Designer generated code
