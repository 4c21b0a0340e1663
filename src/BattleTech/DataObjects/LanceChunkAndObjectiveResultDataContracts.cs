/*
 * Defines two protocol buffer message types. One carries an encounter object's lance chunk
 * game-logic state: a spawn group, two version counters, a guid and name, tags, a child list,
 * position, local position and rotation, a byte blob, message memory and four flags. The other
 * carries an objective result: a name, a status and a primary flag. In both, WriteTo emits only
 * non-default fields in ascending field-number order, CalculateSize predicts exactly those bytes,
 * and MergeFrom(CodedInputStream) reads tags back into the fields, creating nested messages on
 * first use. Clone, Equals, GetHashCode and both merges follow one rule: a field left at 0, false,
 * empty or null counts as absent.
 */
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Seven fields hold nested messages, and null marks each of them absent. The two strings and the
  /// byte blob are never null and use empty for absent. The remaining fields are plain ints and
  /// bools whose zero or false value is treated as unset.
  /// </summary>
  public sealed class PlayerLanceChunkGameLogicDataContract : Google.Protobuf.IMessage<PlayerLanceChunkGameLogicDataContract> {
    /// <summary>
    /// One parser is shared by all callers. Its factory gives each parse a new empty instance, so
    /// parsing through Parser never merges into an object that already holds data.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<PlayerLanceChunkGameLogicDataContract> _parser = new Google.Protobuf.MessageParser<PlayerLanceChunkGameLogicDataContract>(() => new PlayerLanceChunkGameLogicDataContract());
    /// <summary>
    /// DebuggerNonUserCode makes debuggers step over these members by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<PlayerLanceChunkGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // The descriptor is fetched by position from the file-level message list, so this index must
      // match where this message sits in that list. A mismatch would hand reflection and
      // JsonFormatter (used by ToString) the wrong schema.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[109]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      // The explicit IMessage implementation forwards to the static descriptor, so generic
      // protobuf code reaches the same schema through the interface.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLanceChunkGameLogicDataContract() {
    }

    /// <summary>
    /// Ints, bools, strings and the ByteString are assigned directly; the strings and ByteString
    /// are immutable, so sharing them cannot let a change on one side show on the other. Each
    /// non-null nested message is replaced by the result of its own Clone instead of sharing the
    /// reference, and a null nested field stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLanceChunkGameLogicDataContract(PlayerLanceChunkGameLogicDataContract other) : this() {
      PlayerSpawnPointGroup1 = other.playerSpawnPointGroup1_ != null ? other.PlayerSpawnPointGroup1.Clone() : null;
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLanceChunkGameLogicDataContract Clone() {
      // Goes through the copy constructor, so Clone() and new
      // PlayerLanceChunkGameLogicDataContract(x) produce the same result.
      return new PlayerLanceChunkGameLogicDataContract(this);
    }

    /// <summary>Field number for the "PlayerSpawnPointGroup1_" field.</summary>
    public const int PlayerSpawnPointGroup1FieldNumber = 1;
    /// <summary>
    /// WriteTo, CalculateSize, GetHashCode and both MergeFrom overloads test this backing field for
    /// null, not the property. Assigning null to the property is allowed and simply removes field 1
    /// from the output.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass playerSpawnPointGroup1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass PlayerSpawnPointGroup1 {
      get { return playerSpawnPointGroup1_; }
      set {
        playerSpawnPointGroup1_ = value;
      }
    }

    /// <summary>Field number for the "Version1_" field.</summary>
    public const int Version1FieldNumber = 2;
    private int version1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    /// <summary>Field number for the "LastVersionApplied1_" field.</summary>
    public const int LastVersionApplied1FieldNumber = 3;
    private int lastVersionApplied1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectGuid1_" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null because every length check below dereferences it
    /// and the setter rejects null. An empty value counts as unset and is never written.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so clearing this field means
        // assigning an empty string.
        encounterObjectGuid1_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1_" field.</summary>
    public const int EncounterTags1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "ChildEncounterObjectGameLogicList1_" field.</summary>
    public const int ChildEncounterObjectGameLogicList1FieldNumber = 6;
    private global::BattleTech.DataObjects.FlattenedArray childEncounterObjectGameLogicList1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ChildEncounterObjectGameLogicList1 {
      get { return childEncounterObjectGameLogicList1_; }
      set {
        childEncounterObjectGameLogicList1_ = value;
      }
    }

    /// <summary>Field number for the "Position1_" field.</summary>
    public const int Position1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1_" field.</summary>
    public const int LocalPosition1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1_" field.</summary>
    public const int Rotation1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1_" field.</summary>
    public const int EncounterObjectName1FieldNumber = 10;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MachineBytes1_" field.</summary>
    public const int MachineBytes1FieldNumber = 11;
    /// <summary>
    /// Starts empty for the same reason as the strings. Only a non-empty blob is written, and its
    /// contents are carried as opaque bytes without being interpreted.
    /// </summary>
    private global::Google.Protobuf.ByteString machineBytes1_ = global::Google.Protobuf.ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1_" field.</summary>
    public const int MessageMemory1FieldNumber = 12;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 13;
    /// <summary>
    /// False is the default and is never written. Because MergeFrom(other) copies a flag only when
    /// other's value is true, a merge can set this flag but never clear it. The same holds for the
    /// three flags below.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 14;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 15;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 16;
    private bool builtItemRegistry1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload answers null with
      // false.
      return Equals(other as PlayerLanceChunkGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerLanceChunkGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is null-safe: two absent nested messages compare equal, while an absent one
      // and a present empty one compare unequal. The present empty one is also written to the wire
      // as a tag with zero length.
      if (!object.Equals(PlayerSpawnPointGroup1, other.PlayerSpawnPointGroup1)) return false;
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString's != compares contents, not references, so two separately read blobs holding
      // the same bytes are equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so equal
      // messages always get equal hashes. A message with every field at its default hashes to 1.
      int hash = 1;
      if (playerSpawnPointGroup1_ != null) hash ^= PlayerSpawnPointGroup1.GetHashCode();
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (LastVersionApplied1 != 0) hash ^= LastVersionApplied1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (childEncounterObjectGameLogicList1_ != null) hash ^= ChildEncounterObjectGameLogicList1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each field is written as a tag followed by its value, skipping defaults. The library uses
    /// CalculateSize to length-prefix nested messages, so both methods must test the same
    /// conditions or the prefix and the bytes would disagree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (playerSpawnPointGroup1_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. Message,
        // string and byte fields all use type 2, giving tags 10, 34, 42, 50, 58, 66, 74, 82, 90
        // and 98 for fields 1, 4, 5, 6, 7, 8, 9, 10, 11 and 12.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerSpawnPointGroup1);
      }
      if (Version1 != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16. Int32 and bool fields
        // use varint, so fields 3, 13, 14 and 15 get 24, 104, 112 and 120.
        output.WriteRawTag(16);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(90);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(120);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 16 gives tag (16 << 3) | 0 = 128, which no longer fits in one varint byte. It is
        // written as the two bytes 128 and 1 (low seven bits zero with the continuation bit set,
        // then 1), which is why CalculateSize counts two tag bytes for it.
        output.WriteRawTag(128, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    /// <summary>
    /// Sums, for each non-default field, the tag length plus the encoded value. Tags for field
    /// numbers 1 to 15 take one byte. ComputeMessageSize, ComputeStringSize and ComputeBytesSize
    /// include the length prefix.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerSpawnPointGroup1_ != null) {
        // A present but empty nested message adds 1 + 1 = 2 bytes here: the tag plus a zero length
        // prefix.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(PlayerSpawnPointGroup1);
      }
      if (Version1 != 0) {
        // Version1 = 300 costs 1 + 2 = 3 bytes, because 300 needs two varint bytes. A negative
        // value is sign-extended and costs 1 + 10.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ChildEncounterObjectGameLogicList1);
      }
      if (position1_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (localPosition1_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(LocalPosition1);
      }
      if (rotation1_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // A bool is one byte on the wire and only true reaches here, giving one tag byte plus one
        // value byte.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 1 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        // Two tag bytes for tag 128, as noted in WriteTo, plus one byte for the true value.
        size += 2 + 1;
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this object. Ints, bools, strings and bytes are copied only when other's
    /// value is non-default, so 0, false or empty in other never erases a value held here. Nested
    /// messages are merged into this object's own instance rather than replaced. A null other
    /// leaves this object unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerLanceChunkGameLogicDataContract other) {
      if (other == null) {
        return;
      }
      // An empty instance is created first because MergeFrom is then called on it. The reference
      // held by other is never stored here.
      if (other.playerSpawnPointGroup1_ != null) {
        if (playerSpawnPointGroup1_ == null) {
          playerSpawnPointGroup1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        PlayerSpawnPointGroup1.MergeFrom(other.PlayerSpawnPointGroup1);
      }
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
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
      if (other.MachineBytes1.Length != 0) {
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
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
    /// Reads tag after tag until ReadTag returns 0, which happens at the end of the input or of the
    /// current length-limited message. Each known tag updates its field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unmatched tag is consumed by SkipLastField using its wire type and then dropped,
            // since this class keeps no store for unknown fields. This includes a known field
            // number that arrives with an unexpected wire type, because the tag value differs.
            input.SkipLastField();
            break;
          case 10: {
            if (playerSpawnPointGroup1_ == null) {
              playerSpawnPointGroup1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // If field 1 appears more than once, each later occurrence is merged into the same
            // instance instead of replacing it. The other nested-message cases below behave the
            // same way.
            input.ReadMessage(playerSpawnPointGroup1_);
            break;
          }
          case 16: {
            // Scalars are simply overwritten, so when a tag repeats, the last value read wins. A
            // zero read here still sets the field.
            Version1 = input.ReadInt32();
            break;
          }
          case 24: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 34: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 50: {
            if (childEncounterObjectGameLogicList1_ == null) {
              childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(childEncounterObjectGameLogicList1_);
            break;
          }
          case 58: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 66: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 74: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 82: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 90: {
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 98: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 104: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 112: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 120: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          // ReadTag returns the whole decoded tag, so field 16's two-byte tag arrives as 128 and
          // matches here.
          case 128: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one objective result in three fields: a name string, a status held as a nested message,
  /// and a primary flag. It follows the same rules as the message above: defaults are omitted on
  /// the wire, Equals and GetHashCode agree, and merges never overwrite with a default.
  /// </summary>
  public sealed class ContractObjectiveResultDataContract : Google.Protobuf.IMessage<ContractObjectiveResultDataContract> {
    private static readonly Google.Protobuf.MessageParser<ContractObjectiveResultDataContract> _parser = new Google.Protobuf.MessageParser<ContractObjectiveResultDataContract>(() => new ContractObjectiveResultDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ContractObjectiveResultDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looked up by position in the same file-level list, one slot after the lance chunk message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[110]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractObjectiveResultDataContract() {
    }

    /// <summary>
    /// Name and flag are assigned directly. Status1 gets its own Clone when present, so the copy
    /// does not hold the original's status object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractObjectiveResultDataContract(ContractObjectiveResultDataContract other) : this() {
      name1_ = other.name1_;
      Status1 = other.status1_ != null ? other.Status1.Clone() : null;
      isPrimary1_ = other.isPrimary1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContractObjectiveResultDataContract Clone() {
      return new ContractObjectiveResultDataContract(this);
    }

    /// <summary>Field number for the "Name1" field.</summary>
    public const int Name1FieldNumber = 1;
    /// <summary>
    /// All three properties below carry the Obsolete attribute, so callers outside the class get
    /// obsolete warnings when they use them. The methods of this class still read and write them,
    /// so the fields keep round-tripping.
    /// </summary>
    private string name1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Obsolete]
    public string Name1 {
      get { return name1_; }
      set {
        name1_ = global::Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Status1" field.</summary>
    public const int Status1FieldNumber = 2;
    /// <summary>
    /// Null means the status is absent and field 2 is not written. An empty EnumMember instance, by
    /// contrast, is written as tag 18 with zero length.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember status1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Obsolete]
    public global::BattleTech.DataObjects.EnumMember Status1 {
      get { return status1_; }
      set {
        status1_ = value;
      }
    }

    /// <summary>Field number for the "IsPrimary1" field.</summary>
    public const int IsPrimary1FieldNumber = 3;
    private bool isPrimary1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Obsolete]
    public bool IsPrimary1 {
      get { return isPrimary1_; }
      set {
        isPrimary1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContractObjectiveResultDataContract);
    }

    /// <summary>
    /// Name1 is compared by value, Status1 through null-safe object.Equals, and IsPrimary1
    /// directly. The first difference found returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContractObjectiveResultDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name1 != other.Name1) return false;
      if (!object.Equals(Status1, other.Status1)) return false;
      if (IsPrimary1 != other.IsPrimary1) return false;
      return true;
    }

    /// <summary>
    /// Uses the same XOR-from-1 scheme as the other message, so an all-default objective result
    /// hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name1.Length != 0) hash ^= Name1.GetHashCode();
      if (status1_ != null) hash ^= Status1.GetHashCode();
      if (IsPrimary1 != false) hash ^= IsPrimary1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 as a string, (1 &lt;&lt; 3) | 2. Tag 18 is field 2 as a message, (2
    /// &lt;&lt; 3) | 2. Tag 24 is field 3 as a bool, (3 &lt;&lt; 3) | 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Name1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name1);
      }
      if (status1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Status1);
      }
      if (IsPrimary1 != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsPrimary1);
      }
    }

    /// <summary>
    /// A four-character ASCII name with IsPrimary1 true and Status1 null gives (1 + 1 + 4) + (1 +
    /// 1) = 8 bytes: a tag, a length and the text, then a tag and the bool.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Name1);
      }
      if (status1_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Status1);
      }
      if (IsPrimary1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// An empty Name1 or false IsPrimary1 in other leaves this object's value alone. Status1 is
    /// merged into this object's own instance, which is created first if absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContractObjectiveResultDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Name1.Length != 0) {
        Name1 = other.Name1;
      }
      if (other.status1_ != null) {
        if (status1_ == null) {
          status1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Status1.MergeFrom(other.Status1);
      }
      if (other.IsPrimary1 != false) {
        IsPrimary1 = other.IsPrimary1;
      }
    }

    /// <summary>
    /// Unknown tags are skipped and dropped. A repeated tag 18 merges into the existing status
    /// object, while repeated name or flag tags overwrite it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Name1 = input.ReadString();
            break;
          }
          case 18: {
            if (status1_ == null) {
              status1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(status1_);
            break;
          }
          case 24: {
            IsPrimary1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}
