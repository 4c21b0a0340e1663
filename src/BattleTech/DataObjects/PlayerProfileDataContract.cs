/*
 * Holds a player profile record as a protocol buffer message and converts it to and from the
 * protobuf wire format. String and bool fields default to empty and false, and they are written
 * only when they differ from that default. Message-typed fields are written only when non-null.
 * WriteTo and CalculateSize must cover the same fields with the same tag sizes, because a nested
 * message's length prefix comes from its CalculateSize. MergeFrom with a stream reads tags back
 * into those fields, MergeFrom with another instance overlays only its non-default values, and
 * Equals and GetHashCode cover all twenty fields by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// PlayerProfileDataContract
  /// </summary>
  public sealed class PlayerProfileDataContract : pb::IMessage<PlayerProfileDataContract> {
    /// <summary>
    /// Shared parser whose factory supplies a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<PlayerProfileDataContract> _parser = new pb::MessageParser<PlayerProfileDataContract>(() => new PlayerProfileDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerProfileDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this type's entry from the shared reflection descriptor's message list.
      // Reflection-based code such as the JSON formatter used by ToString reads field names from
      // it.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[269]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerProfileDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerProfileDataContract(PlayerProfileDataContract other) : this() {
      iD1_ = other.iD1_;
      callsign1_ = other.callsign1_;
      ProfileType1 = other.profileType1_ != null ? other.ProfileType1.Clone() : null;
      email1_ = other.email1_;
      playFabUserID1_ = other.playFabUserID1_;
      playFabOneTimeToken1_ = other.playFabOneTimeToken1_;
      isDefault1_ = other.isDefault1_;
      LastLogin1 = other.lastLogin1_ != null ? other.LastLogin1.Clone() : null;
      CreationDate1 = other.creationDate1_ != null ? other.CreationDate1.Clone() : null;
      keybindData1_ = other.keybindData1_;
      requiresReauthentication1_ = other.requiresReauthentication1_;
      PlayerSettings1 = other.playerSettings1_ != null ? other.PlayerSettings1.Clone() : null;
      frictionlessLoginToken1_ = other.frictionlessLoginToken1_;
      saveFileVersion1_ = other.saveFileVersion1_;
      pepper1_ = other.pepper1_;
      DateOfBirth1 = other.dateOfBirth1_ != null ? other.DateOfBirth1.Clone() : null;
      country1_ = other.country1_;
      MultiplayerHeraldry1 = other.multiplayerHeraldry1_ != null ? other.MultiplayerHeraldry1.Clone() : null;
      BanList1 = other.banList1_ != null ? other.BanList1.Clone() : null;
      BackerUnlock1 = other.backerUnlock1_ != null ? other.BackerUnlock1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerProfileDataContract Clone() {
      return new PlayerProfileDataContract(this);
    }

    /// <summary>Field number for the "ID1" field.</summary>
    public const int ID1FieldNumber = 1;
    /// <summary>
    /// Strings start empty rather than null, and the setter rejects null through
    /// ProtoPreconditions.CheckNotNull, which throws ArgumentNullException. Because of this, the
    /// Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom never meet null.
    /// </summary>
    private string iD1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ID1 {
      get { return iD1_; }
      set {
        iD1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Callsign1" field.</summary>
    public const int Callsign1FieldNumber = 2;
    private string callsign1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Callsign1 {
      get { return callsign1_; }
      set {
        callsign1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ProfileType1" field.</summary>
    public const int ProfileType1FieldNumber = 3;
    /// <summary>
    /// Message-typed fields start null, and null means absent. WriteTo, CalculateSize and
    /// GetHashCode skip them, and both MergeFrom overloads allocate one on first use.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember profileType1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember ProfileType1 {
      get { return profileType1_; }
      set {
        profileType1_ = value;
      }
    }

    /// <summary>Field number for the "Email1" field.</summary>
    public const int Email1FieldNumber = 4;
    private string email1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Email1 {
      get { return email1_; }
      set {
        email1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayFabUserID1" field.</summary>
    public const int PlayFabUserID1FieldNumber = 5;
    private string playFabUserID1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayFabUserID1 {
      get { return playFabUserID1_; }
      set {
        playFabUserID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayFabOneTimeToken1" field.</summary>
    public const int PlayFabOneTimeToken1FieldNumber = 6;
    private string playFabOneTimeToken1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayFabOneTimeToken1 {
      get { return playFabOneTimeToken1_; }
      set {
        playFabOneTimeToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsDefault1" field.</summary>
    public const int IsDefault1FieldNumber = 7;
    /// <summary>
    /// False is the default and is never written, so a false value and an absent field read back
    /// the same.
    /// </summary>
    private bool isDefault1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsDefault1 {
      get { return isDefault1_; }
      set {
        isDefault1_ = value;
      }
    }

    /// <summary>Field number for the "LastLogin1" field.</summary>
    public const int LastLogin1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass lastLogin1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LastLogin1 {
      get { return lastLogin1_; }
      set {
        lastLogin1_ = value;
      }
    }

    /// <summary>Field number for the "CreationDate1" field.</summary>
    public const int CreationDate1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass creationDate1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CreationDate1 {
      get { return creationDate1_; }
      set {
        creationDate1_ = value;
      }
    }

    /// <summary>Field number for the "KeybindData1" field.</summary>
    public const int KeybindData1FieldNumber = 10;
    private string keybindData1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string KeybindData1 {
      get { return keybindData1_; }
      set {
        keybindData1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RequiresReauthentication1" field.</summary>
    public const int RequiresReauthentication1FieldNumber = 11;
    private bool requiresReauthentication1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RequiresReauthentication1 {
      get { return requiresReauthentication1_; }
      set {
        requiresReauthentication1_ = value;
      }
    }

    /// <summary>Field number for the "PlayerSettings1" field.</summary>
    public const int PlayerSettings1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass playerSettings1_;
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PlayerSettings1 {
      get { return playerSettings1_; }
      set {
        playerSettings1_ = value;
      }
    }

    /// <summary>Field number for the "FrictionlessLoginToken1" field.</summary>
    public const int FrictionlessLoginToken1FieldNumber = 13;
    private string frictionlessLoginToken1_ = "";
    [global::System.ObsoleteAttribute]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FrictionlessLoginToken1 {
      get { return frictionlessLoginToken1_; }
      set {
        frictionlessLoginToken1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SaveFileVersion1" field.</summary>
    public const int SaveFileVersion1FieldNumber = 14;
    private string saveFileVersion1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SaveFileVersion1 {
      get { return saveFileVersion1_; }
      set {
        saveFileVersion1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Pepper1" field.</summary>
    public const int Pepper1FieldNumber = 16;
    /// <summary>
    /// Field number 16 is the first above 15, so its tag no longer fits in one byte; this is why
    /// WriteTo and CalculateSize use two tag bytes from here on. Number 15 has no member, so the
    /// parser skips a tag carrying it.
    /// </summary>
    private string pepper1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pepper1 {
      get { return pepper1_; }
      set {
        pepper1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DateOfBirth1" field.</summary>
    public const int DateOfBirth1FieldNumber = 17;
    private global::BattleTech.DataObjects.NestedClass dateOfBirth1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DateOfBirth1 {
      get { return dateOfBirth1_; }
      set {
        dateOfBirth1_ = value;
      }
    }

    /// <summary>Field number for the "Country1" field.</summary>
    public const int Country1FieldNumber = 18;
    private string country1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Country1 {
      get { return country1_; }
      set {
        country1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MultiplayerHeraldry1" field.</summary>
    public const int MultiplayerHeraldry1FieldNumber = 19;
    private global::BattleTech.DataObjects.NestedClass multiplayerHeraldry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MultiplayerHeraldry1 {
      get { return multiplayerHeraldry1_; }
      set {
        multiplayerHeraldry1_ = value;
      }
    }

    /// <summary>Field number for the "BanList1" field.</summary>
    public const int BanList1FieldNumber = 22;
    /// <summary>
    /// Numbers 20 and 21 have no member, so the parser skips tags carrying them.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray banList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray BanList1 {
      get { return banList1_; }
      set {
        banList1_ = value;
      }
    }

    /// <summary>Field number for the "BackerUnlock1" field.</summary>
    public const int BackerUnlock1FieldNumber = 23;
    private global::BattleTech.DataObjects.NestedClass backerUnlock1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass BackerUnlock1 {
      get { return backerUnlock1_; }
      set {
        backerUnlock1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload treats null as unequal.
      return Equals(other as PlayerProfileDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerProfileDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value, so a field never set and a field set to an empty string count as
      // equal.
      if (ID1 != other.ID1) return false;
      if (Callsign1 != other.Callsign1) return false;
      // object.Equals is true when both sides are null, false when only one is, and otherwise
      // defers to the sub-message's own Equals.
      if (!object.Equals(ProfileType1, other.ProfileType1)) return false;
      if (Email1 != other.Email1) return false;
      if (PlayFabUserID1 != other.PlayFabUserID1) return false;
      if (PlayFabOneTimeToken1 != other.PlayFabOneTimeToken1) return false;
      if (IsDefault1 != other.IsDefault1) return false;
      if (!object.Equals(LastLogin1, other.LastLogin1)) return false;
      if (!object.Equals(CreationDate1, other.CreationDate1)) return false;
      if (KeybindData1 != other.KeybindData1) return false;
      if (RequiresReauthentication1 != other.RequiresReauthentication1) return false;
      if (!object.Equals(PlayerSettings1, other.PlayerSettings1)) return false;
      if (FrictionlessLoginToken1 != other.FrictionlessLoginToken1) return false;
      if (SaveFileVersion1 != other.SaveFileVersion1) return false;
      if (Pepper1 != other.Pepper1) return false;
      if (!object.Equals(DateOfBirth1, other.DateOfBirth1)) return false;
      if (Country1 != other.Country1) return false;
      if (!object.Equals(MultiplayerHeraldry1, other.MultiplayerHeraldry1)) return false;
      if (!object.Equals(BanList1, other.BanList1)) return false;
      if (!object.Equals(BackerUnlock1, other.BackerUnlock1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so
      // default-valued fields leave the hash unchanged. Instances that are equal under Equals
      // therefore hash the same.
      int hash = 1;
      if (ID1.Length != 0) hash ^= ID1.GetHashCode();
      if (Callsign1.Length != 0) hash ^= Callsign1.GetHashCode();
      if (profileType1_ != null) hash ^= ProfileType1.GetHashCode();
      if (Email1.Length != 0) hash ^= Email1.GetHashCode();
      if (PlayFabUserID1.Length != 0) hash ^= PlayFabUserID1.GetHashCode();
      if (PlayFabOneTimeToken1.Length != 0) hash ^= PlayFabOneTimeToken1.GetHashCode();
      if (IsDefault1 != false) hash ^= IsDefault1.GetHashCode();
      if (lastLogin1_ != null) hash ^= LastLogin1.GetHashCode();
      if (creationDate1_ != null) hash ^= CreationDate1.GetHashCode();
      if (KeybindData1.Length != 0) hash ^= KeybindData1.GetHashCode();
      if (RequiresReauthentication1 != false) hash ^= RequiresReauthentication1.GetHashCode();
      if (playerSettings1_ != null) hash ^= PlayerSettings1.GetHashCode();
      if (FrictionlessLoginToken1.Length != 0) hash ^= FrictionlessLoginToken1.GetHashCode();
      if (SaveFileVersion1.Length != 0) hash ^= SaveFileVersion1.GetHashCode();
      if (Pepper1.Length != 0) hash ^= Pepper1.GetHashCode();
      if (dateOfBirth1_ != null) hash ^= DateOfBirth1.GetHashCode();
      if (Country1.Length != 0) hash ^= Country1.GetHashCode();
      if (multiplayerHeraldry1_ != null) hash ^= MultiplayerHeraldry1.GetHashCode();
      if (banList1_ != null) hash ^= BanList1.GetHashCode();
      if (backerUnlock1_ != null) hash ^= BackerUnlock1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics through the library's formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, each as a precomputed tag followed by
      // its value. A tag is the field number shifted left three bits OR the wire type. ID1 is
      // field 1 with the length-delimited type 2, so its tag is (1<<3)|2 = 10.
      if (ID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ID1);
      }
      if (Callsign1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Callsign1);
      }
      if (profileType1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ProfileType1);
      }
      if (Email1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Email1);
      }
      if (PlayFabUserID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PlayFabUserID1);
      }
      if (PlayFabOneTimeToken1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(PlayFabOneTimeToken1);
      }
      if (IsDefault1 != false) {
        // Field 7 with the varint wire type 0 gives (7<<3)|0 = 56.
        output.WriteRawTag(56);
        output.WriteBool(IsDefault1);
      }
      if (lastLogin1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(LastLogin1);
      }
      if (creationDate1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(CreationDate1);
      }
      if (KeybindData1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(KeybindData1);
      }
      if (RequiresReauthentication1 != false) {
        // Field 11 with varint type 0 gives (11<<3)|0 = 88.
        output.WriteRawTag(88);
        output.WriteBool(RequiresReauthentication1);
      }
      if (playerSettings1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(PlayerSettings1);
      }
      if (FrictionlessLoginToken1.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(FrictionlessLoginToken1);
      }
      if (SaveFileVersion1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(SaveFileVersion1);
      }
      if (Pepper1.Length != 0) {
        // Field 16 gives the tag (16<<3)|2 = 130, which as a varint takes two bytes. The first
        // byte has its high bit set, and the pair decodes to (130-128) + 1*128 = 130.
        output.WriteRawTag(130, 1);
        output.WriteString(Pepper1);
      }
      if (dateOfBirth1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(DateOfBirth1);
      }
      if (Country1.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(Country1);
      }
      if (multiplayerHeraldry1_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(MultiplayerHeraldry1);
      }
      if (banList1_ != null) {
        // Field 22 gives (22<<3)|2 = 178, written as the bytes 178, 1.
        output.WriteRawTag(178, 1);
        output.WriteMessage(BanList1);
      }
      if (backerUnlock1_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(BackerUnlock1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo. Fields 1 to 15 cost one tag byte, and fields 16 and
      // up cost two. ComputeStringSize and ComputeMessageSize include the length prefix along with
      // the content.
      int size = 0;
      if (ID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ID1);
      }
      if (Callsign1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Callsign1);
      }
      if (profileType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ProfileType1);
      }
      if (Email1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Email1);
      }
      if (PlayFabUserID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayFabUserID1);
      }
      if (PlayFabOneTimeToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayFabOneTimeToken1);
      }
      if (IsDefault1 != false) {
        // One tag byte plus one varint byte for true.
        size += 1 + 1;
      }
      if (lastLogin1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastLogin1);
      }
      if (creationDate1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CreationDate1);
      }
      if (KeybindData1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(KeybindData1);
      }
      if (RequiresReauthentication1 != false) {
        size += 1 + 1;
      }
      if (playerSettings1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerSettings1);
      }
      if (FrictionlessLoginToken1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FrictionlessLoginToken1);
      }
      if (SaveFileVersion1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SaveFileVersion1);
      }
      if (Pepper1.Length != 0) {
        // Two tag bytes, because field 16 is past the one-byte tag range.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Pepper1);
      }
      if (dateOfBirth1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(DateOfBirth1);
      }
      if (Country1.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Country1);
      }
      if (multiplayerHeraldry1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MultiplayerHeraldry1);
      }
      if (banList1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BanList1);
      }
      if (backerUnlock1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(BackerUnlock1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerProfileDataContract other) {
      // A null source leaves this instance untouched.
      if (other == null) {
        return;
      }
      // A scalar overwrites only when the source value is non-default, so merging cannot clear a
      // field. For example, a source with an empty ID1 leaves this ID1 as it was.
      if (other.ID1.Length != 0) {
        ID1 = other.ID1;
      }
      if (other.Callsign1.Length != 0) {
        Callsign1 = other.Callsign1;
      }
      if (other.profileType1_ != null) {
        // Sub-messages are merged field by field rather than replaced. A null target first gets a
        // new empty instance, so the target never takes the source's reference.
        if (profileType1_ == null) {
          profileType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        ProfileType1.MergeFrom(other.ProfileType1);
      }
      if (other.Email1.Length != 0) {
        Email1 = other.Email1;
      }
      if (other.PlayFabUserID1.Length != 0) {
        PlayFabUserID1 = other.PlayFabUserID1;
      }
      if (other.PlayFabOneTimeToken1.Length != 0) {
        PlayFabOneTimeToken1 = other.PlayFabOneTimeToken1;
      }
      if (other.IsDefault1 != false) {
        IsDefault1 = other.IsDefault1;
      }
      if (other.lastLogin1_ != null) {
        if (lastLogin1_ == null) {
          lastLogin1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        LastLogin1.MergeFrom(other.LastLogin1);
      }
      if (other.creationDate1_ != null) {
        if (creationDate1_ == null) {
          creationDate1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CreationDate1.MergeFrom(other.CreationDate1);
      }
      if (other.KeybindData1.Length != 0) {
        KeybindData1 = other.KeybindData1;
      }
      if (other.RequiresReauthentication1 != false) {
        RequiresReauthentication1 = other.RequiresReauthentication1;
      }
      if (other.playerSettings1_ != null) {
        if (playerSettings1_ == null) {
          playerSettings1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PlayerSettings1.MergeFrom(other.PlayerSettings1);
      }
      if (other.FrictionlessLoginToken1.Length != 0) {
        FrictionlessLoginToken1 = other.FrictionlessLoginToken1;
      }
      if (other.SaveFileVersion1.Length != 0) {
        SaveFileVersion1 = other.SaveFileVersion1;
      }
      if (other.Pepper1.Length != 0) {
        Pepper1 = other.Pepper1;
      }
      if (other.dateOfBirth1_ != null) {
        if (dateOfBirth1_ == null) {
          dateOfBirth1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DateOfBirth1.MergeFrom(other.DateOfBirth1);
      }
      if (other.Country1.Length != 0) {
        Country1 = other.Country1;
      }
      if (other.multiplayerHeraldry1_ != null) {
        if (multiplayerHeraldry1_ == null) {
          multiplayerHeraldry1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MultiplayerHeraldry1.MergeFrom(other.MultiplayerHeraldry1);
      }
      if (other.banList1_ != null) {
        if (banList1_ == null) {
          banList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        BanList1.MergeFrom(other.BanList1);
      }
      if (other.backerUnlock1_ != null) {
        if (backerUnlock1_ == null) {
          backerUnlock1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        BackerUnlock1.MergeFrom(other.BackerUnlock1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. A field seen twice behaves as in
      // the other MergeFrom: a later string or bool overwrites, and a later sub-message merges
      // into the one already read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every unmatched tag is skipped and dropped, and nothing keeps it for
            // re-serialization. This covers numbers 15, 20 and 21, and any known field arriving
            // with an unexpected wire type, since cases match the full tag.
            input.SkipLastField();
            break;
          case 10: {
            ID1 = input.ReadString();
            break;
          }
          case 18: {
            Callsign1 = input.ReadString();
            break;
          }
          case 26: {
            // An existing sub-message is reused so that repeated occurrences merge. ReadMessage
            // reads the length prefix and parses that many bytes into it.
            if (profileType1_ == null) {
              profileType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(profileType1_);
            break;
          }
          case 34: {
            Email1 = input.ReadString();
            break;
          }
          case 42: {
            PlayFabUserID1 = input.ReadString();
            break;
          }
          case 50: {
            PlayFabOneTimeToken1 = input.ReadString();
            break;
          }
          case 56: {
            IsDefault1 = input.ReadBool();
            break;
          }
          case 66: {
            if (lastLogin1_ == null) {
              lastLogin1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(lastLogin1_);
            break;
          }
          case 74: {
            if (creationDate1_ == null) {
              creationDate1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(creationDate1_);
            break;
          }
          case 82: {
            KeybindData1 = input.ReadString();
            break;
          }
          case 88: {
            RequiresReauthentication1 = input.ReadBool();
            break;
          }
          case 98: {
            if (playerSettings1_ == null) {
              playerSettings1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(playerSettings1_);
            break;
          }
          case 106: {
            FrictionlessLoginToken1 = input.ReadString();
            break;
          }
          case 114: {
            SaveFileVersion1 = input.ReadString();
            break;
          }
          case 130: {
            // ReadTag decodes the varint, so the two bytes 130, 1 written by WriteTo arrive here
            // as the single value 130.
            Pepper1 = input.ReadString();
            break;
          }
          case 138: {
            if (dateOfBirth1_ == null) {
              dateOfBirth1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dateOfBirth1_);
            break;
          }
          case 146: {
            Country1 = input.ReadString();
            break;
          }
          case 154: {
            if (multiplayerHeraldry1_ == null) {
              multiplayerHeraldry1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(multiplayerHeraldry1_);
            break;
          }
          case 178: {
            if (banList1_ == null) {
              banList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(banList1_);
            break;
          }
          case 186: {
            if (backerUnlock1_ == null) {
              backerUnlock1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(backerUnlock1_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
