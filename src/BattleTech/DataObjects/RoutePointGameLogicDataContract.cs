/*
 * Two Protocol Buffers message classes that hold strings, a byte string, bools and nested
 * messages, and convert them to and from the protobuf wire format. In each class, WriteTo and
 * CalculateSize walk the same fields in field-number order and skip any field still at its
 * default, so an all-default instance encodes to zero bytes. MergeFrom(CodedInputStream) reverses
 * this by dispatching on each tag it reads. The static Parser builds an empty instance and fills
 * it through that MergeFrom, Clone goes through the copy constructor, and Equals and GetHashCode
 * look at every field. Nested message fields stay null until they are set or read, and both merge
 * paths create them on demand before merging into them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#region Messages
namespace BattleTech.DataObjects {
  public sealed class RoutePointGameLogicDataContract : pb::IMessage<RoutePointGameLogicDataContract> {
    /// <summary>
    /// The factory creates a fresh empty instance for every parse, so parsing always starts from
    /// all-default fields and then fills them through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<RoutePointGameLogicDataContract> _parser = new pb::MessageParser<RoutePointGameLogicDataContract>(() => new RoutePointGameLogicDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoutePointGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the descriptor by position in the reflection class's message list, so this index has
      // to stay aligned with where this message sits in that file descriptor. The descriptor is
      // what ToString's JSON formatting relies on.
      get { return DataObjectsReflection.Descriptor.MessageTypes[129]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoutePointGameLogicDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoutePointGameLogicDataContract(RoutePointGameLogicDataContract other) : this() {
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      // The null test reads the backing field, so an absent nested message stays null in the copy
      // instead of Clone being called on null.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      HexPosition1 = other.hexPosition1_ != null ? other.HexPosition1.Clone() : null;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoutePointGameLogicDataContract Clone() {
      return new RoutePointGameLogicDataContract(this);
    }

    /// <summary>Field number for the "EncounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 1;
    /// <summary>
    /// Defaults to the empty string, never null. An empty value also counts as "not set", so
    /// WriteTo, CalculateSize and GetHashCode skip it.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // Null is rejected with ArgumentNullException. To clear the field, assign "" instead.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EncounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 2;
    /// <summary>
    /// Message-typed fields have no default instance. Null means absent, and it is the state that
    /// WriteTo, CalculateSize, MergeFrom and GetHashCode test for.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "Position1" field.</summary>
    public const int Position1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "LocalPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "Rotation1" field.</summary>
    public const int Rotation1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "EncounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 6;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HexPosition1" field.</summary>
    public const int HexPosition1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass hexPosition1_;
    /// <summary>
    /// The accessor carries ObsoleteAttribute, but every method below still copies, compares,
    /// hashes, writes and merges this field like the others.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.NestedClass HexPosition1 {
      get { return hexPosition1_; }
      set {
        hexPosition1_ = value;
      }
    }

    /// <summary>Field number for the "MachineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 8;
    /// <summary>
    /// Starts as ByteString.Empty. A zero-length value is treated as unset for encoding, hashing
    /// and merging.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "MessageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 9;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "SubscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 10;
    /// <summary>
    /// False is both the default and the "absent" state, so a false flag is never written and
    /// cannot be told apart from a missing one after a round trip.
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
    public const int SubscribedToMessages1FieldNumber = 11;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "SavedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 12;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "BuiltItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 13;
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
      // The as-cast yields null for an object of any other type, and the typed overload turns that
      // null into false.
      return Equals(other as RoutePointGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoutePointGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it defers to
      // the nested message's own Equals.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (!object.Equals(HexPosition1, other.HexPosition1)) return false;
      // ByteString's != operator compares the byte contents, not the references.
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
      // Starts at 1 and XORs in the hash of each field that is not at its default, the same fields
      // WriteTo would emit. For example, with only SubscribedToSignals1 true, the result is 1 ^
      // true.GetHashCode() = 1 ^ 1 = 0.
      int hash = 1;
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (hexPosition1_ != null) hash ^= HexPosition1.GetHashCode();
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
      // Renders the message as diagnostic JSON built from the descriptor, not as wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. Here 10 = (1 << 3) | 2 marks field 1 as
      // length-delimited. Fields go out in ascending number order, and only when they are not at
      // their default.
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(EncounterObjectName1);
      }
      if (hexPosition1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(HexPosition1);
      }
      if (MachineBytes1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // 80 = (10 << 3) | 0, the varint wire type that bools use.
        output.WriteRawTag(80);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(88);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // 104 = 13 << 3 still fits in one byte, which is why CalculateSize counts exactly one tag
        // byte for every field here.
        output.WriteRawTag(104);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must test exactly the same conditions as WriteTo. Otherwise the length prefix written for
      // this message when it is nested would not match the bytes actually emitted.
      int size = 0;
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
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
      if (hexPosition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HexPosition1);
      }
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // One tag byte plus one byte for the bool's varint value, which is 0 or 1.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 1 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoutePointGameLogicDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default scalars overwrite, so a merge can never reset a field. If this side holds
      // "a" and the other holds "", the result keeps "a".
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      // Nested messages are merged into, not replaced, and an empty target is created first when
      // this side has none.
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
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
      if (other.hexPosition1_ != null) {
        if (hexPosition1_ == null) {
          hexPosition1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        HexPosition1.MergeFrom(other.HexPosition1);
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
      // A false in the source is indistinguishable from absent, so a flag that is already true
      // here can never be turned off by a merge.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // nested message, and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and their data is dropped. This includes a known field
            // number with an unexpected wire type: field 1 sent as a varint arrives as tag 8 and
            // lands here.
            input.SkipLastField();
            break;
          case 10: {
            // When a scalar appears more than once in the input, the last value read wins.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 18: {
            // If the same message field appears twice, the second occurrence merges into the
            // instance built by the first instead of replacing it.
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 26: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 34: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 42: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 50: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 58: {
            if (hexPosition1_ == null) {
              hexPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(hexPosition1_);
            break;
          }
          case 66: {
            // ReadBytes yields a ByteString that goes through the non-null setter, so an empty
            // payload simply leaves the field unset.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 74: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 80: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 88: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 96: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 104: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same wire pattern with six fields: a string, three nested fields of EnumMember type, one
  /// NestedClass and one bool.
  /// </summary>
  public sealed class TeamDefinitionDataContract : pb::IMessage<TeamDefinitionDataContract> {
    private static readonly pb::MessageParser<TeamDefinitionDataContract> _parser = new pb::MessageParser<TeamDefinitionDataContract>(() => new TeamDefinitionDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamDefinitionDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the next position in the same reflection message list; it is subject to the same
      // alignment rule as the class above.
      get { return DataObjectsReflection.Descriptor.MessageTypes[130]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamDefinitionDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamDefinitionDataContract(TeamDefinitionDataContract other) : this() {
      // Plain assignment for the string and the bool, and a Clone() or null for each nested field,
      // as in the route point copy constructor.
      teamDefinitionGuid1_ = other.teamDefinitionGuid1_;
      PlayerDisposition1 = other.playerDisposition1_ != null ? other.PlayerDisposition1.Clone() : null;
      TeamController1 = other.teamController1_ != null ? other.TeamController1.Clone() : null;
      Faction1 = other.faction1_ != null ? other.Faction1.Clone() : null;
      TagSet1 = other.tagSet1_ != null ? other.TagSet1.Clone() : null;
      shareVisionWithAlliance1_ = other.shareVisionWithAlliance1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamDefinitionDataContract Clone() {
      return new TeamDefinitionDataContract(this);
    }

    /// <summary>Field number for the "TeamDefinitionGuid1" field.</summary>
    public const int TeamDefinitionGuid1FieldNumber = 1;
    private string teamDefinitionGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TeamDefinitionGuid1 {
      get { return teamDefinitionGuid1_; }
      set {
        // Null is rejected; "" both clears the field and keeps it off the wire.
        teamDefinitionGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerDisposition1" field.</summary>
    public const int PlayerDisposition1FieldNumber = 2;
    /// <summary>
    /// The accessor is marked obsolete, yet Equals, GetHashCode, WriteTo, CalculateSize and both
    /// MergeFrom overloads still handle this field.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember playerDisposition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember PlayerDisposition1 {
      get { return playerDisposition1_; }
      set {
        playerDisposition1_ = value;
      }
    }

    /// <summary>Field number for the "TeamController1" field.</summary>
    public const int TeamController1FieldNumber = 3;
    private global::BattleTech.DataObjects.EnumMember teamController1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember TeamController1 {
      get { return teamController1_; }
      set {
        teamController1_ = value;
      }
    }

    /// <summary>Field number for the "Faction1" field.</summary>
    public const int Faction1FieldNumber = 4;
    private global::BattleTech.DataObjects.EnumMember faction1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Faction1 {
      get { return faction1_; }
      set {
        faction1_ = value;
      }
    }

    /// <summary>Field number for the "TagSet1" field.</summary>
    public const int TagSet1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass tagSet1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass TagSet1 {
      get { return tagSet1_; }
      set {
        tagSet1_ = value;
      }
    }

    /// <summary>Field number for the "ShareVisionWithAlliance1" field.</summary>
    public const int ShareVisionWithAlliance1FieldNumber = 6;
    private bool shareVisionWithAlliance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShareVisionWithAlliance1 {
      get { return shareVisionWithAlliance1_; }
      set {
        shareVisionWithAlliance1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamDefinitionDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamDefinitionDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares fields in declaration order and stops at the first difference; nested fields use
      // object.Equals, which tolerates null on either side.
      if (TeamDefinitionGuid1 != other.TeamDefinitionGuid1) return false;
      if (!object.Equals(PlayerDisposition1, other.PlayerDisposition1)) return false;
      if (!object.Equals(TeamController1, other.TeamController1)) return false;
      if (!object.Equals(Faction1, other.Faction1)) return false;
      if (!object.Equals(TagSet1, other.TagSet1)) return false;
      if (ShareVisionWithAlliance1 != other.ShareVisionWithAlliance1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs only the non-default fields, matching what WriteTo emits.
      if (TeamDefinitionGuid1.Length != 0) hash ^= TeamDefinitionGuid1.GetHashCode();
      if (playerDisposition1_ != null) hash ^= PlayerDisposition1.GetHashCode();
      if (teamController1_ != null) hash ^= TeamController1.GetHashCode();
      if (faction1_ != null) hash ^= Faction1.GetHashCode();
      if (tagSet1_ != null) hash ^= TagSet1.GetHashCode();
      if (ShareVisionWithAlliance1 != false) hash ^= ShareVisionWithAlliance1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 10, 18, 26, 34 and 42 are fields 1 to 5 with the length-delimited wire type, each
      // computed as (n << 3) | 2.
      if (TeamDefinitionGuid1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TeamDefinitionGuid1);
      }
      if (playerDisposition1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(PlayerDisposition1);
      }
      if (teamController1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(TeamController1);
      }
      if (faction1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Faction1);
      }
      if (tagSet1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(TagSet1);
      }
      if (ShareVisionWithAlliance1 != false) {
        // 48 = (6 << 3) | 0, the varint wire type for the bool.
        output.WriteRawTag(48);
        output.WriteBool(ShareVisionWithAlliance1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo's conditions field for field. All six tags are below 128, so each costs
      // one byte.
      int size = 0;
      if (TeamDefinitionGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamDefinitionGuid1);
      }
      if (playerDisposition1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerDisposition1);
      }
      if (teamController1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TeamController1);
      }
      if (faction1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Faction1);
      }
      if (tagSet1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TagSet1);
      }
      if (ShareVisionWithAlliance1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamDefinitionDataContract other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // An empty source string does not overwrite a value already held here.
      if (other.TeamDefinitionGuid1.Length != 0) {
        TeamDefinitionGuid1 = other.TeamDefinitionGuid1;
      }
      // Creates an empty EnumMember when this side lacks one, then merges the source into it field
      // by field.
      if (other.playerDisposition1_ != null) {
        if (playerDisposition1_ == null) {
          playerDisposition1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        PlayerDisposition1.MergeFrom(other.PlayerDisposition1);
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
      if (other.tagSet1_ != null) {
        if (tagSet1_ == null) {
          tagSet1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        TagSet1.MergeFrom(other.TagSet1);
      }
      // Only a true value is copied, so a merge cannot switch this flag back to false.
      if (other.ShareVisionWithAlliance1 != false) {
        ShareVisionWithAlliance1 = other.ShareVisionWithAlliance1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0, meaning the end of the input or of the enclosing length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags, or known numbers with the wrong wire type, are skipped without being
            // kept.
            input.SkipLastField();
            break;
          case 10: {
            TeamDefinitionGuid1 = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence of this field merges into the instance read earlier rather
            // than replacing it.
            if (playerDisposition1_ == null) {
              playerDisposition1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(playerDisposition1_);
            break;
          }
          case 26: {
            if (teamController1_ == null) {
              teamController1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(teamController1_);
            break;
          }
          case 34: {
            if (faction1_ == null) {
              faction1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(faction1_);
            break;
          }
          case 42: {
            if (tagSet1_ == null) {
              tagSet1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(tagSet1_);
            break;
          }
          case 48: {
            // If the flag appears more than once, the last value read wins.
            ShareVisionWithAlliance1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion
