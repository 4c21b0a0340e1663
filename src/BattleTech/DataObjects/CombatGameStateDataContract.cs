/*
 * Holds one combat game state as a protobuf message with eighteen fields (strings, flags,
 * integers, raw bytes and nested messages) and converts it to and from the protobuf wire format.
 * The copy constructor and Clone duplicate an instance, and Equals and GetHashCode compare it
 * field by field. WriteTo and CalculateSize must agree on which fields are written and how many
 * bytes each takes. The two MergeFrom overloads fill an instance either from another instance or
 * from an input stream. A field holding its default value (empty string or bytes, zero, false or a
 * null sub-message) is left off the wire and counts as unset when merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed partial class CombatGameStateDataContract : pb::IMessage<CombatGameStateDataContract>
  {
    /// <summary>
    /// Shared parser whose factory hands each parse a fresh, empty instance, which
    /// MergeFrom(CodedInputStream) then fills from the stream.
    /// </summary>
    private static readonly pb::MessageParser<CombatGameStateDataContract> _parser = new pb::MessageParser<CombatGameStateDataContract>(() => new CombatGameStateDataContract());

    /// <summary>
    /// On the wire this field's tag is (1 &lt;&lt; 3) | 2 = 10, the length-delimited form, which is
    /// the value WriteTo emits and MergeFrom matches.
    /// </summary>
    public const int GUID1FieldNumber = 1;
    /// <summary>
    /// String fields start empty rather than null, so the Length checks in WriteTo, CalculateSize
    /// and GetHashCode never need a null test.
    /// </summary>
    private string gUID1_ = "";

    /// <summary>
    /// Tells the debugger to step over this accessor instead of into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null, which keeps the
        // empty-not-null rule that the Length checks rely on.
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int FileID1FieldNumber = 2;
    private string fileID1_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string FileID1 {
      get { return fileID1_; }
      set {
        fileID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ActiveContract1FieldNumber = 3;
    /// <summary>
    /// Null means the sub-message is absent: it is then not written, counted or hashed, and both
    /// MergeFrom overloads create it on first use.
    /// </summary>
    private global::BattleTech.DataObjects.CombatGameStateDataContract.Types.CGS_Item_GUID_Index activeContract1_;
    /// <summary>
    /// Marked obsolete, yet it is still copied, compared, serialized and parsed like every other
    /// field; warning 612 is disabled at the top so these internal uses compile without warnings.
    /// </summary>
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.CombatGameStateDataContract.Types.CGS_Item_GUID_Index ActiveContract1 {
      get { return activeContract1_; }
      set {
        // Unlike the string setters, the message-typed setters accept null, and assigning null
        // clears the field.
        activeContract1_ = value;
      }
    }

    public const int LocalPlayerTeamGuid1FieldNumber = 4;
    private string localPlayerTeamGuid1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string LocalPlayerTeamGuid1 {
      get { return localPlayerTeamGuid1_; }
      set {
        localPlayerTeamGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int TurnDirector1FieldNumber = 5;
    private global::BattleTech.DataObjects.CombatGameStateDataContract.Types.TurnDirectorAssorted turnDirector1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.CombatGameStateDataContract.Types.TurnDirectorAssorted TurnDirector1 {
      get { return turnDirector1_; }
      set {
        turnDirector1_ = value;
      }
    }

    public const int ItemRegistry1FieldNumber = 6;
    private global::BattleTech.DataObjects.CombatGameStateDataContract.Types.ItemRegistryData itemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.CombatGameStateDataContract.Types.ItemRegistryData ItemRegistry1 {
      get { return itemRegistry1_; }
      set {
        itemRegistry1_ = value;
      }
    }

    public const int SelectedEncounterLayerDataBytes1FieldNumber = 7;
    /// <summary>
    /// Starts as ByteString.Empty so its Length can be read without a null test, and its setter
    /// rejects null in the same way as the string setters.
    /// </summary>
    private pb::ByteString selectedEncounterLayerDataBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString SelectedEncounterLayerDataBytes1 {
      get { return selectedEncounterLayerDataBytes1_; }
      set {
        selectedEncounterLayerDataBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CcPos1FieldNumber = 8;
    private global::BattleTech.DataObjects.CombatGameStateDataContract.Types.PosData ccPos1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.CombatGameStateDataContract.Types.PosData CcPos1 {
      get { return ccPos1_; }
      set {
        ccPos1_ = value;
      }
    }

    public const int CcRot1FieldNumber = 9;
    private global::BattleTech.DataObjects.CombatGameStateDataContract.Types.RotData ccRot1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.CombatGameStateDataContract.Types.RotData CcRot1 {
      get { return ccRot1_; }
      set {
        ccRot1_ = value;
      }
    }

    public const int IsStory1FieldNumber = 10;
    /// <summary>
    /// False is the default and is never written, so after a round trip a stored false and a
    /// missing field look the same.
    /// </summary>
    private bool isStory1_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsStory1 {
      get { return isStory1_; }
      set {
        isStory1_ = value;
      }
    }

    public const int MissionName1FieldNumber = 11;
    private string missionName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string MissionName1 {
      get { return missionName1_; }
      set {
        missionName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DropshipSpawns1FieldNumber = 12;
    /// <summary>
    /// Named without the nested Types prefix, unlike the other sub-message fields, but it is
    /// copied, merged and parsed in the same way.
    /// </summary>
    private FlattenedArray dropshipSpawns1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public FlattenedArray DropshipSpawns1 {
      get { return dropshipSpawns1_; }
      set {
        dropshipSpawns1_ = value;
      }
    }

    public const int PathForRestartSave1FieldNumber = 13;
    private string pathForRestartSave1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string PathForRestartSave1 {
      get { return pathForRestartSave1_; }
      set {
        pathForRestartSave1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EffectManager1FieldNumber = 14;
    private global::BattleTech.DataObjects.CombatGameStateDataContract.Types.EffectManagerData effectManager1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.CombatGameStateDataContract.Types.EffectManagerData EffectManager1 {
      get { return effectManager1_; }
      set {
        effectManager1_ = value;
      }
    }

    public const int MusicCurrentMusicState1FieldNumber = 15;
    /// <summary>
    /// Zero is the default and is skipped on write, so after a round trip a zero state cannot be
    /// told apart from an absent one.
    /// </summary>
    private int musicCurrentMusicState1_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MusicCurrentMusicState1 {
      get { return musicCurrentMusicState1_; }
      set {
        musicCurrentMusicState1_ = value;
      }
    }

    /// <summary>
    /// Field 16 is the first whose tag needs two bytes: (16 &lt;&lt; 3) | 0 = 128, which exceeds
    /// the 127 that a single varint byte can hold.
    /// </summary>
    public const int MusicCurrentPlayerState1FieldNumber = 16;
    private int musicCurrentPlayerState1_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MusicCurrentPlayerState1 {
      get { return musicCurrentPlayerState1_; }
      set {
        musicCurrentPlayerState1_ = value;
      }
    }

    public const int MusicCurrentMissionStatus1FieldNumber = 17;
    private int musicCurrentMissionStatus1_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MusicCurrentMissionStatus1 {
      get { return musicCurrentMissionStatus1_; }
      set {
        musicCurrentMissionStatus1_ = value;
      }
    }

    /// <summary>
    /// The tag is (18 &lt;&lt; 3) | 0 = 144, which is written as the two varint bytes 144, 1 and
    /// read back by ReadTag as 144.
    /// </summary>
    public const int HasAudioEventManagerData1FieldNumber = 18;
    private bool hasAudioEventManagerData1_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasAudioEventManagerData1 {
      get { return hasAudioEventManagerData1_; }
      set {
        hasAudioEventManagerData1_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CombatGameStateDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by a fixed position in the shared reflection table, so it depends on the order
      // in which message types are registered there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[494]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The interface member forwards to the static descriptor, so both routes return the same
      // object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CombatGameStateDataContract() {
    }

    /// <summary>
    /// Strings and ByteString are immutable, so sharing their references is enough. Each non-null
    /// sub-message is replaced by the result of its own Clone, and null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CombatGameStateDataContract(CombatGameStateDataContract other) : this() {
      gUID1_ = other.gUID1_;
      fileID1_ = other.fileID1_;
      // Tests the backing field and then reads through the property; assigning the result through
      // the setter is allowed because message setters accept null.
      ActiveContract1 = other.activeContract1_ != null ? other.ActiveContract1.Clone() : null;
      localPlayerTeamGuid1_ = other.localPlayerTeamGuid1_;
      TurnDirector1 = other.turnDirector1_ != null ? other.TurnDirector1.Clone() : null;
      ItemRegistry1 = other.itemRegistry1_ != null ? other.ItemRegistry1.Clone() : null;
      selectedEncounterLayerDataBytes1_ = other.selectedEncounterLayerDataBytes1_;
      CcPos1 = other.ccPos1_ != null ? other.CcPos1.Clone() : null;
      CcRot1 = other.ccRot1_ != null ? other.CcRot1.Clone() : null;
      isStory1_ = other.isStory1_;
      missionName1_ = other.missionName1_;
      DropshipSpawns1 = other.dropshipSpawns1_ != null ? other.DropshipSpawns1.Clone() : null;
      pathForRestartSave1_ = other.pathForRestartSave1_;
      EffectManager1 = other.effectManager1_ != null ? other.EffectManager1.Clone() : null;
      musicCurrentMusicState1_ = other.musicCurrentMusicState1_;
      musicCurrentPlayerState1_ = other.musicCurrentPlayerState1_;
      musicCurrentMissionStatus1_ = other.musicCurrentMissionStatus1_;
      hasAudioEventManagerData1_ = other.hasAudioEventManagerData1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CombatGameStateDataContract Clone() {
      // Builds the copy through the copy constructor, so any new field has to be added there for
      // Clone to carry it.
      return new CombatGameStateDataContract(this);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // An argument of another type becomes null through 'as', which the typed overload answers
      // with false.
      return Equals(other as CombatGameStateDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CombatGameStateDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns at once, without walking the fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != and ByteString != compare contents. object.Equals treats two null sub-messages
      // as equal, returns false when only one is null, and otherwise defers to the sub-message's
      // own Equals.
      if (GUID1 != other.GUID1) return false;
      if (FileID1 != other.FileID1) return false;
      if (!object.Equals(ActiveContract1, other.ActiveContract1)) return false;
      if (LocalPlayerTeamGuid1 != other.LocalPlayerTeamGuid1) return false;
      if (!object.Equals(TurnDirector1, other.TurnDirector1)) return false;
      if (!object.Equals(ItemRegistry1, other.ItemRegistry1)) return false;
      if (SelectedEncounterLayerDataBytes1 != other.SelectedEncounterLayerDataBytes1) return false;
      if (!object.Equals(CcPos1, other.CcPos1)) return false;
      if (!object.Equals(CcRot1, other.CcRot1)) return false;
      if (IsStory1 != other.IsStory1) return false;
      if (MissionName1 != other.MissionName1) return false;
      if (!object.Equals(DropshipSpawns1, other.DropshipSpawns1)) return false;
      if (PathForRestartSave1 != other.PathForRestartSave1) return false;
      if (!object.Equals(EffectManager1, other.EffectManager1)) return false;
      if (MusicCurrentMusicState1 != other.MusicCurrentMusicState1) return false;
      if (MusicCurrentPlayerState1 != other.MusicCurrentPlayerState1) return false;
      if (MusicCurrentMissionStatus1 != other.MusicCurrentMissionStatus1) return false;
      if (HasAudioEventManagerData1 != other.HasAudioEventManagerData1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Default fields are skipped in
      // the same way that Equals sees them as equal, so two equal messages produce the same hash.
      int hash = 1;
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      if (FileID1.Length != 0) hash ^= FileID1.GetHashCode();
      if (activeContract1_ != null) hash ^= ActiveContract1.GetHashCode();
      if (LocalPlayerTeamGuid1.Length != 0) hash ^= LocalPlayerTeamGuid1.GetHashCode();
      if (turnDirector1_ != null) hash ^= TurnDirector1.GetHashCode();
      if (itemRegistry1_ != null) hash ^= ItemRegistry1.GetHashCode();
      // An empty ByteString counts as unset here, as it does in WriteTo, so empty bytes add
      // nothing to the hash.
      if (SelectedEncounterLayerDataBytes1.Length != 0) hash ^= SelectedEncounterLayerDataBytes1.GetHashCode();
      if (ccPos1_ != null) hash ^= CcPos1.GetHashCode();
      if (ccRot1_ != null) hash ^= CcRot1.GetHashCode();
      if (IsStory1 != false) hash ^= IsStory1.GetHashCode();
      if (MissionName1.Length != 0) hash ^= MissionName1.GetHashCode();
      if (dropshipSpawns1_ != null) hash ^= DropshipSpawns1.GetHashCode();
      if (PathForRestartSave1.Length != 0) hash ^= PathForRestartSave1.GetHashCode();
      if (effectManager1_ != null) hash ^= EffectManager1.GetHashCode();
      if (MusicCurrentMusicState1 != 0) hash ^= MusicCurrentMusicState1.GetHashCode();
      if (MusicCurrentPlayerState1 != 0) hash ^= MusicCurrentPlayerState1.GetHashCode();
      if (MusicCurrentMissionStatus1 != 0) hash ^= MusicCurrentMissionStatus1.GetHashCode();
      if (HasAudioEventManagerData1 != false) hash ^= HasAudioEventManagerData1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the library's JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field-number order, each as a tag followed by its value, and a
      // field at its default is left out. For GUID1 = "ab" the bytes are 10, 2, 'a', 'b': tag,
      // length, then the UTF-8 text.
      if (GUID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(GUID1);
      }
      if (FileID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FileID1);
      }
      if (activeContract1_ != null) {
        output.WriteRawTag(26);
        // WriteMessage writes the sub-message's length and then its body, so the sub-message's
        // CalculateSize must be correct for the framing to line up.
        output.WriteMessage(ActiveContract1);
      }
      if (LocalPlayerTeamGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(LocalPlayerTeamGuid1);
      }
      if (turnDirector1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TurnDirector1);
      }
      if (itemRegistry1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ItemRegistry1);
      }
      if (SelectedEncounterLayerDataBytes1.Length != 0) {
        output.WriteRawTag(58);
        // Length-prefixed like a string, but the bytes are copied as they are, with no text
        // encoding.
        output.WriteBytes(SelectedEncounterLayerDataBytes1);
      }
      if (ccPos1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(CcPos1);
      }
      if (ccRot1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(CcRot1);
      }
      if (IsStory1 != false) {
        output.WriteRawTag(80);
        // A bool is encoded as a one-byte varint, and since this branch runs only for true, the
        // byte written here is always 1.
        output.WriteBool(IsStory1);
      }
      if (MissionName1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(MissionName1);
      }
      if (dropshipSpawns1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(DropshipSpawns1);
      }
      if (PathForRestartSave1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(PathForRestartSave1);
      }
      if (effectManager1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(EffectManager1);
      }
      if (MusicCurrentMusicState1 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(MusicCurrentMusicState1);
      }
      if (MusicCurrentPlayerState1 != 0) {
        // Tag 128 encoded as a varint: the low seven bits are 0 with the continuation bit set,
        // giving 128, and the remaining high bit follows as 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(MusicCurrentPlayerState1);
      }
      if (MusicCurrentMissionStatus1 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(MusicCurrentMissionStatus1);
      }
      if (HasAudioEventManagerData1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(HasAudioEventManagerData1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must match WriteTo byte for byte. Each present field adds its tag length (one byte for
      // fields 1 to 15, two for fields 16 to 18) plus its encoded value. For example, GUID1 = "ab"
      // adds 1 + (1 + 2) = 4.
      int size = 0;
      if (GUID1.Length != 0) {
        // ComputeStringSize already includes the length prefix, so the leading 1 covers only the
        // tag byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (FileID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileID1);
      }
      if (activeContract1_ != null) {
        // ComputeMessageSize likewise counts the sub-message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActiveContract1);
      }
      if (LocalPlayerTeamGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LocalPlayerTeamGuid1);
      }
      if (turnDirector1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TurnDirector1);
      }
      if (itemRegistry1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ItemRegistry1);
      }
      if (SelectedEncounterLayerDataBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(SelectedEncounterLayerDataBytes1);
      }
      if (ccPos1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CcPos1);
      }
      if (ccRot1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CcRot1);
      }
      if (IsStory1 != false) {
        // One tag byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (MissionName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MissionName1);
      }
      if (dropshipSpawns1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DropshipSpawns1);
      }
      if (PathForRestartSave1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PathForRestartSave1);
      }
      if (effectManager1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectManager1);
      }
      if (MusicCurrentMusicState1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MusicCurrentMusicState1);
      }
      if (MusicCurrentPlayerState1 != 0) {
        // Two tag bytes, because the field number is above 15.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MusicCurrentPlayerState1);
      }
      if (MusicCurrentMissionStatus1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MusicCurrentMissionStatus1);
      }
      if (HasAudioEventManagerData1 != false) {
        // Two tag bytes plus one byte for the bool.
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CombatGameStateDataContract other) {
      // Merging from null does nothing and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to empty, zero or
      // false. For example, merging IsStory1 = false onto an instance holding true keeps true.
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      if (other.FileID1.Length != 0) {
        FileID1 = other.FileID1;
      }
      if (other.activeContract1_ != null) {
        // Sub-messages merge recursively instead of being replaced: an empty instance is created
        // when this side has none, and the fields set in other are then layered onto it.
        if (activeContract1_ == null) {
          activeContract1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.CGS_Item_GUID_Index();
        }
        ActiveContract1.MergeFrom(other.ActiveContract1);
      }
      if (other.LocalPlayerTeamGuid1.Length != 0) {
        LocalPlayerTeamGuid1 = other.LocalPlayerTeamGuid1;
      }
      if (other.turnDirector1_ != null) {
        if (turnDirector1_ == null) {
          turnDirector1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.TurnDirectorAssorted();
        }
        TurnDirector1.MergeFrom(other.TurnDirector1);
      }
      if (other.itemRegistry1_ != null) {
        if (itemRegistry1_ == null) {
          itemRegistry1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.ItemRegistryData();
        }
        ItemRegistry1.MergeFrom(other.ItemRegistry1);
      }
      if (other.SelectedEncounterLayerDataBytes1.Length != 0) {
        SelectedEncounterLayerDataBytes1 = other.SelectedEncounterLayerDataBytes1;
      }
      if (other.ccPos1_ != null) {
        if (ccPos1_ == null) {
          ccPos1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.PosData();
        }
        CcPos1.MergeFrom(other.CcPos1);
      }
      if (other.ccRot1_ != null) {
        if (ccRot1_ == null) {
          ccRot1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.RotData();
        }
        CcRot1.MergeFrom(other.CcRot1);
      }
      if (other.IsStory1 != false) {
        IsStory1 = other.IsStory1;
      }
      if (other.MissionName1.Length != 0) {
        MissionName1 = other.MissionName1;
      }
      if (other.dropshipSpawns1_ != null) {
        if (dropshipSpawns1_ == null) {
          // Same create-then-merge pattern as the nested Types messages, applied to the
          // namespace-level FlattenedArray.
          dropshipSpawns1_ = new FlattenedArray();
        }
        DropshipSpawns1.MergeFrom(other.DropshipSpawns1);
      }
      if (other.PathForRestartSave1.Length != 0) {
        PathForRestartSave1 = other.PathForRestartSave1;
      }
      if (other.effectManager1_ != null) {
        if (effectManager1_ == null) {
          effectManager1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.EffectManagerData();
        }
        EffectManager1.MergeFrom(other.EffectManager1);
      }
      if (other.MusicCurrentMusicState1 != 0) {
        MusicCurrentMusicState1 = other.MusicCurrentMusicState1;
      }
      if (other.MusicCurrentPlayerState1 != 0) {
        MusicCurrentPlayerState1 = other.MusicCurrentPlayerState1;
      }
      if (other.MusicCurrentMissionStatus1 != 0) {
        MusicCurrentMissionStatus1 = other.MusicCurrentMissionStatus1;
      }
      if (other.HasAudioEventManagerData1 != false) {
        HasAudioEventManagerData1 = other.HasAudioEventManagerData1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each tag is the decoded
      // varint, so field 16 arrives as 128 even though it took two bytes on the wire.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not matched below is skipped and its data dropped, including a known field
            // number arriving with an unexpected wire type, whose tag then differs from the
            // expected one.
            input.SkipLastField();
            break;
          case 10: {
            // A scalar field that appears more than once is simply overwritten, so the last
            // occurrence wins.
            GUID1 = input.ReadString();
            break;
          }
          case 18: {
            FileID1 = input.ReadString();
            break;
          }
          case 26: {
            if (activeContract1_ == null) {
              activeContract1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.CGS_Item_GUID_Index();
            }
            // ReadMessage merges into the existing instance, so a sub-message that appears twice
            // in the stream is combined rather than replaced.
            input.ReadMessage(activeContract1_);
            break;
          }
          case 34: {
            LocalPlayerTeamGuid1 = input.ReadString();
            break;
          }
          case 42: {
            if (turnDirector1_ == null) {
              turnDirector1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.TurnDirectorAssorted();
            }
            input.ReadMessage(turnDirector1_);
            break;
          }
          case 50: {
            if (itemRegistry1_ == null) {
              itemRegistry1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.ItemRegistryData();
            }
            input.ReadMessage(itemRegistry1_);
            break;
          }
          case 58: {
            // Replaces any earlier bytes instead of appending to them, following the same
            // last-wins rule as the strings.
            SelectedEncounterLayerDataBytes1 = input.ReadBytes();
            break;
          }
          case 66: {
            if (ccPos1_ == null) {
              ccPos1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.PosData();
            }
            input.ReadMessage(ccPos1_);
            break;
          }
          case 74: {
            if (ccRot1_ == null) {
              ccRot1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.RotData();
            }
            input.ReadMessage(ccRot1_);
            break;
          }
          case 80: {
            IsStory1 = input.ReadBool();
            break;
          }
          case 90: {
            MissionName1 = input.ReadString();
            break;
          }
          case 98: {
            if (dropshipSpawns1_ == null) {
              dropshipSpawns1_ = new FlattenedArray();
            }
            input.ReadMessage(dropshipSpawns1_);
            break;
          }
          case 106: {
            PathForRestartSave1 = input.ReadString();
            break;
          }
          case 114: {
            if (effectManager1_ == null) {
              effectManager1_ = new global::BattleTech.DataObjects.CombatGameStateDataContract.Types.EffectManagerData();
            }
            input.ReadMessage(effectManager1_);
            break;
          }
          case 120: {
            MusicCurrentMusicState1 = input.ReadInt32();
            break;
          }
          case 128: {
            // Case 128 is the decoded form of the two-byte tag that WriteTo writes as 128, 1.
            MusicCurrentPlayerState1 = input.ReadInt32();
            break;
          }
          case 136: {
            MusicCurrentMissionStatus1 = input.ReadInt32();
            break;
          }
          case 144: {
            // The decoded tag 144 matches the bytes 144, 1 that WriteTo emits for field 18.
            HasAudioEventManagerData1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
