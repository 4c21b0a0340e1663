/*
 * Defines three protocol buffer message types: one with a string and a float, one with an index
 * and two string identifiers, and a save record with scalars, strings, a byte stream and three
 * nested messages. Each type pairs a static parser and a descriptor lookup with property-backed
 * fields. WriteTo and CalculateSize serialize only the fields that hold non-default values, and
 * MergeFrom(CodedInputStream) reads them back by wire tag. Equals, GetHashCode, Clone and
 * MergeFrom all treat zero, false, an empty string, empty bytes and null as unset. As a result, an
 * unset field and a field set to its default look the same after a round trip.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  /// <summary>
  /// Message with a string in field 1 and a float in field 2. Instances are mutable, so callers
  /// that share one should Clone it before changing it.
  /// </summary>
  public sealed class AddRegionToExclusionListAIOrderDataContract : pb::IMessage<AddRegionToExclusionListAIOrderDataContract> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance for each parse. Parsing then fills
    /// that instance through MergeFrom(CodedInputStream), so any field absent from the input keeps
    /// its default.
    /// </summary>
    private static readonly pb::MessageParser<AddRegionToExclusionListAIOrderDataContract> _parser = new pb::MessageParser<AddRegionToExclusionListAIOrderDataContract>(() => new AddRegionToExclusionListAIOrderDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AddRegionToExclusionListAIOrderDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AddRegionToExclusionListAIOrderDataContract(AddRegionToExclusionListAIOrderDataContract other) : this() {
      regionGUID1_ = other.regionGUID1_;
      influenceWeight1_ = other.influenceWeight1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AddRegionToExclusionListAIOrderDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 526 must match this message's position in the DataObjectsReflection file descriptor;
      // the next two types use 527 and 528. A wrong index would give reflection-based callers,
      // including the JsonFormatter used by ToString, another message's field list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[526]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AddRegionToExclusionListAIOrderDataContract Clone() {
      return new AddRegionToExclusionListAIOrderDataContract(this);
    }

    /// <summary>Field number for the "RegionGUID1" field.</summary>
    public const int RegionGUID1FieldNumber = 1;
    private string regionGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string RegionGUID1 {
      get { return regionGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps this string from ever
        // being null. WriteTo, CalculateSize, GetHashCode and MergeFrom rely on this when they
        // read Length with no null check.
        regionGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "InfluenceWeight1" field.</summary>
    public const int InfluenceWeight1FieldNumber = 2;
    private float influenceWeight1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float InfluenceWeight1 {
      get { return influenceWeight1_; }
      set {
        influenceWeight1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so comparing against a different message type
      // returns false.
      return Equals(other as AddRegionToExclusionListAIOrderDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AddRegionToExclusionListAIOrderDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RegionGUID1 != other.RegionGUID1) return false;
      if (InfluenceWeight1 != other.InfluenceWeight1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field only. An instance with every
      // field at its default therefore hashes to 1, in line with defaults counting as unset.
      int hash = 1;
      if (RegionGUID1.Length != 0) hash ^= RegionGUID1.GetHashCode();
      if (InfluenceWeight1 != 0F) hash ^= InfluenceWeight1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields equal to their defaults are skipped, so an empty string and 0F add no bytes and
      // read back as the same defaults.
      if (RegionGUID1.Length != 0) {
        // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): 1<<3 | 2
        // = 10. The string follows as a length prefix and its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(RegionGUID1);
      }
      if (InfluenceWeight1 != 0F) {
        // Tag 21 is 2<<3 | 5, where wire type 5 is a fixed 32-bit value, so the float always takes
        // exactly four bytes after the tag.
        output.WriteRawTag(21);
        output.WriteFloat(InfluenceWeight1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because callers size output from it. Each field
      // adds one tag byte because both tags are below 128.
      int size = 0;
      if (RegionGUID1.Length != 0) {
        // For example, "r1" costs 1 tag byte, 1 length byte and 2 content bytes, 4 in total.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RegionGUID1);
      }
      if (InfluenceWeight1 != 0F) {
        // A non-zero float always costs 5 bytes, one tag byte and four fixed bytes, whatever its
        // value.
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AddRegionToExclusionListAIOrderDataContract other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can never clear a field. A source
      // whose InfluenceWeight1 is 0 leaves the target's weight unchanged.
      if (other.RegionGUID1.Length != 0) {
        RegionGUID1 = other.RegionGUID1;
      }
      if (other.InfluenceWeight1 != 0F) {
        InfluenceWeight1 = other.InfluenceWeight1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order, and a repeated tag overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and discarded rather than kept, so re-serializing drops
            // them. This includes a known field number arriving with a different wire type, since
            // the switch matches the whole tag.
            input.SkipLastField();
            break;
          case 10: {
            RegionGUID1 = input.ReadString();
            break;
          }
          case 21: {
            InfluenceWeight1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an int32 in field 1 and strings in fields 2 and 3. It follows the same
  /// default-as-unset rules as the message above.
  /// </summary>
  public sealed class OnStructureExposedMessageDataContract : pb::IMessage<OnStructureExposedMessageDataContract> {
    private static readonly pb::MessageParser<OnStructureExposedMessageDataContract> _parser = new pb::MessageParser<OnStructureExposedMessageDataContract>(() => new OnStructureExposedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OnStructureExposedMessageDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OnStructureExposedMessageDataContract(OnStructureExposedMessageDataContract other) : this() {
      // All three fields are immutable values, an int and two strings, so the copy shares nothing
      // mutable with its source.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<OnStructureExposedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[527]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public OnStructureExposedMessageDataContract Clone() {
      return new OnStructureExposedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as OnStructureExposedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(OnStructureExposedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch returns false. String
      // inequality here is ordinal, so values that differ only in letter case are unequal.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is 1<<3 | 0, a varint. Tags 18 and 26 are fields 2 and 3 with wire type 2.
        output.WriteRawTag(8);
        // WriteInt32 encodes a negative value as a ten-byte varint. A MessageIndex1 of -1
        // therefore costs 11 bytes with its tag, while 5 costs 2.
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // ComputeInt32Size follows the same varint rule as WriteInt32: 1 byte for 0 to 127, 2 for
        // 128 to 16383, and 10 for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(OnStructureExposedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A source MessageIndex1 of 0 cannot be told apart from an unset one, so it is never copied
      // over a non-zero target value.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same loop as above: it reads until ReadTag returns 0, skips unknown tags, and keeps the
      // last value for a tag that appears more than once.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Record with twelve fields: scalars, strings, a byte stream, and three nested message fields of
  /// types NestedClass and EnumMember. The nested fields default to null rather than to an empty
  /// instance.
  /// </summary>
  public sealed class GameInstanceSaveDataContract : pb::IMessage<GameInstanceSaveDataContract> {
    private static readonly pb::MessageParser<GameInstanceSaveDataContract> _parser = new pb::MessageParser<GameInstanceSaveDataContract>(() => new GameInstanceSaveDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameInstanceSaveDataContract() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameInstanceSaveDataContract(GameInstanceSaveDataContract other) : this() {
      version1_ = other.version1_;
      instanceGUID1_ = other.instanceGUID1_;
      timestamp1_ = other.timestamp1_;
      // Nested messages are cloned through their own Clone rather than shared, so editing a nested
      // message on the copy leaves the source untouched. A null field stays null.
      SimGameSave1 = other.simGameSave1_ != null ? other.SimGameSave1.Clone() : null;
      CombatGameState1 = other.combatGameState1_ != null ? other.CombatGameState1.Clone() : null;
      // ByteString is immutable in Google.Protobuf, so sharing the reference is enough for an
      // independent copy.
      referencesDataStream1_ = other.referencesDataStream1_;
      SaveReason1 = other.saveReason1_ != null ? other.SaveReason1.Clone() : null;
      hasSerializationTargetSaveGame1_ = other.hasSerializationTargetSaveGame1_;
      lastKnownReferenceID1_ = other.lastKnownReferenceID1_;
      productVersion1_ = other.productVersion1_;
      buildNumber1_ = other.buildNumber1_;
      campaignResult1_ = other.campaignResult1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<GameInstanceSaveDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 528 in the same descriptor's message list, directly after the two messages above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[528]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public GameInstanceSaveDataContract Clone() {
      return new GameInstanceSaveDataContract(this);
    }

    /// <summary>Field number for the "Version1" field.</summary>
    public const int Version1FieldNumber = 1;
    private int version1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "InstanceGUID1" field.</summary>
    public const int InstanceGUID1FieldNumber = 2;
    private string instanceGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string InstanceGUID1 {
      get { return instanceGUID1_; }
      set {
        instanceGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Timestamp1" field.</summary>
    public const int Timestamp1FieldNumber = 3;
    private long timestamp1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Timestamp1 {
      get { return timestamp1_; }
      set {
        timestamp1_ = value;
      }
    }

    /// <summary>Field number for the "SimGameSave1" field.</summary>
    public const int SimGameSave1FieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize, GetHashCode and both merges test the
    /// backing field against null before using it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass simGameSave1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass SimGameSave1 {
      get { return simGameSave1_; }
      set {
        simGameSave1_ = value;
      }
    }

    /// <summary>Field number for the "CombatGameState1" field.</summary>
    public const int CombatGameState1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass combatGameState1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass CombatGameState1 {
      get { return combatGameState1_; }
      set {
        combatGameState1_ = value;
      }
    }

    /// <summary>Field number for the "ReferencesDataStream1" field.</summary>
    public const int ReferencesDataStream1FieldNumber = 6;
    /// <summary>
    /// Starts as ByteString.Empty and the setter rejects null, so Length can always be read safely
    /// by the code below.
    /// </summary>
    private pb::ByteString referencesDataStream1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString ReferencesDataStream1 {
      get { return referencesDataStream1_; }
      set {
        referencesDataStream1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SaveReason1" field.</summary>
    public const int SaveReason1FieldNumber = 7;
    private global::BattleTech.DataObjects.EnumMember saveReason1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember SaveReason1 {
      get { return saveReason1_; }
      set {
        saveReason1_ = value;
      }
    }

    /// <summary>Field number for the "HasSerializationTargetSaveGame1" field.</summary>
    public const int HasSerializationTargetSaveGame1FieldNumber = 8;
    private bool hasSerializationTargetSaveGame1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasSerializationTargetSaveGame1 {
      get { return hasSerializationTargetSaveGame1_; }
      set {
        hasSerializationTargetSaveGame1_ = value;
      }
    }

    /// <summary>Field number for the "LastKnownReferenceID1" field.</summary>
    public const int LastKnownReferenceID1FieldNumber = 9;
    /// <summary>
    /// Unsigned and written as a varint, so values up to 127 take one byte and the largest values
    /// take five.
    /// </summary>
    private uint lastKnownReferenceID1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public uint LastKnownReferenceID1 {
      get { return lastKnownReferenceID1_; }
      set {
        lastKnownReferenceID1_ = value;
      }
    }

    /// <summary>Field number for the "ProductVersion1" field.</summary>
    public const int ProductVersion1FieldNumber = 10;
    private string productVersion1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string ProductVersion1 {
      get { return productVersion1_; }
      set {
        productVersion1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BuildNumber1" field.</summary>
    public const int BuildNumber1FieldNumber = 11;
    private string buildNumber1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string BuildNumber1 {
      get { return buildNumber1_; }
      set {
        buildNumber1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CampaignResult1" field.</summary>
    public const int CampaignResult1FieldNumber = 12;
    private bool campaignResult1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool CampaignResult1 {
      get { return campaignResult1_; }
      set {
        campaignResult1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as GameInstanceSaveDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(GameInstanceSaveDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Version1 != other.Version1) return false;
      if (InstanceGUID1 != other.InstanceGUID1) return false;
      if (Timestamp1 != other.Timestamp1) return false;
      // object.Equals treats two nulls as equal and null against an instance as unequal; otherwise
      // it uses the nested message's own Equals.
      if (!object.Equals(SimGameSave1, other.SimGameSave1)) return false;
      if (!object.Equals(CombatGameState1, other.CombatGameState1)) return false;
      // ByteString overloads the inequality operator to compare contents, so two instances holding
      // the same bytes count as equal.
      if (ReferencesDataStream1 != other.ReferencesDataStream1) return false;
      if (!object.Equals(SaveReason1, other.SaveReason1)) return false;
      if (HasSerializationTargetSaveGame1 != other.HasSerializationTargetSaveGame1) return false;
      if (LastKnownReferenceID1 != other.LastKnownReferenceID1) return false;
      if (ProductVersion1 != other.ProductVersion1) return false;
      if (BuildNumber1 != other.BuildNumber1) return false;
      if (CampaignResult1 != other.CampaignResult1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (InstanceGUID1.Length != 0) hash ^= InstanceGUID1.GetHashCode();
      if (Timestamp1 != 0L) hash ^= Timestamp1.GetHashCode();
      // A nested field adds to the hash only when it is non-null. Presence, not content, decides
      // whether it is mixed in.
      if (simGameSave1_ != null) hash ^= SimGameSave1.GetHashCode();
      if (combatGameState1_ != null) hash ^= CombatGameState1.GetHashCode();
      if (ReferencesDataStream1.Length != 0) hash ^= ReferencesDataStream1.GetHashCode();
      if (saveReason1_ != null) hash ^= SaveReason1.GetHashCode();
      if (HasSerializationTargetSaveGame1 != false) hash ^= HasSerializationTargetSaveGame1.GetHashCode();
      if (LastKnownReferenceID1 != 0) hash ^= LastKnownReferenceID1.GetHashCode();
      if (ProductVersion1.Length != 0) hash ^= ProductVersion1.GetHashCode();
      if (BuildNumber1.Length != 0) hash ^= BuildNumber1.GetHashCode();
      if (CampaignResult1 != false) hash ^= CampaignResult1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, 1 to 12, though the reader accepts them in any
      // order.
      if (Version1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Version1);
      }
      if (InstanceGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(InstanceGUID1);
      }
      if (Timestamp1 != 0L) {
        // Tag 24 is 3<<3 | 0. The timestamp is a signed 64-bit varint, so a negative value takes
        // ten bytes.
        output.WriteRawTag(24);
        output.WriteInt64(Timestamp1);
      }
      if (simGameSave1_ != null) {
        // Tag 34 is 4<<3 | 2. The nested message is written length-delimited, with its size prefix
        // taken from its own CalculateSize.
        output.WriteRawTag(34);
        output.WriteMessage(SimGameSave1);
      }
      if (combatGameState1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(CombatGameState1);
      }
      if (ReferencesDataStream1.Length != 0) {
        output.WriteRawTag(50);
        // Tag 50 carries the raw bytes after a length prefix; an empty stream is not written at
        // all.
        output.WriteBytes(ReferencesDataStream1);
      }
      if (saveReason1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SaveReason1);
      }
      if (HasSerializationTargetSaveGame1 != false) {
        // Tags 64, 72 and 96 use wire type 0 (varint) and tags 82 and 90 use wire type 2. All
        // twelve tags are below 128 and fit in one byte.
        output.WriteRawTag(64);
        output.WriteBool(HasSerializationTargetSaveGame1);
      }
      if (LastKnownReferenceID1 != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(LastKnownReferenceID1);
      }
      if (ProductVersion1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ProductVersion1);
      }
      if (BuildNumber1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(BuildNumber1);
      }
      if (CampaignResult1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(CampaignResult1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Each present field adds a single tag byte plus its payload. For example, a Version1 of 300
      // adds 1 + 2 = 3 bytes, because 300 needs two varint bytes.
      int size = 0;
      if (Version1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (InstanceGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InstanceGUID1);
      }
      if (Timestamp1 != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Timestamp1);
      }
      if (simGameSave1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SimGameSave1);
      }
      if (combatGameState1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CombatGameState1);
      }
      if (ReferencesDataStream1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(ReferencesDataStream1);
      }
      if (saveReason1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SaveReason1);
      }
      if (HasSerializationTargetSaveGame1 != false) {
        // A true bool always takes 2 bytes: the tag and a single varint byte holding 1.
        size += 1 + 1;
      }
      if (LastKnownReferenceID1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LastKnownReferenceID1);
      }
      if (ProductVersion1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductVersion1);
      }
      if (BuildNumber1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildNumber1);
      }
      if (CampaignResult1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(GameInstanceSaveDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.InstanceGUID1.Length != 0) {
        InstanceGUID1 = other.InstanceGUID1;
      }
      if (other.Timestamp1 != 0L) {
        Timestamp1 = other.Timestamp1;
      }
      if (other.simGameSave1_ != null) {
        // A present source message is merged field by field into the target's existing message
        // rather than replacing it. If the target has none, it first gets a fresh empty instance.
        if (simGameSave1_ == null) {
          simGameSave1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        SimGameSave1.MergeFrom(other.SimGameSave1);
      }
      if (other.combatGameState1_ != null) {
        if (combatGameState1_ == null) {
          combatGameState1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CombatGameState1.MergeFrom(other.CombatGameState1);
      }
      // When the source holds any bytes, the byte stream is replaced whole, not appended to.
      if (other.ReferencesDataStream1.Length != 0) {
        ReferencesDataStream1 = other.ReferencesDataStream1;
      }
      if (other.saveReason1_ != null) {
        if (saveReason1_ == null) {
          saveReason1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        SaveReason1.MergeFrom(other.SaveReason1);
      }
      // Only true is copied, so a merge can set HasSerializationTargetSaveGame1 but never reset it
      // to false; the same holds for CampaignResult1.
      if (other.HasSerializationTargetSaveGame1 != false) {
        HasSerializationTargetSaveGame1 = other.HasSerializationTargetSaveGame1;
      }
      if (other.LastKnownReferenceID1 != 0) {
        LastKnownReferenceID1 = other.LastKnownReferenceID1;
      }
      if (other.ProductVersion1.Length != 0) {
        ProductVersion1 = other.ProductVersion1;
      }
      if (other.BuildNumber1.Length != 0) {
        BuildNumber1 = other.BuildNumber1;
      }
      if (other.CampaignResult1 != false) {
        CampaignResult1 = other.CampaignResult1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Version1 = input.ReadInt32();
            break;
          }
          case 18: {
            InstanceGUID1 = input.ReadString();
            break;
          }
          case 24: {
            Timestamp1 = input.ReadInt64();
            break;
          }
          case 34: {
            // The nested target is allocated only when missing. If the same tag appears twice in
            // the input, the second occurrence merges into the first instead of replacing it.
            if (simGameSave1_ == null) {
              simGameSave1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(simGameSave1_);
            break;
          }
          case 42: {
            if (combatGameState1_ == null) {
              combatGameState1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(combatGameState1_);
            break;
          }
          case 50: {
            // Scalar, string and bytes tags that appear more than once keep only the last value
            // read, unlike the nested fields.
            ReferencesDataStream1 = input.ReadBytes();
            break;
          }
          case 58: {
            if (saveReason1_ == null) {
              saveReason1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(saveReason1_);
            break;
          }
          case 64: {
            HasSerializationTargetSaveGame1 = input.ReadBool();
            break;
          }
          case 72: {
            LastKnownReferenceID1 = input.ReadUInt32();
            break;
          }
          case 82: {
            ProductVersion1 = input.ReadString();
            break;
          }
          case 90: {
            BuildNumber1 = input.ReadString();
            break;
          }
          case 96: {
            CampaignResult1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}
