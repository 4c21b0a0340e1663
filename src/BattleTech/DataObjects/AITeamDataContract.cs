/*
 * Holds one AI team's state as a protocol-buffer message built on Google.Protobuf. It mixes scalar
 * flags, counters and floats with nested messages for behavior variables, stats, lances, excluded
 * regions, controller and faction. Values come in through the property setters, the copy
 * constructor, MergeFrom from another instance, or MergeFrom from a CodedInputStream, which Parser
 * drives when decoding; WriteTo and CalculateSize turn the same values back into bytes. Every path
 * follows proto3 rules: a field equal to its default (empty string, false, zero, or a null
 * sub-message) is not written, hashed or merged, so on the wire it looks the same as an absent
 * field. WriteTo and CalculateSize must stay in step field by field, because a length prefix
 * computed from CalculateSize has to match the bytes WriteTo emits whenever this message is nested
 * or sized before writing.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

    /// <summary>
    /// Sealed message type in which each field pairs a public field-number constant with a private
    /// backing field. The number, not the name, identifies the value on the wire, so changing a
    /// number makes bytes already encoded decode into the wrong field or be skipped.
    /// </summary>
    public sealed class AITeamDataContract : pb::IMessage<AITeamDataContract> {
      /// <summary>Field number for the "GUID1" field.</summary>
      public const int GUID1FieldNumber = 1;
      /// <summary>Field number for the "IsActive1" field.</summary>
      public const int IsActive1FieldNumber = 2;
      /// <summary>
      /// Scalar backing fields start at the language default (false, 0, 0F), which is also the
      /// proto3 default, so a fresh instance writes nothing for them.
      /// </summary>
      private bool isActive1_;
      /// <summary>Field number for the "CurrentRound1" field.</summary>
      public const int CurrentRound1FieldNumber = 3;
      private int currentRound1_;
      /// <summary>Field number for the "CurrentPhase1" field.</summary>
      public const int CurrentPhase1FieldNumber = 4;
      private int currentPhase1_;
      /// <summary>Field number for the "IsComplete1" field.</summary>
      public const int IsComplete1FieldNumber = 5;
      private bool isComplete1_;
      /// <summary>Field number for the "LastActivatedRound1" field.</summary>
      public const int LastActivatedRound1FieldNumber = 6;
      private int lastActivatedRound1_;
      /// <summary>Field number for the "InspirationWindow1" field.</summary>
      public const int InspirationWindow1FieldNumber = 7;
      private float inspirationWindow1_;
      /// <summary>Field number for the "InspirationTargetDamage1" field.</summary>
      public const int InspirationTargetDamage1FieldNumber = 8;
      private float inspirationTargetDamage1_;
      /// <summary>Field number for the "BehaviorVariables1" field.</summary>
      public const int BehaviorVariables1FieldNumber = 9;
      /// <summary>
      /// Nested-message fields stay null until they are set or a matching tag is read. Null means
      /// absent, and WriteTo, CalculateSize, GetHashCode and MergeFrom all skip it.
      /// </summary>
      private global::BattleTech.DataObjects.NestedClass behaviorVariables1_;
      /// <summary>Field number for the "ExcludedRegionGUIDs1" field.</summary>
      public const int ExcludedRegionGUIDs1FieldNumber = 10;
      private global::BattleTech.DataObjects.FlattenedArray excludedRegionGUIDs1_;
      /// <summary>Field number for the "StatCollection1" field.</summary>
      public const int StatCollection1FieldNumber = 11;
      private global::BattleTech.DataObjects.NestedClass statCollection1_;
      /// <summary>Field number for the "FirstMoveMade1" field.</summary>
      public const int FirstMoveMade1FieldNumber = 12;
      private bool firstMoveMade1_;
      /// <summary>Field number for the "Lances1" field.</summary>
      public const int Lances1FieldNumber = 13;
      private global::BattleTech.DataObjects.FlattenedArray lances1_;
      /// <summary>Field number for the "Name1" field.</summary>
      public const int Name1FieldNumber = 14;
      /// <summary>
      /// Strings start as empty rather than null, so the Length checks in WriteTo, CalculateSize,
      /// GetHashCode and MergeFrom never meet null; the setter keeps it that way.
      /// </summary>
      private string name1_ = "";
      /// <summary>Field number for the "PlayerControlsTeam1" field.</summary>
      public const int PlayerControlsTeam1FieldNumber = 15;
      private bool playerControlsTeam1_;
      /// <summary>Field number for the "LocalPlayerControlsTeam1" field.</summary>
      public const int LocalPlayerControlsTeam1FieldNumber = 16;
      private bool localPlayerControlsTeam1_;
      /// <summary>Field number for the "ShareVisionWithAlliance1" field.</summary>
      public const int ShareVisionWithAlliance1FieldNumber = 17;
      private bool shareVisionWithAlliance1_;
      /// <summary>Field number for the "TeamController1" field.</summary>
      public const int TeamController1FieldNumber = 18;
      /// <summary>
      /// TeamController1 and Faction1 are held as EnumMember sub-messages, not protobuf enums, so
      /// they are encoded length-delimited like the other nested messages.
      /// </summary>
      private global::BattleTech.DataObjects.EnumMember teamController1_;
      /// <summary>Field number for the "Faction1" field.</summary>
      public const int Faction1FieldNumber = 19;
      private global::BattleTech.DataObjects.EnumMember faction1_;
      /// <summary>Field number for the "CanInspire1" field.</summary>
      public const int CanInspire1FieldNumber = 20;
      private bool canInspire1_;
      /// <summary>Field number for the "NumUnitsEndingActivation1" field.</summary>
      public const int NumUnitsEndingActivation1FieldNumber = 21;
      private int numUnitsEndingActivation1_;
      /// <summary>Field number for the "StreakBreakingValue1" field.</summary>
      public const int StreakBreakingValue1FieldNumber = 22;
      private float streakBreakingValue1_;
      /// <summary>Field number for the "ThisTeamIndex1" field.</summary>
      public const int ThisTeamIndex1FieldNumber = 23;
      private int thisTeamIndex1_;
      /// <summary>Field number for the "CurrentSupportUnitGUID1" field.</summary>
      public const int CurrentSupportUnitGUID1FieldNumber = 24;
      private int currentSupportUnitGUID1_;
      /// <summary>
      /// Backing field for field number 1 (GUID1). Although it is declared last, it is written and
      /// read first, because wire order follows the field numbers used in WriteTo, not declaration
      /// order.
      /// </summary>
      private string gUID1_ = "";
  
      /// <summary>
      /// One shared parser whose factory yields a blank instance; parsing then fills that instance
      /// through MergeFrom(CodedInputStream).
      /// </summary>
      private static readonly pb::MessageParser<AITeamDataContract> _parser = new pb::MessageParser<AITeamDataContract>(() => new AITeamDataContract());
      public static pb::MessageParser<AITeamDataContract> Parser { get { return _parser; } }
  
      /// <summary>
      /// Looks the type up by position in the message-type list of
      /// DataObjectsReflection.Descriptor. The index must match this message's place in that list,
      /// or reflection-based tools such as the JSON formatter used by ToString will read another
      /// message's schema.
      /// </summary>
      public static pbr::MessageDescriptor Descriptor {
        get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[493]; }
      }
  
      /// <summary>
      /// Explicit IMessage implementation, so library code that holds the interface gets the same
      /// static descriptor.
      /// </summary>
      pbr::MessageDescriptor pb::IMessage.Descriptor {
        get { return Descriptor; }
      }
  
      /// <summary>
      /// Leaves every field at its default: empty strings, zero numbers, false flags and null
      /// sub-messages.
      /// </summary>
      public AITeamDataContract() {
      }
  
      /// <summary>
      /// Copy constructor behind Clone. Scalars and strings are assigned directly, and sharing
      /// strings is harmless because they are immutable. Each non-null sub-message is replaced by
      /// the result of its own Clone, and null stays null.
      /// </summary>
      public AITeamDataContract(AITeamDataContract other) : this() {
        gUID1_ = other.gUID1_;
        isActive1_ = other.isActive1_;
        currentRound1_ = other.currentRound1_;
        currentPhase1_ = other.currentPhase1_;
        isComplete1_ = other.isComplete1_;
        lastActivatedRound1_ = other.lastActivatedRound1_;
        inspirationWindow1_ = other.inspirationWindow1_;
        inspirationTargetDamage1_ = other.inspirationTargetDamage1_;
        // The null check reads the backing field, so Clone is never called on an absent
        // sub-message.
        BehaviorVariables1 = other.behaviorVariables1_ != null ? other.BehaviorVariables1.Clone() : null;
        ExcludedRegionGUIDs1 = other.excludedRegionGUIDs1_ != null ? other.ExcludedRegionGUIDs1.Clone() : null;
        StatCollection1 = other.statCollection1_ != null ? other.StatCollection1.Clone() : null;
        firstMoveMade1_ = other.firstMoveMade1_;
        Lances1 = other.lances1_ != null ? other.Lances1.Clone() : null;
        name1_ = other.name1_;
        playerControlsTeam1_ = other.playerControlsTeam1_;
        localPlayerControlsTeam1_ = other.localPlayerControlsTeam1_;
        shareVisionWithAlliance1_ = other.shareVisionWithAlliance1_;
        TeamController1 = other.teamController1_ != null ? other.TeamController1.Clone() : null;
        Faction1 = other.faction1_ != null ? other.Faction1.Clone() : null;
        canInspire1_ = other.canInspire1_;
        numUnitsEndingActivation1_ = other.numUnitsEndingActivation1_;
        streakBreakingValue1_ = other.streakBreakingValue1_;
        thisTeamIndex1_ = other.thisTeamIndex1_;
        currentSupportUnitGUID1_ = other.currentSupportUnitGUID1_;
      }
  
      /// <summary>
      /// Returns a new instance through the copy constructor; later setter calls on either instance
      /// do not change the other's scalar fields.
      /// </summary>
      public AITeamDataContract Clone() {
        return new AITeamDataContract(this);
      }
  
      /// <summary>
      /// Field 1. The setter throws ArgumentNullException via ProtoPreconditions.CheckNotNull when
      /// given null, so clearing the value means assigning an empty string, which is then not
      /// serialized.
      /// </summary>
      public string GUID1 {
        get { return gUID1_; }
        set {
          gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
  
      /// <summary>
      /// Plain property. False is the default and is never written, so after a round trip false and
      /// absent read back the same.
      /// </summary>
      public bool IsActive1 {
        get { return isActive1_; }
        set {
          isActive1_ = value;
        }
      }
  
      public int CurrentRound1 {
        get { return currentRound1_; }
        set {
          currentRound1_ = value;
        }
      }
  
      public int CurrentPhase1 {
        get { return currentPhase1_; }
        set {
          currentPhase1_ = value;
        }
      }
  
      public bool IsComplete1 {
        get { return isComplete1_; }
        set {
          isComplete1_ = value;
        }
      }
  
      public int LastActivatedRound1 {
        get { return lastActivatedRound1_; }
        set {
          lastActivatedRound1_ = value;
        }
      }
  
      public float InspirationWindow1 {
        get { return inspirationWindow1_; }
        set {
          inspirationWindow1_ = value;
        }
      }
  
      public float InspirationTargetDamage1 {
        get { return inspirationTargetDamage1_; }
        set {
          inspirationTargetDamage1_ = value;
        }
      }
  
      /// <summary>
      /// Accepts null, which marks the sub-message absent. The assigned instance is stored by
      /// reference, so later changes to that object show through this property.
      /// </summary>
      public global::BattleTech.DataObjects.NestedClass BehaviorVariables1 {
        get { return behaviorVariables1_; }
        set {
          behaviorVariables1_ = value;
        }
      }
  
      /// <summary>
      /// Same pattern as BehaviorVariables1: null means absent, and a non-null value is kept by
      /// reference.
      /// </summary>
      public global::BattleTech.DataObjects.FlattenedArray ExcludedRegionGUIDs1 {
        get { return excludedRegionGUIDs1_; }
        set {
          excludedRegionGUIDs1_ = value;
        }
      }
  
      public global::BattleTech.DataObjects.NestedClass StatCollection1 {
        get { return statCollection1_; }
        set {
          statCollection1_ = value;
        }
      }
  
      public bool FirstMoveMade1 {
        get { return firstMoveMade1_; }
        set {
          firstMoveMade1_ = value;
        }
      }
  
      public global::BattleTech.DataObjects.FlattenedArray Lances1 {
        get { return lances1_; }
        set {
          lances1_ = value;
        }
      }
  
      /// <summary>
      /// Field 14. Like GUID1, it rejects null through CheckNotNull, and an empty string is treated
      /// as unset by every serialization path.
      /// </summary>
      public string Name1 {
        get { return name1_; }
        set {
          name1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
  
      public bool PlayerControlsTeam1 {
        get { return playerControlsTeam1_; }
        set {
          playerControlsTeam1_ = value;
        }
      }
  
      public bool LocalPlayerControlsTeam1 {
        get { return localPlayerControlsTeam1_; }
        set {
          localPlayerControlsTeam1_ = value;
        }
      }
  
      public bool ShareVisionWithAlliance1 {
        get { return shareVisionWithAlliance1_; }
        set {
          shareVisionWithAlliance1_ = value;
        }
      }
  
      /// <summary>
      /// Field 18, stored as an EnumMember sub-message; null leaves it out of the encoding.
      /// </summary>
      public global::BattleTech.DataObjects.EnumMember TeamController1 {
        get { return teamController1_; }
        set {
          teamController1_ = value;
        }
      }
  
      public global::BattleTech.DataObjects.EnumMember Faction1 {
        get { return faction1_; }
        set {
          faction1_ = value;
        }
      }
  
      public bool CanInspire1 {
        get { return canInspire1_; }
        set {
          canInspire1_ = value;
        }
      }
  
      public int NumUnitsEndingActivation1 {
        get { return numUnitsEndingActivation1_; }
        set {
          numUnitsEndingActivation1_ = value;
        }
      }
  
      public float StreakBreakingValue1 {
        get { return streakBreakingValue1_; }
        set {
          streakBreakingValue1_ = value;
        }
      }
  
      public int ThisTeamIndex1 {
        get { return thisTeamIndex1_; }
        set {
          thisTeamIndex1_ = value;
        }
      }
  
      /// <summary>
      /// Field 24, encoded as a varint int32. Because its number is above 15, its tag takes two
      /// bytes (192, 1).
      /// </summary>
      public int CurrentSupportUnitGUID1 {
        get { return currentSupportUnitGUID1_; }
        set {
          currentSupportUnitGUID1_ = value;
        }
      }
  
      /// <summary>
      /// The 'as' cast turns null or an object of another type into null, which the typed overload
      /// reports as unequal.
      /// </summary>
      public override bool Equals(object other) {
        return Equals(other as AITeamDataContract);
      }
  
      /// <summary>
      /// Value equality that compares every field in field-number order and returns false at the
      /// first difference.
      /// </summary>
      public bool Equals(AITeamDataContract other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        // The same reference short-circuits before the field-by-field comparison.
        if (ReferenceEquals(other, this)) {
          return true;
        }
        // Strings are compared by content through the string != operator.
        if (GUID1 != other.GUID1) return false;
        if (IsActive1 != other.IsActive1) return false;
        if (CurrentRound1 != other.CurrentRound1) return false;
        if (CurrentPhase1 != other.CurrentPhase1) return false;
        if (IsComplete1 != other.IsComplete1) return false;
        if (LastActivatedRound1 != other.LastActivatedRound1) return false;
        // Floats are compared with !=, so 0F and -0F count as equal here, matching WriteTo and
        // GetHashCode, which both treat -0F as default.
        if (InspirationWindow1 != other.InspirationWindow1) return false;
        if (InspirationTargetDamage1 != other.InspirationTargetDamage1) return false;
        // object.Equals handles null on either side: two nulls are equal, one null is not, and
        // otherwise the sub-message's own Equals decides.
        if (!object.Equals(BehaviorVariables1, other.BehaviorVariables1)) return false;
        if (!object.Equals(ExcludedRegionGUIDs1, other.ExcludedRegionGUIDs1)) return false;
        if (!object.Equals(StatCollection1, other.StatCollection1)) return false;
        if (FirstMoveMade1 != other.FirstMoveMade1) return false;
        if (!object.Equals(Lances1, other.Lances1)) return false;
        if (Name1 != other.Name1) return false;
        if (PlayerControlsTeam1 != other.PlayerControlsTeam1) return false;
        if (LocalPlayerControlsTeam1 != other.LocalPlayerControlsTeam1) return false;
        if (ShareVisionWithAlliance1 != other.ShareVisionWithAlliance1) return false;
        if (!object.Equals(TeamController1, other.TeamController1)) return false;
        if (!object.Equals(Faction1, other.Faction1)) return false;
        if (CanInspire1 != other.CanInspire1) return false;
        if (NumUnitsEndingActivation1 != other.NumUnitsEndingActivation1) return false;
        if (StreakBreakingValue1 != other.StreakBreakingValue1) return false;
        if (ThisTeamIndex1 != other.ThisTeamIndex1) return false;
        if (CurrentSupportUnitGUID1 != other.CurrentSupportUnitGUID1) return false;
        return true;
      }
  
      /// <summary>
      /// XORs the hash of each non-default field into a seed. Skipping defaults keeps the result
      /// consistent with Equals, since equal instances have the same set of non-default values.
      /// Example: with only CurrentRound1 = 3 set, the result is 1 ^ 3 = 2, because
      /// Int32.GetHashCode returns the value itself.
      /// </summary>
      public override int GetHashCode() {
        // Starting at 1 means an all-default instance hashes to 1.
        int hash = 1;
        if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
        if (IsActive1 != false) hash ^= IsActive1.GetHashCode();
        if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
        if (CurrentPhase1 != 0) hash ^= CurrentPhase1.GetHashCode();
        if (IsComplete1 != false) hash ^= IsComplete1.GetHashCode();
        if (LastActivatedRound1 != 0) hash ^= LastActivatedRound1.GetHashCode();
        if (InspirationWindow1 != 0F) hash ^= InspirationWindow1.GetHashCode();
        if (InspirationTargetDamage1 != 0F) hash ^= InspirationTargetDamage1.GetHashCode();
        // Checks the backing field before calling the sub-message's GetHashCode, so a null
        // sub-message contributes nothing.
        if (behaviorVariables1_ != null) hash ^= BehaviorVariables1.GetHashCode();
        if (excludedRegionGUIDs1_ != null) hash ^= ExcludedRegionGUIDs1.GetHashCode();
        if (statCollection1_ != null) hash ^= StatCollection1.GetHashCode();
        if (FirstMoveMade1 != false) hash ^= FirstMoveMade1.GetHashCode();
        if (lances1_ != null) hash ^= Lances1.GetHashCode();
        if (Name1.Length != 0) hash ^= Name1.GetHashCode();
        if (PlayerControlsTeam1 != false) hash ^= PlayerControlsTeam1.GetHashCode();
        if (LocalPlayerControlsTeam1 != false) hash ^= LocalPlayerControlsTeam1.GetHashCode();
        if (ShareVisionWithAlliance1 != false) hash ^= ShareVisionWithAlliance1.GetHashCode();
        if (teamController1_ != null) hash ^= TeamController1.GetHashCode();
        if (faction1_ != null) hash ^= Faction1.GetHashCode();
        if (CanInspire1 != false) hash ^= CanInspire1.GetHashCode();
        if (NumUnitsEndingActivation1 != 0) hash ^= NumUnitsEndingActivation1.GetHashCode();
        if (StreakBreakingValue1 != 0F) hash ^= StreakBreakingValue1.GetHashCode();
        if (ThisTeamIndex1 != 0) hash ^= ThisTeamIndex1.GetHashCode();
        if (CurrentSupportUnitGUID1 != 0) hash ^= CurrentSupportUnitGUID1.GetHashCode();
        return hash;
      }
  
      /// <summary>
      /// Produces JSON text for the fields through the library's diagnostic formatter, which relies
      /// on Descriptor.
      /// </summary>
      public override string ToString() {
        return pb::JsonFormatter.ToDiagnosticString(this);
      }
  
      /// <summary>
      /// Writes fields in ascending field-number order, each as a tag followed by its value, and
      /// skips defaults. The tag is (field number &lt;&lt; 3) | wire type. For example, GUID1 gives
      /// 1 &lt;&lt; 3 | 2 = 10 (length-delimited) and IsActive1 gives 2 &lt;&lt; 3 | 0 = 16
      /// (varint).
      /// </summary>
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
        if (IsComplete1 != false) {
          output.WriteRawTag(40);
          output.WriteBool(IsComplete1);
        }
        if (LastActivatedRound1 != 0) {
          output.WriteRawTag(48);
          output.WriteInt32(LastActivatedRound1);
        }
        if (InspirationWindow1 != 0F) {
          // 61 = 7 << 3 | 5, where wire type 5 marks a fixed 4-byte float.
          output.WriteRawTag(61);
          output.WriteFloat(InspirationWindow1);
        }
        if (InspirationTargetDamage1 != 0F) {
          output.WriteRawTag(69);
          output.WriteFloat(InspirationTargetDamage1);
        }
        if (behaviorVariables1_ != null) {
          // 74 = 9 << 3 | 2. WriteMessage writes the sub-message's length and then its bytes, so
          // that sub-message's CalculateSize must agree with its own output.
          output.WriteRawTag(74);
          output.WriteMessage(BehaviorVariables1);
        }
        if (excludedRegionGUIDs1_ != null) {
          output.WriteRawTag(82);
          output.WriteMessage(ExcludedRegionGUIDs1);
        }
        if (statCollection1_ != null) {
          output.WriteRawTag(90);
          output.WriteMessage(StatCollection1);
        }
        if (FirstMoveMade1 != false) {
          output.WriteRawTag(96);
          output.WriteBool(FirstMoveMade1);
        }
        if (lances1_ != null) {
          output.WriteRawTag(106);
          output.WriteMessage(Lances1);
        }
        if (Name1.Length != 0) {
          output.WriteRawTag(114);
          output.WriteString(Name1);
        }
        if (PlayerControlsTeam1 != false) {
          output.WriteRawTag(120);
          output.WriteBool(PlayerControlsTeam1);
        }
        if (LocalPlayerControlsTeam1 != false) {
          // From field 16 on, the tag no longer fits in one varint byte. 16 << 3 | 0 = 128 is
          // encoded as 128, 1: the low seven bits with the continuation bit set, then 1. This is
          // why CalculateSize counts two tag bytes for these fields.
          output.WriteRawTag(128, 1);
          output.WriteBool(LocalPlayerControlsTeam1);
        }
        if (ShareVisionWithAlliance1 != false) {
          output.WriteRawTag(136, 1);
          output.WriteBool(ShareVisionWithAlliance1);
        }
        if (teamController1_ != null) {
          output.WriteRawTag(146, 1);
          output.WriteMessage(TeamController1);
        }
        if (faction1_ != null) {
          output.WriteRawTag(154, 1);
          output.WriteMessage(Faction1);
        }
        if (CanInspire1 != false) {
          output.WriteRawTag(160, 1);
          output.WriteBool(CanInspire1);
        }
        if (NumUnitsEndingActivation1 != 0) {
          output.WriteRawTag(168, 1);
          output.WriteInt32(NumUnitsEndingActivation1);
        }
        if (StreakBreakingValue1 != 0F) {
          // The bytes 181, 1 encode 22 << 3 | 5 = 181, a fixed 4-byte float.
          output.WriteRawTag(181, 1);
          output.WriteFloat(StreakBreakingValue1);
        }
        if (ThisTeamIndex1 != 0) {
          output.WriteRawTag(184, 1);
          output.WriteInt32(ThisTeamIndex1);
        }
        if (CurrentSupportUnitGUID1 != 0) {
          output.WriteRawTag(192, 1);
          output.WriteInt32(CurrentSupportUnitGUID1);
        }
      }
  
      /// <summary>
      /// Adds up the bytes WriteTo will produce, using the same default checks. Each field costs 1
      /// tag byte for fields 1 to 15 and 2 for 16 and above. The value costs 1 byte for a bool, 4
      /// for a float, its varint length for an int32, and a length prefix plus content for strings
      /// and sub-messages.
      /// </summary>
      public int CalculateSize() {
        int size = 0;
        if (GUID1.Length != 0) {
          size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
        }
        if (IsActive1 != false) {
          // Example: IsActive1 = true costs 1 tag byte plus 1 value byte, which is 2.
          size += 1 + 1;
        }
        if (CurrentRound1 != 0) {
          // Example: CurrentRound1 = 300 needs a 2-byte varint, so 1 + 2 = 3. A negative int32 is
          // sign-extended and takes 10 bytes.
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRound1);
        }
        if (CurrentPhase1 != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentPhase1);
        }
        if (IsComplete1 != false) {
          size += 1 + 1;
        }
        if (LastActivatedRound1 != 0) {
          size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastActivatedRound1);
        }
        if (InspirationWindow1 != 0F) {
          size += 1 + 4;
        }
        if (InspirationTargetDamage1 != 0F) {
          size += 1 + 4;
        }
        if (behaviorVariables1_ != null) {
          // ComputeMessageSize adds the varint size of the length prefix to the sub-message's own
          // size.
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(BehaviorVariables1);
        }
        if (excludedRegionGUIDs1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExcludedRegionGUIDs1);
        }
        if (statCollection1_ != null) {
          size += 1 + pb::CodedOutputStream.ComputeMessageSize(StatCollection1);
        }
        if (FirstMoveMade1 != false) {
          size += 1 + 1;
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
          // 2 + 1 is the two tag bytes (128, 1) plus one bool byte.
          size += 2 + 1;
        }
        if (ShareVisionWithAlliance1 != false) {
          size += 2 + 1;
        }
        if (teamController1_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(TeamController1);
        }
        if (faction1_ != null) {
          size += 2 + pb::CodedOutputStream.ComputeMessageSize(Faction1);
        }
        if (CanInspire1 != false) {
          size += 2 + 1;
        }
        if (NumUnitsEndingActivation1 != 0) {
          size += 2 + pb::CodedOutputStream.ComputeInt32Size(NumUnitsEndingActivation1);
        }
        if (StreakBreakingValue1 != 0F) {
          // Two tag bytes plus the 4 fixed bytes of the float.
          size += 2 + 4;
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
      /// Overlays another instance onto this one. Scalars and strings are copied only when they are
      /// non-default in the source, so a merge can set a value but never reset it to false, zero or
      /// empty. Sub-messages are merged recursively rather than replaced.
      /// </summary>
      public void MergeFrom(AITeamDataContract other) {
        // A null source is ignored rather than causing an exception.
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
        if (other.IsComplete1 != false) {
          IsComplete1 = other.IsComplete1;
        }
        if (other.LastActivatedRound1 != 0) {
          LastActivatedRound1 = other.LastActivatedRound1;
        }
        if (other.InspirationWindow1 != 0F) {
          InspirationWindow1 = other.InspirationWindow1;
        }
        if (other.InspirationTargetDamage1 != 0F) {
          InspirationTargetDamage1 = other.InspirationTargetDamage1;
        }
        // If this side has no sub-message yet, an empty one is created first and then merged into,
        // so fields already set here survive unless the source overrides them.
        if (other.behaviorVariables1_ != null) {
          if (behaviorVariables1_ == null) {
            behaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          // Reads through the property after the backing field is ensured non-null, so MergeFrom
          // is never called on null.
          BehaviorVariables1.MergeFrom(other.BehaviorVariables1);
        }
        if (other.excludedRegionGUIDs1_ != null) {
          if (excludedRegionGUIDs1_ == null) {
            excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
          }
          ExcludedRegionGUIDs1.MergeFrom(other.ExcludedRegionGUIDs1);
        }
        if (other.statCollection1_ != null) {
          if (statCollection1_ == null) {
            statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          StatCollection1.MergeFrom(other.StatCollection1);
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
        if (other.NumUnitsEndingActivation1 != 0) {
          NumUnitsEndingActivation1 = other.NumUnitsEndingActivation1;
        }
        if (other.StreakBreakingValue1 != 0F) {
          StreakBreakingValue1 = other.StreakBreakingValue1;
        }
        if (other.ThisTeamIndex1 != 0) {
          ThisTeamIndex1 = other.ThisTeamIndex1;
        }
        if (other.CurrentSupportUnitGUID1 != 0) {
          CurrentSupportUnitGUID1 = other.CurrentSupportUnitGUID1;
        }
      }
  
      /// <summary>
      /// Decodes wire bytes into this instance, reading tags until ReadTag returns 0 at the end of
      /// input. Fields present in the input overwrite scalars, with the last occurrence winning,
      /// and merge into sub-messages. Fields absent from the input keep their current values, so
      /// parsing into a used instance layers onto it.
      /// </summary>
      public void MergeFrom(pb::CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Any tag not listed here is skipped and its data dropped, including a known field
              // number that arrives with an unexpected wire type. Unknown fields are therefore not
              // kept for re-serialization.
              input.SkipLastField();
              break;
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
            case 40: {
              IsComplete1 = input.ReadBool();
              break;
            }
            case 48: {
              LastActivatedRound1 = input.ReadInt32();
              break;
            }
            // 61 marks field 7 with the fixed 32-bit wire type. A float sent with any other wire
            // type falls through to default and is skipped.
            case 61: {
              InspirationWindow1 = input.ReadFloat();
              break;
            }
            case 69: {
              InspirationTargetDamage1 = input.ReadFloat();
              break;
            }
            // A repeated tag 74 merges into the same object rather than replacing it, matching how
            // MergeFrom(AITeamDataContract) treats sub-messages.
            case 74: {
              if (behaviorVariables1_ == null) {
                behaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              // ReadMessage reads the length prefix and limits decoding of the sub-message to that
              // many bytes before returning to this loop.
              input.ReadMessage(behaviorVariables1_);
              break;
            }
            case 82: {
              if (excludedRegionGUIDs1_ == null) {
                excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
              }
              input.ReadMessage(excludedRegionGUIDs1_);
              break;
            }
            case 90: {
              if (statCollection1_ == null) {
                statCollection1_ = new global::BattleTech.DataObjects.NestedClass();
              }
              input.ReadMessage(statCollection1_);
              break;
            }
            case 96: {
              FirstMoveMade1 = input.ReadBool();
              break;
            }
            case 106: {
              if (lances1_ == null) {
                lances1_ = new global::BattleTech.DataObjects.FlattenedArray();
              }
              input.ReadMessage(lances1_);
              break;
            }
            case 114: {
              Name1 = input.ReadString();
              break;
            }
            case 120: {
              PlayerControlsTeam1 = input.ReadBool();
              break;
            }
            // ReadTag returns the decoded varint, so the two bytes 128, 1 written for field 16
            // arrive here as the single value 128.
            case 128: {
              LocalPlayerControlsTeam1 = input.ReadBool();
              break;
            }
            case 136: {
              ShareVisionWithAlliance1 = input.ReadBool();
              break;
            }
            case 146: {
              if (teamController1_ == null) {
                teamController1_ = new global::BattleTech.DataObjects.EnumMember();
              }
              input.ReadMessage(teamController1_);
              break;
            }
            case 154: {
              if (faction1_ == null) {
                faction1_ = new global::BattleTech.DataObjects.EnumMember();
              }
              input.ReadMessage(faction1_);
              break;
            }
            case 160: {
              CanInspire1 = input.ReadBool();
              break;
            }
            case 168: {
              NumUnitsEndingActivation1 = input.ReadInt32();
              break;
            }
            // 181 = 22 << 3 | 5, so this case reads 4 fixed bytes as a float.
            case 181: {
              StreakBreakingValue1 = input.ReadFloat();
              break;
            }
            case 184: {
              ThisTeamIndex1 = input.ReadInt32();
              break;
            }
            // 192 = 24 << 3 | 0, the highest known tag, read as a varint int32.
            case 192: {
              CurrentSupportUnitGUID1 = input.ReadInt32();
              break;
            }
          }
        }
      }
    }

}
