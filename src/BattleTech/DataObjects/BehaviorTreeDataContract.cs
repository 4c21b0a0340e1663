/*
 * Holds one behavior-tree state record as a protobuf message and converts it to and from the
 * protobuf wire format. Instances are built or copied through the constructors, Clone or the
 * setters. WriteTo then emits each non-default field in field-number order, and CalculateSize
 * predicts the same byte count. Reading goes the other way, through Parser or
 * MergeFrom(CodedInputStream), which dispatches on each tag. The four sub-message fields stay null
 * until set or read, the map is always present, and scalar fields treat zero or empty as unset, so
 * those values are never written and read back as defaults.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace BattleTech.DataObjects {

  #region Messages
  public sealed class BehaviorTreeDataContract : pb::IMessage<BehaviorTreeDataContract> {
    /// <summary>
    /// Shared parser whose factory yields an empty message for MergeFrom(CodedInputStream) to fill;
    /// exposed through Parser.
    /// </summary>
    private static readonly pb::MessageParser<BehaviorTreeDataContract> _parser = new pb::MessageParser<BehaviorTreeDataContract>(() => new BehaviorTreeDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BehaviorTreeDataContract() {
    }

    /// <summary>
    /// Copy constructor: each non-null sub-message is cloned, so the copy shares no mutable nested
    /// state, and a null sub-message stays null. The map is cloned as well, while scalars and the
    /// immutable GUID1 string are copied directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BehaviorTreeDataContract(BehaviorTreeDataContract other) : this() {
      BehaviorTreeIDEnum1 = other.behaviorTreeIDEnum1_ != null ? other.BehaviorTreeIDEnum1.Clone() : null;
      preferredTargetPriorities1_ = other.preferredTargetPriorities1_.Clone();
      UnitBehaviorVariables1 = other.unitBehaviorVariables1_ != null ? other.UnitBehaviorVariables1.Clone() : null;
      ExcludedRegionGUIDs1 = other.excludedRegionGUIDs1_ != null ? other.ExcludedRegionGUIDs1.Clone() : null;
      Mood1 = other.mood1_ != null ? other.Mood1.Clone() : null;
      sprintHysteresisLevel1_ = other.sprintHysteresisLevel1_;
      issuedOrdersOnRound1_ = other.issuedOrdersOnRound1_;
      issuedOrdersOnPhase1_ = other.issuedOrdersOnPhase1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BehaviorTreeDataContract Clone() {
      return new BehaviorTreeDataContract(this);
    }

    /// <summary>Field number for the "BehaviorTreeIDEnum1" field.</summary>
    public const int BehaviorTreeIDEnum1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode skip it, and both
    /// MergeFrom overloads create it on demand.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember behaviorTreeIDEnum1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember BehaviorTreeIDEnum1 {
      get { return behaviorTreeIDEnum1_; }
      set {
        behaviorTreeIDEnum1_ = value;
      }
    }

    /// <summary>Field number for the "PreferredTargetPriorities1" field.</summary>
    public const int PreferredTargetPriorities1FieldNumber = 2;
    /// <summary>
    /// Map codec: keys use tag 10 (entry field 1, length-delimited string) and values use tag 16
    /// (entry field 2, varint). Each entry is wrapped under tag 18, which is field 2 with wire type
    /// 2 (2 &lt;&lt; 3 | 2 = 18).
    /// </summary>
    private static readonly pbc::MapField<string, int>.Codec _map_preferredTargetPriorities1_codec
        = new pbc::MapField<string, int>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForInt32(16), 18);
    /// <summary>
    /// Readonly and created up front, so the map is never null and has no setter; callers change
    /// its contents rather than replacing it.
    /// </summary>
    private readonly pbc::MapField<string, int> preferredTargetPriorities1_ = new pbc::MapField<string, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<string, int> PreferredTargetPriorities1 {
      get { return preferredTargetPriorities1_; }
    }

    /// <summary>Field number for the "UnitBehaviorVariables1" field.</summary>
    public const int UnitBehaviorVariables1FieldNumber = 3;
    /// <summary>
    /// Sub-message field 3, written under tag 26 (3 &lt;&lt; 3 | 2) as a length-prefixed message
    /// when non-null.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass unitBehaviorVariables1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass UnitBehaviorVariables1 {
      get { return unitBehaviorVariables1_; }
      set {
        unitBehaviorVariables1_ = value;
      }
    }

    /// <summary>Field number for the "ExcludedRegionGUIDs1" field.</summary>
    public const int ExcludedRegionGUIDs1FieldNumber = 4;
    private global::BattleTech.DataObjects.FlattenedArray excludedRegionGUIDs1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.FlattenedArray ExcludedRegionGUIDs1 {
      get { return excludedRegionGUIDs1_; }
      set {
        excludedRegionGUIDs1_ = value;
      }
    }

    /// <summary>Field number for the "Mood1" field.</summary>
    public const int Mood1FieldNumber = 5;
    private global::BattleTech.DataObjects.EnumMember mood1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.EnumMember Mood1 {
      get { return mood1_; }
      set {
        mood1_ = value;
      }
    }

    /// <summary>Field number for the "SprintHysteresisLevel1" field.</summary>
    public const int SprintHysteresisLevel1FieldNumber = 6;
    /// <summary>
    /// Float field 6, written as a fixed 4-byte value under tag 53 (6 &lt;&lt; 3 | 5) and only when
    /// it is not 0F.
    /// </summary>
    private float sprintHysteresisLevel1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float SprintHysteresisLevel1 {
      get { return sprintHysteresisLevel1_; }
      set {
        sprintHysteresisLevel1_ = value;
      }
    }

    /// <summary>Field number for the "IssuedOrdersOnRound1" field.</summary>
    public const int IssuedOrdersOnRound1FieldNumber = 7;
    /// <summary>
    /// Int field 7, written as a varint under tag 56 (7 &lt;&lt; 3 | 0) and only when non-zero.
    /// </summary>
    private int issuedOrdersOnRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int IssuedOrdersOnRound1 {
      get { return issuedOrdersOnRound1_; }
      set {
        issuedOrdersOnRound1_ = value;
      }
    }

    /// <summary>Field number for the "IssuedOrdersOnPhase1" field.</summary>
    public const int IssuedOrdersOnPhase1FieldNumber = 8;
    private int issuedOrdersOnPhase1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int IssuedOrdersOnPhase1 {
      get { return issuedOrdersOnPhase1_; }
      set {
        issuedOrdersOnPhase1_ = value;
      }
    }

    /// <summary>Field number for the "GUID1" field.</summary>
    public const int GUID1FieldNumber = 9;
    /// <summary>
    /// Starts empty rather than null, and the setter rejects null through CheckNotNull, so the
    /// Length checks below need no null guard.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BehaviorTreeDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this message's reflection descriptor by its position in the file-level
      // descriptor's message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[540]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BehaviorTreeDataContract);
    }

    /// <summary>
    /// Field-by-field equality. Sub-messages use object.Equals, so two nulls match but null and an
    /// empty instance do not. The map compares by contents, and the scalars and GUID1 compare by
    /// value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BehaviorTreeDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(BehaviorTreeIDEnum1, other.BehaviorTreeIDEnum1)) return false;
      if (!PreferredTargetPriorities1.Equals(other.PreferredTargetPriorities1)) return false;
      if (!object.Equals(UnitBehaviorVariables1, other.UnitBehaviorVariables1)) return false;
      if (!object.Equals(ExcludedRegionGUIDs1, other.ExcludedRegionGUIDs1)) return false;
      if (!object.Equals(Mood1, other.Mood1)) return false;
      if (SprintHysteresisLevel1 != other.SprintHysteresisLevel1) return false;
      if (IssuedOrdersOnRound1 != other.IssuedOrdersOnRound1) return false;
      if (IssuedOrdersOnPhase1 != other.IssuedOrdersOnPhase1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its default, so equal
    /// messages hash alike. A default field adds nothing, which matches how WriteTo omits it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (behaviorTreeIDEnum1_ != null) hash ^= BehaviorTreeIDEnum1.GetHashCode();
      hash ^= PreferredTargetPriorities1.GetHashCode();
      if (unitBehaviorVariables1_ != null) hash ^= UnitBehaviorVariables1.GetHashCode();
      if (excludedRegionGUIDs1_ != null) hash ^= ExcludedRegionGUIDs1.GetHashCode();
      if (mood1_ != null) hash ^= Mood1.GetHashCode();
      if (SprintHysteresisLevel1 != 0F) hash ^= SprintHysteresisLevel1.GetHashCode();
      if (IssuedOrdersOnRound1 != 0) hash ^= IssuedOrdersOnRound1.GetHashCode();
      if (IssuedOrdersOnPhase1 != 0) hash ^= IssuedOrdersOnPhase1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each preceded by a one-byte tag (field
    /// &lt;&lt; 3 | wire type). Tags 10, 26, 34 and 42 are length-delimited sub-messages for fields
    /// 1, 3, 4 and 5, and zero scalars and an empty GUID1 are skipped entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (behaviorTreeIDEnum1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BehaviorTreeIDEnum1);
      }
      // The map writes one tag-18 entry per key, and nothing when it is empty.
      preferredTargetPriorities1_.WriteTo(output, _map_preferredTargetPriorities1_codec);
      if (unitBehaviorVariables1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(UnitBehaviorVariables1);
      }
      if (excludedRegionGUIDs1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(ExcludedRegionGUIDs1);
      }
      if (mood1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Mood1);
      }
      if (SprintHysteresisLevel1 != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(SprintHysteresisLevel1);
      }
      if (IssuedOrdersOnRound1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(IssuedOrdersOnRound1);
      }
      if (IssuedOrdersOnPhase1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(IssuedOrdersOnPhase1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(GUID1);
      }
    }

    /// <summary>
    /// Must stay in step with WriteTo, with each branch here mirroring one there; a mismatch would
    /// give wrong length prefixes when this message is nested in another. Every tag costs one byte
    /// because each tag value is below 128.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (behaviorTreeIDEnum1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BehaviorTreeIDEnum1);
      }
      size += preferredTargetPriorities1_.CalculateSize(_map_preferredTargetPriorities1_codec);
      if (unitBehaviorVariables1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnitBehaviorVariables1);
      }
      if (excludedRegionGUIDs1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExcludedRegionGUIDs1);
      }
      if (mood1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mood1);
      }
      if (SprintHysteresisLevel1 != 0F) {
        // Tag byte plus the fixed 4-byte float.
        size += 1 + 4;
      }
      if (IssuedOrdersOnRound1 != 0) {
        // Adds the varint length of the value: 3 costs 1 + 1 = 2 bytes, 300 costs 1 + 2 = 3, and a
        // negative int32 is sign-extended to 10 bytes, so -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IssuedOrdersOnRound1);
      }
      if (IssuedOrdersOnPhase1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IssuedOrdersOnPhase1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    /// <summary>
    /// Merges another instance into this one, and a null argument does nothing. Sub-messages merge
    /// recursively, with an empty one created first if this side is null. A scalar or GUID1
    /// replaces this value only when the other side is non-default, so merging can never reset a
    /// field to zero or empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BehaviorTreeDataContract other) {
      if (other == null) {
        return;
      }
      if (other.behaviorTreeIDEnum1_ != null) {
        if (behaviorTreeIDEnum1_ == null) {
          behaviorTreeIDEnum1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        BehaviorTreeIDEnum1.MergeFrom(other.BehaviorTreeIDEnum1);
      }
      // Adds the other map's entries into this one.
      preferredTargetPriorities1_.Add(other.preferredTargetPriorities1_);
      if (other.unitBehaviorVariables1_ != null) {
        if (unitBehaviorVariables1_ == null) {
          unitBehaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        UnitBehaviorVariables1.MergeFrom(other.UnitBehaviorVariables1);
      }
      if (other.excludedRegionGUIDs1_ != null) {
        if (excludedRegionGUIDs1_ == null) {
          excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ExcludedRegionGUIDs1.MergeFrom(other.ExcludedRegionGUIDs1);
      }
      if (other.mood1_ != null) {
        if (mood1_ == null) {
          mood1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Mood1.MergeFrom(other.Mood1);
      }
      if (other.SprintHysteresisLevel1 != 0F) {
        SprintHysteresisLevel1 = other.SprintHysteresisLevel1;
      }
      if (other.IssuedOrdersOnRound1 != 0) {
        IssuedOrdersOnRound1 = other.IssuedOrdersOnRound1;
      }
      if (other.IssuedOrdersOnPhase1 != 0) {
        IssuedOrdersOnPhase1 = other.IssuedOrdersOnPhase1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Dispatch is on the full tag, so
    /// a known field number arriving with an unexpected wire type falls to default and is skipped
    /// like an unknown field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (behaviorTreeIDEnum1_ == null) {
              behaviorTreeIDEnum1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // ReadMessage merges into the existing instance, so a sub-message that appears more
            // than once is combined rather than replaced.
            input.ReadMessage(behaviorTreeIDEnum1_);
            break;
          }
          case 18: {
            // Each tag-18 record holds one map entry, whose key and value AddEntriesFrom decodes
            // with the codec above.
            preferredTargetPriorities1_.AddEntriesFrom(input, _map_preferredTargetPriorities1_codec);
            break;
          }
          case 26: {
            if (unitBehaviorVariables1_ == null) {
              unitBehaviorVariables1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(unitBehaviorVariables1_);
            break;
          }
          case 34: {
            if (excludedRegionGUIDs1_ == null) {
              excludedRegionGUIDs1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(excludedRegionGUIDs1_);
            break;
          }
          case 42: {
            if (mood1_ == null) {
              mood1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(mood1_);
            break;
          }
          case 53: {
            // Scalars simply overwrite, so when a field repeats in the input the last value read
            // wins.
            SprintHysteresisLevel1 = input.ReadFloat();
            break;
          }
          case 56: {
            IssuedOrdersOnRound1 = input.ReadInt32();
            break;
          }
          case 64: {
            IssuedOrdersOnPhase1 = input.ReadInt32();
            break;
          }
          case 74: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
