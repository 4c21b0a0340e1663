/*
 * Holds one record of trigger, placement, tagging and state-machine data as a Protocol Buffers
 * message, and moves it between memory and the wire format. Callers build or read it through the
 * property accessors, then either call WriteTo after CalculateSize to encode it, or fill it from
 * bytes through Parser or MergeFrom(CodedInputStream). Nested records held as NestedClass or
 * FlattenedArray are encoded, compared, cloned and merged by their own methods, which this class
 * calls once per field. Scalar fields use proto3 rules: a zero, false or empty value is treated as
 * unset and is never written, hashed or merged over an existing value.
 */
using pb = global::Google.Protobuf;
namespace BattleTech.DataObjects {
  /// <summary>
  /// Implements IMessage&lt;T&gt;, so library code can parse, serialize, compare and clone it. Each
  /// property has a matching FieldNumber constant, and that number must match the tag used in
  /// WriteTo, CalculateSize and MergeFrom(CodedInputStream).
  /// </summary>
  public sealed class RegionTriggeredArtilleryChunkGameLogicDataContract : pb::IMessage<RegionTriggeredArtilleryChunkGameLogicDataContract> {
    /// <summary>
    /// The factory lambda gives the parser an empty instance, and the parser fills it through
    /// MergeFrom(CodedInputStream). One parser is shared by all callers of Parser.
    /// </summary>
    private static readonly pb::MessageParser<RegionTriggeredArtilleryChunkGameLogicDataContract> _parser = new pb::MessageParser<RegionTriggeredArtilleryChunkGameLogicDataContract>(() => new RegionTriggeredArtilleryChunkGameLogicDataContract());
    /// <summary>
    /// Entry point for decoding, for example Parser.ParseFrom(bytes), which returns a new populated
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<RegionTriggeredArtilleryChunkGameLogicDataContract> Parser { get { return _parser; } }

    /// <summary>
    /// Looks up this message's schema by its position in the DataObjectsReflection file descriptor.
    /// The index has to stay in step with the order of message types in that descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[525]; }
    }

    /// <summary>
    /// Explicit interface form of Descriptor, so code that holds only an IMessage still reaches the
    /// same schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: nested messages null, ints 0, bools false, and the two
    /// strings and the byte field at their empty initial values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegionTriggeredArtilleryChunkGameLogicDataContract() {
    }

    /// <summary>
    /// Builds a deep copy. Nested messages are cloned so that editing the copy's sub-records leaves
    /// the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegionTriggeredArtilleryChunkGameLogicDataContract(RegionTriggeredArtilleryChunkGameLogicDataContract other) : this() {
      // A null nested message stays null in the copy, so an absent field stays absent and is still
      // skipped when the copy is written.
      requiredTagsOnTriggeringUnit1_ = other.requiredTagsOnTriggeringUnit1_ != null ? other.requiredTagsOnTriggeringUnit1_.Clone() : null;
      artilleryObjective1_ = other.artilleryObjective1_ != null ? other.artilleryObjective1_.Clone() : null;
      // Ints, bools and strings are copied directly. Strings are immutable, so sharing the
      // instance cannot link the two objects.
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      encounterTags1_ = other.encounterTags1_ != null ? other.encounterTags1_.Clone() : null;
      childEncounterObjectGameLogicList1_ = other.childEncounterObjectGameLogicList1_ != null ? other.childEncounterObjectGameLogicList1_.Clone() : null;
      position1_ = other.position1_ != null ? other.position1_.Clone() : null;
      localPosition1_ = other.localPosition1_ != null ? other.localPosition1_.Clone() : null;
      rotation1_ = other.rotation1_ != null ? other.rotation1_.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      triggerRegionList1_ = other.triggerRegionList1_ != null ? other.triggerRegionList1_.Clone() : null;
      // The ByteString instance is shared rather than copied. Google.Protobuf ByteString is
      // immutable, so neither object can change the bytes the other sees.
      machineBytes1_ = other.machineBytes1_;
      messageMemory1_ = other.messageMemory1_ != null ? other.messageMemory1_.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    /// <summary>
    /// Returns a new instance through the copy constructor, with the same deep-copy rules for
    /// nested messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RegionTriggeredArtilleryChunkGameLogicDataContract Clone() {
      return new RegionTriggeredArtilleryChunkGameLogicDataContract(this);
    }

    /// <summary>Field number for the "requiredTagsOnTriggeringUnit1" field.</summary>
    public const int RequiredTagsOnTriggeringUnit1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo and CalculateSize skip it, and MergeFrom creates it
    /// only when the incoming data carries field 1.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass requiredTagsOnTriggeringUnit1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass RequiredTagsOnTriggeringUnit1 {
      get { return requiredTagsOnTriggeringUnit1_; }
      set {
        requiredTagsOnTriggeringUnit1_ = value;
      }
    }

    /// <summary>Field number for the "artilleryObjective1" field.</summary>
    public const int ArtilleryObjective1FieldNumber = 2;
    /// <summary>
    /// Field 2 follows the same null-means-absent rule as every NestedClass field here.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass artilleryObjective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass ArtilleryObjective1 {
      get { return artilleryObjective1_; }
      set {
        artilleryObjective1_ = value;
      }
    }

    /// <summary>Field number for the "version1" field.</summary>
    public const int Version1FieldNumber = 3;
    /// <summary>
    /// A value of 0 cannot be told apart from unset. It is not written, so after a round trip it
    /// reads back as 0 with no record that it was ever set.
    /// </summary>
    private int version1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "lastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 4;
    private int lastVersionApplied1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 5;
    /// <summary>
    /// Starts as the empty string rather than null, so Length checks in WriteTo, GetHashCode and
    /// CalculateSize never meet a null.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the never-null rule that
        // the encoding methods rely on.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "encounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "childEncounterObjectGameLogicList1" field.</summary>
    public const int ChildEncounterObjectGameLogicList1FieldNumber = 7;
    /// <summary>
    /// Unlike the NestedClass fields, this holds a FlattenedArray, but it is still one embedded
    /// message (wire type 2). It is not a repeated field.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
      get { return childEncounterObjectGameLogicList1_; }
      set {
        childEncounterObjectGameLogicList1_ = value;
      }
    }

    /// <summary>Field number for the "position1" field.</summary>
    public const int Position1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "localPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "rotation1" field.</summary>
    public const int Rotation1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "encounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 11;
    /// <summary>
    /// Field 11 follows the same empty-string default and null rejection as field 5.
    /// </summary>
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "triggerRegionList1" field.</summary>
    public const int TriggerRegionList1FieldNumber = 12;
    private global::BattleTech.DataObjects.FlattenedArray triggerRegionList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray TriggerRegionList1 {
      get { return triggerRegionList1_; }
      set {
        triggerRegionList1_ = value;
      }
    }

    /// <summary>Field number for the "machineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 13;
    /// <summary>
    /// Starts as ByteString.Empty so that MachineBytes1.Length is always readable. An empty value
    /// is treated as unset.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Null is rejected here as well. To clear the field, assign ByteString.Empty.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "messageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 14;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "subscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 15;
    /// <summary>
    /// Bool fields store only true on the wire. false is the default and is omitted.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "subscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 16;
    /// <summary>
    /// Field numbers 16 to 18 produce tag values of 128 or more, so their tags take two bytes where
    /// fields 1 to 15 take one.
    /// </summary>
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "savedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 17;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "builtItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 18;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    /// <summary>
    /// Casts with "as", so a null or an object of another type reaches the typed overload as null
    /// and returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as RegionTriggeredArtilleryChunkGameLogicDataContract);
    }

    /// <summary>
    /// Compares every field in field-number order and stops at the first difference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(RegionTriggeredArtilleryChunkGameLogicDataContract other) {
      // Checked first, so the field comparisons below never read from a null other.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Fast path: an instance always equals itself, so the field walk is not needed.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both are null, false when only one is null, and otherwise
      // calls the nested message's own Equals. An absent sub-record therefore differs from a
      // present but empty one.
      if (!object.Equals(RequiredTagsOnTriggeringUnit1, other.RequiredTagsOnTriggeringUnit1)) return false;
      if (!object.Equals(ArtilleryObjective1, other.ArtilleryObjective1)) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      // String != compares content, not references.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (!object.Equals(TriggerRegionList1, other.TriggerRegionList1)) return false;
      // ByteString's != operator compares byte content, so two distinct instances holding the same
      // bytes are equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    /// <summary>
    /// XORs together the hashes of the fields that hold non-default values, starting from 1. Fields
    /// left at their defaults add nothing, so an all-default instance hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Worked example: if only Version1 is set, to 5, the hash is 1 ^ 5.GetHashCode() = 1 ^ 5 =
      // 4, because an int hashes to itself.
      int hash = 1;
      // The backing field is tested for null before the property is dereferenced, since a nested
      // message may be absent.
      if (requiredTagsOnTriggeringUnit1_ != null) hash ^= RequiredTagsOnTriggeringUnit1.GetHashCode();
      if (artilleryObjective1_ != null) hash ^= ArtilleryObjective1.GetHashCode();
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (LastVersionApplied1 != 0) hash ^= LastVersionApplied1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (childEncounterObjectGameLogicList1_ != null) hash ^= ChildEncounterObjectGameLogicList1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (triggerRegionList1_ != null) hash ^= TriggerRegionList1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      // true.GetHashCode() is 1 in .NET, so a set bool flips the low bit of the running hash.
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Produces JSON text through the library's diagnostic formatter, for logging and debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field-number
    /// order. Unset fields produce no bytes, so an all-default instance encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // The null check keeps absent sub-records off the wire. A present but empty sub-record is
      // still written, as tag 10 with length 0.
      if (requiredTagsOnTriggeringUnit1_ != null) {
        // A tag is (field number << 3) | wire type. For field 1 with wire type 2
        // (length-delimited) that is (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        // WriteMessage writes a length prefix and then the nested message's bytes. That length
        // comes from the nested message's CalculateSize.
        output.WriteMessage(RequiredTagsOnTriggeringUnit1);
      }
      if (artilleryObjective1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(ArtilleryObjective1);
      }
      if (Version1 != 0) {
        // Field 3 with wire type 0 (varint): (3 << 3) | 0 = 24.
        output.WriteRawTag(24);
        // Negative values are written as ten-byte varints under standard int32 encoding.
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // Field 5 with wire type 2: (5 << 3) | 2 = 42. The string is written as a length prefix
        // and its UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(EncounterObjectName1);
      }
      if (triggerRegionList1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(TriggerRegionList1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(106);
        // WriteBytes writes a length prefix and then the raw bytes.
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Field 15 with wire type 0: (15 << 3) | 0 = 120, the largest tag that fits in one byte.
        output.WriteRawTag(120);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        // Field 16 gives (16 << 3) | 0 = 128, which as a varint is the two bytes 128 and 1: the
        // low seven bits with the continuation bit set, then the remaining 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(136, 1);
        // Field 17 gives 136, which encodes as 136 and 1 by the same varint rule.
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    /// <summary>
    /// Returns the exact number of bytes WriteTo will produce. It must count the same fields under
    /// the same conditions, or a buffer sized from it would not match the written length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Starts at 0, so an all-default instance reports 0 bytes, which matches the empty output of
      // WriteTo.
      int size = 0;
      if (requiredTagsOnTriggeringUnit1_ != null) {
        // 1 byte for the tag. ComputeMessageSize includes both the length prefix and the nested
        // message's body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredTagsOnTriggeringUnit1);
      }
      if (artilleryObjective1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArtilleryObjective1);
      }
      if (Version1 != 0) {
        // 1 tag byte plus the varint length of the value: for example 1 + 1 = 2 bytes for Version1
        // = 5, and 1 + 10 = 11 bytes for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, which can exceed
        // the character count for non-ASCII text.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChildEncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (triggerRegionList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TriggerRegionList1);
      }
      if (MachineBytes1.Length != 0) {
        // ComputeBytesSize counts the length prefix plus the raw byte count.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // One tag byte for field 15 plus one byte for the bool value.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        // Two tag bytes, because the tag value 128 needs a second varint byte, plus one byte for
        // the value.
        size += 2 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Overlays another instance onto this one. Nested messages are merged recursively, and scalars
    /// are copied only when they hold non-default values in other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(RegionTriggeredArtilleryChunkGameLogicDataContract other) {
      // A null source is treated as empty, and this instance is left unchanged.
      if (other == null) {
        return;
      }
      // If this side has no sub-record yet, an empty one is created first, so the merge fills a
      // fresh object and does not share other's instance.
      if (other.requiredTagsOnTriggeringUnit1_ != null) {
        if (requiredTagsOnTriggeringUnit1_ == null) {
          requiredTagsOnTriggeringUnit1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        RequiredTagsOnTriggeringUnit1.MergeFrom(other.RequiredTagsOnTriggeringUnit1);
      }
      if (other.artilleryObjective1_ != null) {
        if (artilleryObjective1_ == null) {
          artilleryObjective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ArtilleryObjective1.MergeFrom(other.ArtilleryObjective1);
      }
      // Because 0 counts as unset, merging cannot reset Version1 to 0. Example: this = 7 and other
      // = 0 leaves 7, while this = 7 and other = 9 gives 9.
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      // An empty string in other leaves this side's value in place. Assigning through the property
      // keeps the non-null check.
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.childEncounterObjectGameLogicList1_ != null) {
        if (childEncounterObjectGameLogicList1_ == null) {
          childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ChildEncounterObjectGameLogicList1.MergeFrom(other.ChildEncounterObjectGameLogicList1);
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
      if (other.triggerRegionList1_ != null) {
        if (triggerRegionList1_ == null) {
          triggerRegionList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        TriggerRegionList1.MergeFrom(other.TriggerRegionList1);
      }
      // The ByteString instance from other is shared, not copied, and an empty value in other
      // changes nothing.
      if (other.MachineBytes1.Length != 0) {
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      // Merging can set a flag to true but never back to false, since a false in other counts as
      // unset.
      if (other.SubscribedToSignals1 != false) {
        SubscribedToSignals1 = other.SubscribedToSignals1;
      }
      if (other.SubscribedToMessages1 != false) {
        SubscribedToMessages1 = other.SubscribedToMessages1;
      }
      if (other.SavedMessageMemory1 != false) {
        SavedMessageMemory1 = other.SavedMessageMemory1;
      }
      if (other.BuiltItemRegistry1 != false) {
        BuiltItemRegistry1 = other.BuiltItemRegistry1;
      }
    }

    /// <summary>
    /// Reads tag and value pairs until the stream ends, and merges each recognised field into this
    /// instance. A field that appears more than once keeps its last scalar value, while nested
    /// messages merge their successive occurrences.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Tags not matched below, including unknown field numbers or a known number with a
          // different wire type, are skipped. They are not kept on this object, so writing it
          // again drops them.
          default:
            input.SkipLastField();
            break;
          // Tag 10 is field 1 as a length-delimited message, the same value WriteTo emits.
          case 10: {
            // Creates the sub-record only if absent, so repeated occurrences of field 1 merge into
            // one object.
            if (requiredTagsOnTriggeringUnit1_ == null) {
              requiredTagsOnTriggeringUnit1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(requiredTagsOnTriggeringUnit1_);
            break;
          }
          case 18: {
            if (artilleryObjective1_ == null) {
              artilleryObjective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(artilleryObjective1_);
            break;
          }
          case 24: {
            // Decodes a varint into an int. A value of 0 read here is stored, though it would not
            // be written back out.
            Version1 = input.ReadInt32();
            break;
          }
          case 32: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 42: {
            // Assigning through the property keeps the non-null rule. ReadString decodes the UTF-8
            // bytes after the length prefix.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 50: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 58: {
            if (childEncounterObjectGameLogicList1_ == null) {
              childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(childEncounterObjectGameLogicList1_);
            break;
          }
          case 66: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 74: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 82: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 90: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 98: {
            if (triggerRegionList1_ == null) {
              triggerRegionList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(triggerRegionList1_);
            break;
          }
          case 106: {
            // Replaces, rather than appends to, any earlier MachineBytes1 value.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 114: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 120: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 128 and 1 written for field 16
          // arrive here as the single value 128.
          case 128: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 136: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 144: {
            // Tag 144 is field 18 with wire type 0: (18 << 3) | 0 = 144.
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }
}
