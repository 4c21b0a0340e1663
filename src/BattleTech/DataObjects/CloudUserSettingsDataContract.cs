/*
 * Holds one set of user settings (strings, flags, floats and two NestedClass sub-messages) as a
 * Protocol Buffers message with field numbers 1 through 40. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which dispatches on each wire tag to a property setter. It goes out
 * through CalculateSize and WriteTo, which must agree byte for byte on what is emitted. The hash,
 * size, write and object-merge paths all treat an empty string, false, 0F or a null sub-message as
 * absent. Such values are never written and never overwrite anything during a merge. Clone and the
 * copy constructor give a copy whose two sub-messages are separate instances made by
 * NestedClass.Clone.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// The class is sealed and implements the generic IMessage, so the protobuf runtime can parse,
  /// write, merge and compare it through that interface. Every field follows the proto3 rule that a
  /// default value is indistinguishable from an unset one.
  /// </summary>
  public sealed class CloudUserSettingsDataContract : pb::IMessage<CloudUserSettingsDataContract> {
    /// <summary>
    /// One shared parser for the whole process. Its factory builds an empty instance, and the
    /// parser fills that instance through MergeFrom(CodedInputStream), so parsing starts from all
    /// defaults.
    /// </summary>
    private static readonly pb::MessageParser<CloudUserSettingsDataContract> _parser = new pb::MessageParser<CloudUserSettingsDataContract>(() => new CloudUserSettingsDataContract());
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<CloudUserSettingsDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position in the MessageTypes list of
      // DataObjectsReflection.Descriptor. The index must match the position of this message in
      // that descriptor, or reflection and JSON formatting will describe the wrong message.
      get { return DataObjectsReflection.Descriptor.MessageTypes[574]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CloudUserSettingsDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CloudUserSettingsDataContract(CloudUserSettingsDataContract other) : this() {
      language1_ = other.language1_;
      difficulty1_ = other.difficulty1_;
      screenShare1_ = other.screenShare1_;
      verbose1_ = other.verbose1_;
      tutorials1_ = other.tutorials1_;
      cameraPanSpeed1_ = other.cameraPanSpeed1_;
      cameraRotateSpeed1_ = other.cameraRotateSpeed1_;
      cameraZoomSpeed1_ = other.cameraZoomSpeed1_;
      cameraInvertX1_ = other.cameraInvertX1_;
      cameraInvertY1_ = other.cameraInvertY1_;
      cameraEdgePush1_ = other.cameraEdgePush1_;
      keybindData1_ = other.keybindData1_;
      showUIDuringAttacks1_ = other.showUIDuringAttacks1_;
      useTargetCam1_ = other.useTargetCam1_;
      useAttackCam1_ = other.useAttackCam1_;
      autoZoomChance1_ = other.autoZoomChance1_;
      cinematicZoomChance1_ = other.cinematicZoomChance1_;
      optOut1_ = other.optOut1_;
      masterVolume1_ = other.masterVolume1_;
      musicVolume1_ = other.musicVolume1_;
      voiceVolume1_ = other.voiceVolume1_;
      sfxVolume1_ = other.sfxVolume1_;
      ambienceVolume1_ = other.ambienceVolume1_;
      subtitles1_ = other.subtitles1_;
      pilotVO1_ = other.pilotVO1_;
      displayChat1_ = other.displayChat1_;
      // A sub-message is replaced by its own Clone rather than the reference, so later edits to
      // the copy's LastUsedLances1 do not reach the source. A null source stays null, which keeps
      // the field absent in the copy.
      LastUsedLances1 = other.lastUsedLances1_ != null ? other.LastUsedLances1.Clone() : null;
      // Same rule as the line above, applied to CustomUnitsAndLances1: clone when present, stay
      // null when absent.
      CustomUnitsAndLances1 = other.customUnitsAndLances1_ != null ? other.CustomUnitsAndLances1.Clone() : null;
      autoCenterOnSelection1_ = other.autoCenterOnSelection1_;
      autoSelectNextUnit1_ = other.autoSelectNextUnit1_;
      zoomToNewContacts1_ = other.zoomToNewContacts1_;
      sprintFollow1_ = other.sprintFollow1_;
      moveFollow1_ = other.moveFollow1_;
      enemyCinematic1_ = other.enemyCinematic1_;
      meleeCinematic1_ = other.meleeCinematic1_;
      jumpCinematic1_ = other.jumpCinematic1_;
      playAudioInBackground1_ = other.playAudioInBackground1_;
      cinematicVolume1_ = other.cinematicVolume1_;
      speedUpCombat1_ = other.speedUpCombat1_;
      lockCursor1_ = other.lockCursor1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public CloudUserSettingsDataContract Clone() {
      // Delegates to the copy constructor, so Clone and new CloudUserSettingsDataContract(x)
      // always produce the same result.
      return new CloudUserSettingsDataContract(this);
    }

    /// <summary>Field number for the "Language1" field.</summary>
    public const int Language1FieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, never null. The Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom depend on this and would throw on null.
    /// </summary>
    private string language1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Language1 {
      get { return language1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule for
        // the backing field. To clear the value, assign the empty string, which also causes the
        // field to be left out of the encoded output.
        language1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Difficulty1" field.</summary>
    public const int Difficulty1FieldNumber = 2;
    /// <summary>
    /// Same rule as Language1: defaults to the empty string, null is rejected by the setter, and
    /// empty means not written.
    /// </summary>
    private string difficulty1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string Difficulty1 {
      get { return difficulty1_; }
      set {
        difficulty1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ScreenShare1" field.</summary>
    public const int ScreenShare1FieldNumber = 3;
    /// <summary>
    /// Booleans default to false, and false is treated as unset: it is not hashed, not written, and
    /// never copied over a true value by MergeFrom(CloudUserSettingsDataContract).
    /// </summary>
    private bool screenShare1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool ScreenShare1 {
      get { return screenShare1_; }
      set {
        screenShare1_ = value;
      }
    }

    /// <summary>Field number for the "Verbose1" field.</summary>
    public const int Verbose1FieldNumber = 4;
    private bool verbose1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Verbose1 {
      get { return verbose1_; }
      set {
        verbose1_ = value;
      }
    }

    /// <summary>Field number for the "Tutorials1" field.</summary>
    public const int Tutorials1FieldNumber = 5;
    private bool tutorials1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Tutorials1 {
      get { return tutorials1_; }
      set {
        tutorials1_ = value;
      }
    }

    /// <summary>Field number for the "CameraPanSpeed1" field.</summary>
    public const int CameraPanSpeed1FieldNumber = 6;
    /// <summary>
    /// Floats default to 0F, and 0F is treated as unset in hashing, writing and merging. Because
    /// the checks use !=, the value -0F also compares equal to 0F and is dropped in the same way.
    /// </summary>
    private float cameraPanSpeed1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float CameraPanSpeed1 {
      get { return cameraPanSpeed1_; }
      set {
        cameraPanSpeed1_ = value;
      }
    }

    /// <summary>Field number for the "CameraRotateSpeed1" field.</summary>
    public const int CameraRotateSpeed1FieldNumber = 7;
    private float cameraRotateSpeed1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float CameraRotateSpeed1 {
      get { return cameraRotateSpeed1_; }
      set {
        cameraRotateSpeed1_ = value;
      }
    }

    /// <summary>Field number for the "CameraZoomSpeed1" field.</summary>
    public const int CameraZoomSpeed1FieldNumber = 8;
    private float cameraZoomSpeed1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float CameraZoomSpeed1 {
      get { return cameraZoomSpeed1_; }
      set {
        cameraZoomSpeed1_ = value;
      }
    }

    /// <summary>Field number for the "CameraInvertX1" field.</summary>
    public const int CameraInvertX1FieldNumber = 9;
    private bool cameraInvertX1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool CameraInvertX1 {
      get { return cameraInvertX1_; }
      set {
        cameraInvertX1_ = value;
      }
    }

    /// <summary>Field number for the "CameraInvertY1" field.</summary>
    public const int CameraInvertY1FieldNumber = 10;
    private bool cameraInvertY1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool CameraInvertY1 {
      get { return cameraInvertY1_; }
      set {
        cameraInvertY1_ = value;
      }
    }

    /// <summary>Field number for the "CameraEdgePush1" field.</summary>
    public const int CameraEdgePush1FieldNumber = 11;
    private bool cameraEdgePush1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool CameraEdgePush1 {
      get { return cameraEdgePush1_; }
      set {
        cameraEdgePush1_ = value;
      }
    }

    /// <summary>Field number for the "KeybindData1" field.</summary>
    public const int KeybindData1FieldNumber = 12;
    /// <summary>
    /// Field 12 is the last string field. It has the same empty-string default and the same null
    /// rejection as Language1.
    /// </summary>
    private string keybindData1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCode]
    public string KeybindData1 {
      get { return keybindData1_; }
      set {
        keybindData1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ShowUIDuringAttacks1" field.</summary>
    public const int ShowUIDuringAttacks1FieldNumber = 13;
    private bool showUIDuringAttacks1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool ShowUIDuringAttacks1 {
      get { return showUIDuringAttacks1_; }
      set {
        showUIDuringAttacks1_ = value;
      }
    }

    /// <summary>Field number for the "UseTargetCam1" field.</summary>
    public const int UseTargetCam1FieldNumber = 14;
    private bool useTargetCam1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool UseTargetCam1 {
      get { return useTargetCam1_; }
      set {
        useTargetCam1_ = value;
      }
    }

    /// <summary>Field number for the "UseAttackCam1" field.</summary>
    public const int UseAttackCam1FieldNumber = 15;
    private bool useAttackCam1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool UseAttackCam1 {
      get { return useAttackCam1_; }
      set {
        useAttackCam1_ = value;
      }
    }

    /// <summary>Field number for the "AutoZoomChance1" field.</summary>
    public const int AutoZoomChance1FieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose wire tag needs two bytes, so its size and write code use a
    /// 2-byte tag instead of 1.
    /// </summary>
    private float autoZoomChance1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float AutoZoomChance1 {
      get { return autoZoomChance1_; }
      set {
        autoZoomChance1_ = value;
      }
    }

    /// <summary>Field number for the "CinematicZoomChance1" field.</summary>
    public const int CinematicZoomChance1FieldNumber = 17;
    private float cinematicZoomChance1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float CinematicZoomChance1 {
      get { return cinematicZoomChance1_; }
      set {
        cinematicZoomChance1_ = value;
      }
    }

    /// <summary>Field number for the "OptOut1" field.</summary>
    public const int OptOut1FieldNumber = 18;
    /// <summary>
    /// A bool like the others. Its false default is also its unset state, so a false here cannot be
    /// told apart from a missing field after parsing.
    /// </summary>
    private bool optOut1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool OptOut1 {
      get { return optOut1_; }
      set {
        optOut1_ = value;
      }
    }

    /// <summary>Field number for the "MasterVolume1" field.</summary>
    public const int MasterVolume1FieldNumber = 19;
    /// <summary>
    /// The volume floats (fields 19 to 23) are not range-checked here. Any float, including
    /// negative values, NaN or infinity, is stored and serialized as given.
    /// </summary>
    private float masterVolume1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float MasterVolume1 {
      get { return masterVolume1_; }
      set {
        masterVolume1_ = value;
      }
    }

    /// <summary>Field number for the "MusicVolume1" field.</summary>
    public const int MusicVolume1FieldNumber = 20;
    private float musicVolume1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float MusicVolume1 {
      get { return musicVolume1_; }
      set {
        musicVolume1_ = value;
      }
    }

    /// <summary>Field number for the "VoiceVolume1" field.</summary>
    public const int VoiceVolume1FieldNumber = 21;
    private float voiceVolume1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float VoiceVolume1 {
      get { return voiceVolume1_; }
      set {
        voiceVolume1_ = value;
      }
    }

    /// <summary>Field number for the "SfxVolume1" field.</summary>
    public const int SfxVolume1FieldNumber = 22;
    private float sfxVolume1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float SfxVolume1 {
      get { return sfxVolume1_; }
      set {
        sfxVolume1_ = value;
      }
    }

    /// <summary>Field number for the "AmbienceVolume1" field.</summary>
    public const int AmbienceVolume1FieldNumber = 23;
    private float ambienceVolume1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float AmbienceVolume1 {
      get { return ambienceVolume1_; }
      set {
        ambienceVolume1_ = value;
      }
    }

    /// <summary>Field number for the "Subtitles1" field.</summary>
    public const int Subtitles1FieldNumber = 24;
    private bool subtitles1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Subtitles1 {
      get { return subtitles1_; }
      set {
        subtitles1_ = value;
      }
    }

    /// <summary>Field number for the "PilotVO1" field.</summary>
    public const int PilotVO1FieldNumber = 25;
    private bool pilotVO1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool PilotVO1 {
      get { return pilotVO1_; }
      set {
        pilotVO1_ = value;
      }
    }

    /// <summary>Field number for the "DisplayChat1" field.</summary>
    public const int DisplayChat1FieldNumber = 26;
    private bool displayChat1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool DisplayChat1 {
      get { return displayChat1_; }
      set {
        displayChat1_ = value;
      }
    }

    /// <summary>Field number for the "LastUsedLances1" field.</summary>
    public const int LastUsedLances1FieldNumber = 27;
    /// <summary>
    /// A sub-message field where null means absent. The setter performs no null check, so assigning
    /// null clears it, and the field then drops out of the hash, the size and the output.
    /// </summary>
    private NestedClass lastUsedLances1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public NestedClass LastUsedLances1 {
      get { return lastUsedLances1_; }
      set {
        lastUsedLances1_ = value;
      }
    }

    /// <summary>Field number for the "CustomUnitsAndLances1" field.</summary>
    public const int CustomUnitsAndLances1FieldNumber = 28;
    /// <summary>
    /// Same null-means-absent rule as LastUsedLances1. This is field 28, written with wire type 2
    /// as a length-delimited nested message.
    /// </summary>
    private NestedClass customUnitsAndLances1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public NestedClass CustomUnitsAndLances1 {
      get { return customUnitsAndLances1_; }
      set {
        customUnitsAndLances1_ = value;
      }
    }

    /// <summary>Field number for the "AutoCenterOnSelection1" field.</summary>
    public const int AutoCenterOnSelection1FieldNumber = 29;
    private bool autoCenterOnSelection1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool AutoCenterOnSelection1 {
      get { return autoCenterOnSelection1_; }
      set {
        autoCenterOnSelection1_ = value;
      }
    }

    /// <summary>Field number for the "AutoSelectNextUnit1" field.</summary>
    public const int AutoSelectNextUnit1FieldNumber = 30;
    private bool autoSelectNextUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool AutoSelectNextUnit1 {
      get { return autoSelectNextUnit1_; }
      set {
        autoSelectNextUnit1_ = value;
      }
    }

    /// <summary>Field number for the "ZoomToNewContacts1" field.</summary>
    public const int ZoomToNewContacts1FieldNumber = 31;
    private bool zoomToNewContacts1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool ZoomToNewContacts1 {
      get { return zoomToNewContacts1_; }
      set {
        zoomToNewContacts1_ = value;
      }
    }

    /// <summary>Field number for the "SprintFollow1" field.</summary>
    public const int SprintFollow1FieldNumber = 32;
    /// <summary>
    /// Field 32 is the first field whose tag's second varint byte is 2 rather than 1. That is why
    /// WriteTo emits 133, 2 here, while MergeFrom matches the single tag value 261.
    /// </summary>
    private float sprintFollow1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float SprintFollow1 {
      get { return sprintFollow1_; }
      set {
        sprintFollow1_ = value;
      }
    }

    /// <summary>Field number for the "MoveFollow1" field.</summary>
    public const int MoveFollow1FieldNumber = 33;
    private float moveFollow1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float MoveFollow1 {
      get { return moveFollow1_; }
      set {
        moveFollow1_ = value;
      }
    }

    /// <summary>Field number for the "EnemyCinematic1" field.</summary>
    public const int EnemyCinematic1FieldNumber = 34;
    private float enemyCinematic1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float EnemyCinematic1 {
      get { return enemyCinematic1_; }
      set {
        enemyCinematic1_ = value;
      }
    }

    /// <summary>Field number for the "MeleeCinematic1" field.</summary>
    public const int MeleeCinematic1FieldNumber = 35;
    private float meleeCinematic1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float MeleeCinematic1 {
      get { return meleeCinematic1_; }
      set {
        meleeCinematic1_ = value;
      }
    }

    /// <summary>Field number for the "JumpCinematic1" field.</summary>
    public const int JumpCinematic1FieldNumber = 36;
    private float jumpCinematic1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float JumpCinematic1 {
      get { return jumpCinematic1_; }
      set {
        jumpCinematic1_ = value;
      }
    }

    /// <summary>Field number for the "PlayAudioInBackground1" field.</summary>
    public const int PlayAudioInBackground1FieldNumber = 37;
    private bool playAudioInBackground1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool PlayAudioInBackground1 {
      get { return playAudioInBackground1_; }
      set {
        playAudioInBackground1_ = value;
      }
    }

    /// <summary>Field number for the "CinematicVolume1" field.</summary>
    public const int CinematicVolume1FieldNumber = 38;
    private float cinematicVolume1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public float CinematicVolume1 {
      get { return cinematicVolume1_; }
      set {
        cinematicVolume1_ = value;
      }
    }

    /// <summary>Field number for the "SpeedUpCombat1" field.</summary>
    public const int SpeedUpCombat1FieldNumber = 39;
    private bool speedUpCombat1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool SpeedUpCombat1 {
      get { return speedUpCombat1_; }
      set {
        speedUpCombat1_ = value;
      }
    }

    /// <summary>Field number for the "LockCursor1" field.</summary>
    public const int LockCursor1FieldNumber = 40;
    /// <summary>
    /// Field 40 is the highest field number. Its tag, 40 &lt;&lt; 3 | 0 = 320, is still small
    /// enough for a two-byte varint.
    /// </summary>
    private bool lockCursor1_;
    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool LockCursor1 {
      get { return lockCursor1_; }
      set {
        lockCursor1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      // Uses an as-cast, so a null argument or an object of another type reaches the typed
      // overload as null and yields false.
      return Equals(other as CloudUserSettingsDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(CloudUserSettingsDataContract other) {
      // A null argument is never equal to an instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance shortcut. It also lets an instance holding a NaN float equal itself, which
      // the per-field float comparison alone would not allow.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Language1 != other.Language1) return false;
      if (Difficulty1 != other.Difficulty1) return false;
      if (ScreenShare1 != other.ScreenShare1) return false;
      if (Verbose1 != other.Verbose1) return false;
      if (Tutorials1 != other.Tutorials1) return false;
      // Floats are compared with IEEE !=. Two separate instances that both hold NaN in a field are
      // therefore never equal, while 0F and -0F count as equal.
      if (CameraPanSpeed1 != other.CameraPanSpeed1) return false;
      if (CameraRotateSpeed1 != other.CameraRotateSpeed1) return false;
      if (CameraZoomSpeed1 != other.CameraZoomSpeed1) return false;
      if (CameraInvertX1 != other.CameraInvertX1) return false;
      if (CameraInvertY1 != other.CameraInvertY1) return false;
      if (CameraEdgePush1 != other.CameraEdgePush1) return false;
      if (KeybindData1 != other.KeybindData1) return false;
      if (ShowUIDuringAttacks1 != other.ShowUIDuringAttacks1) return false;
      if (UseTargetCam1 != other.UseTargetCam1) return false;
      if (UseAttackCam1 != other.UseAttackCam1) return false;
      if (AutoZoomChance1 != other.AutoZoomChance1) return false;
      if (CinematicZoomChance1 != other.CinematicZoomChance1) return false;
      if (OptOut1 != other.OptOut1) return false;
      if (MasterVolume1 != other.MasterVolume1) return false;
      if (MusicVolume1 != other.MusicVolume1) return false;
      if (VoiceVolume1 != other.VoiceVolume1) return false;
      if (SfxVolume1 != other.SfxVolume1) return false;
      if (AmbienceVolume1 != other.AmbienceVolume1) return false;
      if (Subtitles1 != other.Subtitles1) return false;
      if (PilotVO1 != other.PilotVO1) return false;
      if (DisplayChat1 != other.DisplayChat1) return false;
      // object.Equals returns true when both are null, false when only one is null, and otherwise
      // defers to NestedClass.Equals. An absent sub-message is therefore not equal to a present
      // but empty one.
      if (!object.Equals(LastUsedLances1, other.LastUsedLances1)) return false;
      if (!object.Equals(CustomUnitsAndLances1, other.CustomUnitsAndLances1)) return false;
      if (AutoCenterOnSelection1 != other.AutoCenterOnSelection1) return false;
      if (AutoSelectNextUnit1 != other.AutoSelectNextUnit1) return false;
      if (ZoomToNewContacts1 != other.ZoomToNewContacts1) return false;
      if (SprintFollow1 != other.SprintFollow1) return false;
      if (MoveFollow1 != other.MoveFollow1) return false;
      if (EnemyCinematic1 != other.EnemyCinematic1) return false;
      if (MeleeCinematic1 != other.MeleeCinematic1) return false;
      if (JumpCinematic1 != other.JumpCinematic1) return false;
      if (PlayAudioInBackground1 != other.PlayAudioInBackground1) return false;
      if (CinematicVolume1 != other.CinematicVolume1) return false;
      if (SpeedUpCombat1 != other.SpeedUpCombat1) return false;
      if (LockCursor1 != other.LockCursor1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults keeps this
      // consistent with Equals for the common cases: two instances that differ only in fields at
      // their defaults have no difference to hash.
      int hash = 1;
      // Empty strings contribute nothing, just as they are not written. Changing these guards
      // without changing WriteTo and Equals in step would break the hash and equality rules.
      if (Language1.Length != 0) hash ^= Language1.GetHashCode();
      if (Difficulty1.Length != 0) hash ^= Difficulty1.GetHashCode();
      if (ScreenShare1 != false) hash ^= ScreenShare1.GetHashCode();
      if (Verbose1 != false) hash ^= Verbose1.GetHashCode();
      if (Tutorials1 != false) hash ^= Tutorials1.GetHashCode();
      if (CameraPanSpeed1 != 0F) hash ^= CameraPanSpeed1.GetHashCode();
      if (CameraRotateSpeed1 != 0F) hash ^= CameraRotateSpeed1.GetHashCode();
      if (CameraZoomSpeed1 != 0F) hash ^= CameraZoomSpeed1.GetHashCode();
      if (CameraInvertX1 != false) hash ^= CameraInvertX1.GetHashCode();
      if (CameraInvertY1 != false) hash ^= CameraInvertY1.GetHashCode();
      if (CameraEdgePush1 != false) hash ^= CameraEdgePush1.GetHashCode();
      if (KeybindData1.Length != 0) hash ^= KeybindData1.GetHashCode();
      if (ShowUIDuringAttacks1 != false) hash ^= ShowUIDuringAttacks1.GetHashCode();
      if (UseTargetCam1 != false) hash ^= UseTargetCam1.GetHashCode();
      if (UseAttackCam1 != false) hash ^= UseAttackCam1.GetHashCode();
      if (AutoZoomChance1 != 0F) hash ^= AutoZoomChance1.GetHashCode();
      if (CinematicZoomChance1 != 0F) hash ^= CinematicZoomChance1.GetHashCode();
      if (OptOut1 != false) hash ^= OptOut1.GetHashCode();
      if (MasterVolume1 != 0F) hash ^= MasterVolume1.GetHashCode();
      if (MusicVolume1 != 0F) hash ^= MusicVolume1.GetHashCode();
      if (VoiceVolume1 != 0F) hash ^= VoiceVolume1.GetHashCode();
      if (SfxVolume1 != 0F) hash ^= SfxVolume1.GetHashCode();
      if (AmbienceVolume1 != 0F) hash ^= AmbienceVolume1.GetHashCode();
      if (Subtitles1 != false) hash ^= Subtitles1.GetHashCode();
      if (PilotVO1 != false) hash ^= PilotVO1.GetHashCode();
      if (DisplayChat1 != false) hash ^= DisplayChat1.GetHashCode();
      // The null check tests the backing field directly. A present sub-message is hashed through
      // NestedClass.GetHashCode even when it holds only defaults.
      if (lastUsedLances1_ != null) hash ^= LastUsedLances1.GetHashCode();
      if (customUnitsAndLances1_ != null) hash ^= CustomUnitsAndLances1.GetHashCode();
      if (AutoCenterOnSelection1 != false) hash ^= AutoCenterOnSelection1.GetHashCode();
      if (AutoSelectNextUnit1 != false) hash ^= AutoSelectNextUnit1.GetHashCode();
      if (ZoomToNewContacts1 != false) hash ^= ZoomToNewContacts1.GetHashCode();
      if (SprintFollow1 != 0F) hash ^= SprintFollow1.GetHashCode();
      if (MoveFollow1 != 0F) hash ^= MoveFollow1.GetHashCode();
      if (EnemyCinematic1 != 0F) hash ^= EnemyCinematic1.GetHashCode();
      if (MeleeCinematic1 != 0F) hash ^= MeleeCinematic1.GetHashCode();
      if (JumpCinematic1 != 0F) hash ^= JumpCinematic1.GetHashCode();
      if (PlayAudioInBackground1 != false) hash ^= PlayAudioInBackground1.GetHashCode();
      if (CinematicVolume1 != 0F) hash ^= CinematicVolume1.GetHashCode();
      if (SpeedUpCombat1 != false) hash ^= SpeedUpCombat1.GetHashCode();
      if (LockCursor1 != false) hash ^= LockCursor1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      // Produces the JSON diagnostic text from JsonFormatter, which depends on the Descriptor
      // lookup above being correct.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each is skipped when it holds its
      // default. The tag is (field number << 3) | wire type, so for Language1 it is 1 << 3 | 2 =
      // 10, with 2 meaning a length-delimited string.
      if (Language1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Language1);
      }
      if (Difficulty1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Difficulty1);
      }
      if (ScreenShare1 != false) {
        // Bools use wire type 0 (varint). Field 3 gives 3 << 3 | 0 = 24, followed by one payload
        // byte.
        output.WriteRawTag(24);
        output.WriteBool(ScreenShare1);
      }
      if (Verbose1 != false) {
        output.WriteRawTag(32);
        output.WriteBool(Verbose1);
      }
      if (Tutorials1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(Tutorials1);
      }
      if (CameraPanSpeed1 != 0F) {
        // Floats use wire type 5 (fixed 32-bit). Field 6 gives 6 << 3 | 5 = 53, followed by
        // exactly four bytes.
        output.WriteRawTag(53);
        output.WriteFloat(CameraPanSpeed1);
      }
      if (CameraRotateSpeed1 != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(CameraRotateSpeed1);
      }
      if (CameraZoomSpeed1 != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(CameraZoomSpeed1);
      }
      if (CameraInvertX1 != false) {
        output.WriteRawTag(72);
        output.WriteBool(CameraInvertX1);
      }
      if (CameraInvertY1 != false) {
        output.WriteRawTag(80);
        output.WriteBool(CameraInvertY1);
      }
      if (CameraEdgePush1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(CameraEdgePush1);
      }
      if (KeybindData1.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(KeybindData1);
      }
      if (ShowUIDuringAttacks1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(ShowUIDuringAttacks1);
      }
      if (UseTargetCam1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(UseTargetCam1);
      }
      if (UseAttackCam1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(UseAttackCam1);
      }
      if (AutoZoomChance1 != 0F) {
        // Field 16 gives 16 << 3 | 5 = 133, which exceeds 127 and so is varint-encoded as two
        // bytes. The first byte is (133 & 127) | 128 = 133, and the second is 133 >> 7 = 1.
        output.WriteRawTag(133, 1);
        output.WriteFloat(AutoZoomChance1);
      }
      if (CinematicZoomChance1 != 0F) {
        output.WriteRawTag(141, 1);
        output.WriteFloat(CinematicZoomChance1);
      }
      if (OptOut1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(OptOut1);
      }
      if (MasterVolume1 != 0F) {
        output.WriteRawTag(157, 1);
        output.WriteFloat(MasterVolume1);
      }
      if (MusicVolume1 != 0F) {
        output.WriteRawTag(165, 1);
        output.WriteFloat(MusicVolume1);
      }
      if (VoiceVolume1 != 0F) {
        output.WriteRawTag(173, 1);
        output.WriteFloat(VoiceVolume1);
      }
      if (SfxVolume1 != 0F) {
        output.WriteRawTag(181, 1);
        output.WriteFloat(SfxVolume1);
      }
      if (AmbienceVolume1 != 0F) {
        output.WriteRawTag(189, 1);
        output.WriteFloat(AmbienceVolume1);
      }
      if (Subtitles1 != false) {
        output.WriteRawTag(192, 1);
        output.WriteBool(Subtitles1);
      }
      if (PilotVO1 != false) {
        output.WriteRawTag(200, 1);
        output.WriteBool(PilotVO1);
      }
      if (DisplayChat1 != false) {
        output.WriteRawTag(208, 1);
        output.WriteBool(DisplayChat1);
      }
      if (lastUsedLances1_ != null) {
        // Field 27 with wire type 2 gives 27 << 3 | 2 = 218, encoded as 218, 1. WriteMessage then
        // writes a length prefix followed by the nested message's bytes.
        output.WriteRawTag(218, 1);
        output.WriteMessage(LastUsedLances1);
      }
      if (customUnitsAndLances1_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(CustomUnitsAndLances1);
      }
      if (AutoCenterOnSelection1 != false) {
        output.WriteRawTag(232, 1);
        output.WriteBool(AutoCenterOnSelection1);
      }
      if (AutoSelectNextUnit1 != false) {
        output.WriteRawTag(240, 1);
        output.WriteBool(AutoSelectNextUnit1);
      }
      if (ZoomToNewContacts1 != false) {
        output.WriteRawTag(248, 1);
        output.WriteBool(ZoomToNewContacts1);
      }
      if (SprintFollow1 != 0F) {
        // Field 32 with wire type 5 gives 32 << 3 | 5 = 261. The first varint byte is (261 & 127)
        // | 128 = 133, and the second is 261 >> 7 = 2.
        output.WriteRawTag(133, 2);
        output.WriteFloat(SprintFollow1);
      }
      if (MoveFollow1 != 0F) {
        output.WriteRawTag(141, 2);
        output.WriteFloat(MoveFollow1);
      }
      if (EnemyCinematic1 != 0F) {
        output.WriteRawTag(149, 2);
        output.WriteFloat(EnemyCinematic1);
      }
      if (MeleeCinematic1 != 0F) {
        output.WriteRawTag(157, 2);
        output.WriteFloat(MeleeCinematic1);
      }
      if (JumpCinematic1 != 0F) {
        output.WriteRawTag(165, 2);
        output.WriteFloat(JumpCinematic1);
      }
      if (PlayAudioInBackground1 != false) {
        output.WriteRawTag(168, 2);
        output.WriteBool(PlayAudioInBackground1);
      }
      if (CinematicVolume1 != 0F) {
        output.WriteRawTag(181, 2);
        output.WriteFloat(CinematicVolume1);
      }
      if (SpeedUpCombat1 != false) {
        output.WriteRawTag(184, 2);
        output.WriteBool(SpeedUpCombat1);
      }
      if (LockCursor1 != false) {
        output.WriteRawTag(192, 2);
        // Field 40 is written last, so the output is ordered by field number. MergeFrom does not
        // depend on this order; it accepts fields in any order.
        output.WriteBool(LockCursor1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits. Each non-default field adds its tag length (1
      // byte for fields 1 to 15, 2 bytes for fields 16 to 40) plus its payload length.
      int size = 0;
      if (Language1.Length != 0) {
        // ComputeStringSize includes the length prefix. For a three-character ASCII string the
        // total is 1 tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Language1);
      }
      if (Difficulty1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Difficulty1);
      }
      if (ScreenShare1 != false) {
        // A set bool costs one tag byte plus one varint byte holding 1.
        size += 1 + 1;
      }
      if (Verbose1 != false) {
        size += 1 + 1;
      }
      if (Tutorials1 != false) {
        size += 1 + 1;
      }
      if (CameraPanSpeed1 != 0F) {
        // A non-zero float costs one tag byte plus four fixed bytes, whatever the value.
        size += 1 + 4;
      }
      if (CameraRotateSpeed1 != 0F) {
        size += 1 + 4;
      }
      if (CameraZoomSpeed1 != 0F) {
        size += 1 + 4;
      }
      if (CameraInvertX1 != false) {
        size += 1 + 1;
      }
      if (CameraInvertY1 != false) {
        size += 1 + 1;
      }
      if (CameraEdgePush1 != false) {
        size += 1 + 1;
      }
      if (KeybindData1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(KeybindData1);
      }
      if (ShowUIDuringAttacks1 != false) {
        size += 1 + 1;
      }
      if (UseTargetCam1 != false) {
        size += 1 + 1;
      }
      if (UseAttackCam1 != false) {
        size += 1 + 1;
      }
      if (AutoZoomChance1 != 0F) {
        // From field 16 on, the tag takes two bytes, so a float costs 2 + 4 = 6 bytes.
        size += 2 + 4;
      }
      if (CinematicZoomChance1 != 0F) {
        size += 2 + 4;
      }
      if (OptOut1 != false) {
        size += 2 + 1;
      }
      if (MasterVolume1 != 0F) {
        size += 2 + 4;
      }
      if (MusicVolume1 != 0F) {
        size += 2 + 4;
      }
      if (VoiceVolume1 != 0F) {
        size += 2 + 4;
      }
      if (SfxVolume1 != 0F) {
        size += 2 + 4;
      }
      if (AmbienceVolume1 != 0F) {
        size += 2 + 4;
      }
      if (Subtitles1 != false) {
        size += 2 + 1;
      }
      if (PilotVO1 != false) {
        size += 2 + 1;
      }
      if (DisplayChat1 != false) {
        size += 2 + 1;
      }
      if (lastUsedLances1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix and body. A present but
        // empty NestedClass still adds 2 tag bytes plus a 1-byte zero length.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(LastUsedLances1);
      }
      if (customUnitsAndLances1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(CustomUnitsAndLances1);
      }
      if (AutoCenterOnSelection1 != false) {
        size += 2 + 1;
      }
      if (AutoSelectNextUnit1 != false) {
        size += 2 + 1;
      }
      if (ZoomToNewContacts1 != false) {
        size += 2 + 1;
      }
      if (SprintFollow1 != 0F) {
        size += 2 + 4;
      }
      if (MoveFollow1 != 0F) {
        size += 2 + 4;
      }
      if (EnemyCinematic1 != 0F) {
        size += 2 + 4;
      }
      if (MeleeCinematic1 != 0F) {
        size += 2 + 4;
      }
      if (JumpCinematic1 != 0F) {
        size += 2 + 4;
      }
      if (PlayAudioInBackground1 != false) {
        size += 2 + 1;
      }
      if (CinematicVolume1 != 0F) {
        size += 2 + 4;
      }
      if (SpeedUpCombat1 != false) {
        size += 2 + 1;
      }
      if (LockCursor1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(CloudUserSettingsDataContract other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-default values are copied. Merging can therefore never reset a string to empty, a
      // bool to false or a float to 0F; to clear a field, set it directly.
      if (other.Language1.Length != 0) {
        Language1 = other.Language1;
      }
      if (other.Difficulty1.Length != 0) {
        Difficulty1 = other.Difficulty1;
      }
      // If other holds false and this instance holds true, the result stays true, because false is
      // treated as absent.
      if (other.ScreenShare1 != false) {
        ScreenShare1 = other.ScreenShare1;
      }
      if (other.Verbose1 != false) {
        Verbose1 = other.Verbose1;
      }
      if (other.Tutorials1 != false) {
        Tutorials1 = other.Tutorials1;
      }
      if (other.CameraPanSpeed1 != 0F) {
        CameraPanSpeed1 = other.CameraPanSpeed1;
      }
      if (other.CameraRotateSpeed1 != 0F) {
        CameraRotateSpeed1 = other.CameraRotateSpeed1;
      }
      if (other.CameraZoomSpeed1 != 0F) {
        CameraZoomSpeed1 = other.CameraZoomSpeed1;
      }
      if (other.CameraInvertX1 != false) {
        CameraInvertX1 = other.CameraInvertX1;
      }
      if (other.CameraInvertY1 != false) {
        CameraInvertY1 = other.CameraInvertY1;
      }
      if (other.CameraEdgePush1 != false) {
        CameraEdgePush1 = other.CameraEdgePush1;
      }
      if (other.KeybindData1.Length != 0) {
        KeybindData1 = other.KeybindData1;
      }
      if (other.ShowUIDuringAttacks1 != false) {
        ShowUIDuringAttacks1 = other.ShowUIDuringAttacks1;
      }
      if (other.UseTargetCam1 != false) {
        UseTargetCam1 = other.UseTargetCam1;
      }
      if (other.UseAttackCam1 != false) {
        UseAttackCam1 = other.UseAttackCam1;
      }
      if (other.AutoZoomChance1 != 0F) {
        AutoZoomChance1 = other.AutoZoomChance1;
      }
      if (other.CinematicZoomChance1 != 0F) {
        CinematicZoomChance1 = other.CinematicZoomChance1;
      }
      if (other.OptOut1 != false) {
        OptOut1 = other.OptOut1;
      }
      if (other.MasterVolume1 != 0F) {
        MasterVolume1 = other.MasterVolume1;
      }
      if (other.MusicVolume1 != 0F) {
        MusicVolume1 = other.MusicVolume1;
      }
      if (other.VoiceVolume1 != 0F) {
        VoiceVolume1 = other.VoiceVolume1;
      }
      if (other.SfxVolume1 != 0F) {
        SfxVolume1 = other.SfxVolume1;
      }
      if (other.AmbienceVolume1 != 0F) {
        AmbienceVolume1 = other.AmbienceVolume1;
      }
      if (other.Subtitles1 != false) {
        Subtitles1 = other.Subtitles1;
      }
      if (other.PilotVO1 != false) {
        PilotVO1 = other.PilotVO1;
      }
      if (other.DisplayChat1 != false) {
        DisplayChat1 = other.DisplayChat1;
      }
      // A present source sub-message is merged field by field into this instance's own
      // NestedClass. The code first makes a fresh empty instance if there is none, so this object
      // never ends up holding other's reference.
      if (other.lastUsedLances1_ != null) {
        if (lastUsedLances1_ == null) {
          lastUsedLances1_ = new NestedClass();
        }
        // Merges into the existing sub-message rather than replacing it, so fields already set
        // here survive unless other's sub-message sets them.
        LastUsedLances1.MergeFrom(other.LastUsedLances1);
      }
      if (other.customUnitsAndLances1_ != null) {
        if (customUnitsAndLances1_ == null) {
          customUnitsAndLances1_ = new NestedClass();
        }
        CustomUnitsAndLances1.MergeFrom(other.CustomUnitsAndLances1);
      }
      if (other.AutoCenterOnSelection1 != false) {
        AutoCenterOnSelection1 = other.AutoCenterOnSelection1;
      }
      if (other.AutoSelectNextUnit1 != false) {
        AutoSelectNextUnit1 = other.AutoSelectNextUnit1;
      }
      if (other.ZoomToNewContacts1 != false) {
        ZoomToNewContacts1 = other.ZoomToNewContacts1;
      }
      if (other.SprintFollow1 != 0F) {
        SprintFollow1 = other.SprintFollow1;
      }
      if (other.MoveFollow1 != 0F) {
        MoveFollow1 = other.MoveFollow1;
      }
      if (other.EnemyCinematic1 != 0F) {
        EnemyCinematic1 = other.EnemyCinematic1;
      }
      if (other.MeleeCinematic1 != 0F) {
        MeleeCinematic1 = other.MeleeCinematic1;
      }
      if (other.JumpCinematic1 != 0F) {
        JumpCinematic1 = other.JumpCinematic1;
      }
      if (other.PlayAudioInBackground1 != false) {
        PlayAudioInBackground1 = other.PlayAudioInBackground1;
      }
      if (other.CinematicVolume1 != 0F) {
        CinematicVolume1 = other.CinematicVolume1;
      }
      if (other.SpeedUpCombat1 != false) {
        SpeedUpCombat1 = other.SpeedUpCombat1;
      }
      // The last of the forty fields. If a field is added to the message, this method, Equals,
      // GetHashCode, WriteTo, CalculateSize and MergeFrom(CodedInputStream) must all be extended
      // together.
      if (other.LockCursor1 != false) {
        LockCursor1 = other.LockCursor1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which signals the end of the input or of the current
      // length-limited nested message. Fields may arrive in any order, and they may repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers, and known fields sent with an unexpected wire type, produce
            // tags with no case here. They are skipped and discarded, because this class keeps no
            // store of unknown fields.
            input.SkipLastField();
            break;
          // Each case matches a whole tag value, combining the field number and wire type. When a
          // scalar field appears more than once, the last value read wins.
          case 10: {
            Language1 = input.ReadString();
            break;
          }
          case 18: {
            Difficulty1 = input.ReadString();
            break;
          }
          case 24: {
            ScreenShare1 = input.ReadBool();
            break;
          }
          case 32: {
            Verbose1 = input.ReadBool();
            break;
          }
          case 40: {
            Tutorials1 = input.ReadBool();
            break;
          }
          case 53: {
            CameraPanSpeed1 = input.ReadFloat();
            break;
          }
          case 61: {
            CameraRotateSpeed1 = input.ReadFloat();
            break;
          }
          case 69: {
            CameraZoomSpeed1 = input.ReadFloat();
            break;
          }
          case 72: {
            CameraInvertX1 = input.ReadBool();
            break;
          }
          case 80: {
            CameraInvertY1 = input.ReadBool();
            break;
          }
          case 88: {
            CameraEdgePush1 = input.ReadBool();
            break;
          }
          case 98: {
            KeybindData1 = input.ReadString();
            break;
          }
          case 104: {
            ShowUIDuringAttacks1 = input.ReadBool();
            break;
          }
          case 112: {
            UseTargetCam1 = input.ReadBool();
            break;
          }
          case 120: {
            UseAttackCam1 = input.ReadBool();
            break;
          }
          // Tag 133 is field 16, float. It arrives as the two bytes 133, 1, and ReadTag decodes
          // them back into the single value matched here.
          case 133: {
            AutoZoomChance1 = input.ReadFloat();
            break;
          }
          case 141: {
            CinematicZoomChance1 = input.ReadFloat();
            break;
          }
          case 144: {
            OptOut1 = input.ReadBool();
            break;
          }
          case 157: {
            MasterVolume1 = input.ReadFloat();
            break;
          }
          case 165: {
            MusicVolume1 = input.ReadFloat();
            break;
          }
          case 173: {
            VoiceVolume1 = input.ReadFloat();
            break;
          }
          case 181: {
            SfxVolume1 = input.ReadFloat();
            break;
          }
          case 189: {
            AmbienceVolume1 = input.ReadFloat();
            break;
          }
          case 192: {
            Subtitles1 = input.ReadBool();
            break;
          }
          case 200: {
            PilotVO1 = input.ReadBool();
            break;
          }
          case 208: {
            DisplayChat1 = input.ReadBool();
            break;
          }
          // A nested message is merged into the existing instance, which is created on demand.
          // Repeated occurrences of field 27 therefore combine instead of replacing one another.
          case 218: {
            if (lastUsedLances1_ == null) {
              lastUsedLances1_ = new NestedClass();
            }
            input.ReadMessage(lastUsedLances1_);
            break;
          }
          case 226: {
            if (customUnitsAndLances1_ == null) {
              customUnitsAndLances1_ = new NestedClass();
            }
            input.ReadMessage(customUnitsAndLances1_);
            break;
          }
          case 232: {
            AutoCenterOnSelection1 = input.ReadBool();
            break;
          }
          case 240: {
            AutoSelectNextUnit1 = input.ReadBool();
            break;
          }
          case 248: {
            ZoomToNewContacts1 = input.ReadBool();
            break;
          }
          // Tag 261 is field 32, float, written as the bytes 133, 2. Field numbers from 32 to 40
          // are matched by decoded tag values from 261 to 320.
          case 261: {
            SprintFollow1 = input.ReadFloat();
            break;
          }
          case 269: {
            MoveFollow1 = input.ReadFloat();
            break;
          }
          case 277: {
            EnemyCinematic1 = input.ReadFloat();
            break;
          }
          case 285: {
            MeleeCinematic1 = input.ReadFloat();
            break;
          }
          case 293: {
            JumpCinematic1 = input.ReadFloat();
            break;
          }
          case 296: {
            PlayAudioInBackground1 = input.ReadBool();
            break;
          }
          case 309: {
            CinematicVolume1 = input.ReadFloat();
            break;
          }
          case 312: {
            SpeedUpCombat1 = input.ReadBool();
            break;
          }
          // Tag 320 is field 40 with wire type 0. It is the highest tag this reader recognises;
          // anything above it falls through to the skip branch.
          case 320: {
            LockCursor1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
