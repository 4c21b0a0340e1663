#pragma warning disable 1591, 0612, 3021

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

using scg = global::System.Collections.Generic;

namespace BattleTech.DataObjects {

    #region Messages

  /// <summary>
  ///A class that holds potential future events that are planned, such as Interstellar Operations
  /// </summary>
  public sealed class SimGameEventTrackerDataContract : pb::IMessage<SimGameEventTrackerDataContract> {
    /// <summary>
    /// The parser builds an empty instance through this factory and then fills it with MergeFrom,
    /// so the parameterless constructor must leave every field at its protobuf default.
    /// </summary>
    private static readonly pb::MessageParser<SimGameEventTrackerDataContract> _parser = new pb::MessageParser<SimGameEventTrackerDataContract>(() => new SimGameEventTrackerDataContract());
    public static pb::MessageParser<SimGameEventTrackerDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 422 in the reflection descriptor's message list must be this message's own entry,
      // or reflection and JSON formatting will describe the wrong type.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[422]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SimGameEventTrackerDataContract Clone() {
      // The copy constructor clones each nested message, so the returned object shares no mutable
      // sub-message with this one; strings are shared because they are immutable.
      return new SimGameEventTrackerDataContract(this);
    }

    /// <summary>Field number for the "EventChance1" field.</summary>
    public const int EventChance1FieldNumber = 1;
    /// <summary>
    /// Field 1 travels as a fixed 32-bit float with tag byte 13, which is (1 &lt;&lt; 3) | 5.
    /// </summary>
    private float eventChance1_;
    public float EventChance1 {
      get { return eventChance1_; }
      set {
        eventChance1_ = value;
      }
    }

    /// <summary>Field number for the "BaseProbability1" field.</summary>
    public const int BaseProbability1FieldNumber = 2;
    /// <summary>
    /// The setter stores any float as given and does not clamp to the documented 0 to 1.0 range.
    /// </summary>
    private float baseProbability1_;
    /// <summary>
    /// Base Probability of the event happening, 0-1.0
    /// </summary>
    public float BaseProbability1 {
      get { return baseProbability1_; }
      set {
        baseProbability1_ = value;
      }
    }

    /// <summary>Field number for the "ChanceIncrement1" field.</summary>
    public const int ChanceIncrement1FieldNumber = 3;
    private float chanceIncrement1_;
    public float ChanceIncrement1 {
      get { return chanceIncrement1_; }
      set {
        chanceIncrement1_ = value;
      }
    }

    /// <summary>Field number for the "Scope1" field.</summary>
    public const int Scope1FieldNumber = 4;
    private global::BattleTech.DataObjects.EnumMember scope1_;
    [global::System.ObsoleteAttribute()]
    public global::BattleTech.DataObjects.EnumMember Scope1 {
      get { return scope1_; }
      set {
        scope1_ = value;
      }
    }

    /// <summary>Field number for the "PredefinedPilotID1" field.</summary>
    public const int PredefinedPilotID1FieldNumber = 5;
    /// <summary>
    /// String fields start as "" and their setters reject null through CheckNotNull, which throws
    /// ArgumentNullException, so the Length checks in the methods below never need a null test.
    /// </summary>
    private string predefinedPilotID1_ = "";
    [global::System.ObsoleteAttribute()]
    public string PredefinedPilotID1 {
      get { return predefinedPilotID1_; }
      set {
        predefinedPilotID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PredefinedEventID1" field.</summary>
    public const int PredefinedEventID1FieldNumber = 6;
    private string predefinedEventID1_ = "";
    public string PredefinedEventID1 {
      get { return predefinedEventID1_; }
      set {
        predefinedEventID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UseDayTimer1" field.</summary>
    public const int UseDayTimer1FieldNumber = 7;
    private bool useDayTimer1_;
    public bool UseDayTimer1 {
      get { return useDayTimer1_; }
      set {
        useDayTimer1_ = value;
      }
    }

    /// <summary>Field number for the "DaysElapsed1" field.</summary>
    public const int DaysElapsed1FieldNumber = 8;
    /// <summary>
    /// The three day counters are signed int32 varints, so a negative value is encoded with ten
    /// bytes rather than one or two.
    /// </summary>
    private int daysElapsed1_;
    public int DaysElapsed1 {
      get { return daysElapsed1_; }
      set {
        daysElapsed1_ = value;
      }
    }

    /// <summary>Field number for the "MinimumDays1" field.</summary>
    public const int MinimumDays1FieldNumber = 9;
    private int minimumDays1_;
    public int MinimumDays1 {
      get { return minimumDays1_; }
      set {
        minimumDays1_ = value;
      }
    }

    /// <summary>Field number for the "MaximumDays1" field.</summary>
    public const int MaximumDays1FieldNumber = 10;
    private int maximumDays1_;
    public int MaximumDays1 {
      get { return maximumDays1_; }
      set {
        maximumDays1_ = value;
      }
    }

    /// <summary>Field number for the "Guid1" field.</summary>
    public const int Guid1FieldNumber = 11;
    private string guid1_ = "";
    /// <summary>
    /// An event-specific unique identifier
    /// </summary>
    public string Guid1 {
      get { return guid1_; }
      set {
        guid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EventType1" field.</summary>
    public const int EventType1FieldNumber = 12;
    private global::BattleTech.DataObjects.EnumMember eventType1_;
    public global::BattleTech.DataObjects.EnumMember EventType1 {
      get { return eventType1_; }
      set {
        eventType1_ = value;
      }
    }

    /// <summary>Field number for the "ValidScopes1" field.</summary>
    public const int ValidScopes1FieldNumber = 13;
    /// <summary>
    /// Message-typed fields start as null, and null is what marks them absent for WriteTo,
    /// CalculateSize and MergeFrom.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray validScopes1_;
    public global::BattleTech.DataObjects.FlattenedArray ValidScopes1 {
      get { return validScopes1_; }
      set {
        validScopes1_ = value;
      }
    }

    /// <summary>Field number for the "DiscardList1" field.</summary>
    public const int DiscardList1FieldNumber = 14;
    private global::BattleTech.DataObjects.FlattenedArray discardList1_;
    /// <summary>
    ///These events cancel themselves if any of the events in this list are happening
    /// </summary>
    public global::BattleTech.DataObjects.FlattenedArray DiscardList1 {
      get { return discardList1_; }
      set {
        discardList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameEventTrackerDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameEventTrackerDataContract(SimGameEventTrackerDataContract other) : this() {
      eventChance1_ = other.eventChance1_;
      baseProbability1_ = other.baseProbability1_;
      chanceIncrement1_ = other.chanceIncrement1_;
      // Cloning rather than assigning means that later changes to the copy's Scope1 leave the
      // source's Scope1 untouched; a null source field stays null.
      Scope1 = other.scope1_ != null ? other.Scope1.Clone() : null;
      predefinedPilotID1_ = other.predefinedPilotID1_;
      predefinedEventID1_ = other.predefinedEventID1_;
      useDayTimer1_ = other.useDayTimer1_;
      daysElapsed1_ = other.daysElapsed1_;
      minimumDays1_ = other.minimumDays1_;
      maximumDays1_ = other.maximumDays1_;
      // Strings are assigned directly because they are immutable and already checked for null.
      guid1_ = other.guid1_;
      EventType1 = other.eventType1_ != null ? other.EventType1.Clone() : null;
      ValidScopes1 = other.validScopes1_ != null ? other.ValidScopes1.Clone() : null;
      DiscardList1 = other.discardList1_ != null ? other.DiscardList1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, and the typed overload then
      // returns false.
      return Equals(other as SimGameEventTrackerDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameEventTrackerDataContract other) {
      // A null argument is unequal, and the same reference is equal without comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EventChance1 != other.EventChance1) return false;
      if (BaseProbability1 != other.BaseProbability1) return false;
      if (ChanceIncrement1 != other.ChanceIncrement1) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise calls the
      // sub-message's own Equals, so the comparison is deep.
      if (!object.Equals(Scope1, other.Scope1)) return false;
      if (PredefinedPilotID1 != other.PredefinedPilotID1) return false;
      if (PredefinedEventID1 != other.PredefinedEventID1) return false;
      if (UseDayTimer1 != other.UseDayTimer1) return false;
      if (DaysElapsed1 != other.DaysElapsed1) return false;
      if (MinimumDays1 != other.MinimumDays1) return false;
      if (MaximumDays1 != other.MaximumDays1) return false;
      if (Guid1 != other.Guid1) return false;
      if (!object.Equals(EventType1, other.EventType1)) return false;
      if (!object.Equals(ValidScopes1, other.ValidScopes1)) return false;
      if (!object.Equals(DiscardList1, other.DiscardList1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, so an instance with every field
      // at its default hashes to 1, and equal instances hash alike because defaults are skipped on
      // both sides.
      int hash = 1;
      if (EventChance1 != 0F) hash ^= EventChance1.GetHashCode();
      if (BaseProbability1 != 0F) hash ^= BaseProbability1.GetHashCode();
      if (ChanceIncrement1 != 0F) hash ^= ChanceIncrement1.GetHashCode();
      if (scope1_ != null) hash ^= Scope1.GetHashCode();
      if (PredefinedPilotID1.Length != 0) hash ^= PredefinedPilotID1.GetHashCode();
      if (PredefinedEventID1.Length != 0) hash ^= PredefinedEventID1.GetHashCode();
      if (UseDayTimer1 != false) hash ^= UseDayTimer1.GetHashCode();
      if (DaysElapsed1 != 0) hash ^= DaysElapsed1.GetHashCode();
      if (MinimumDays1 != 0) hash ^= MinimumDays1.GetHashCode();
      if (MaximumDays1 != 0) hash ^= MaximumDays1.GetHashCode();
      if (Guid1.Length != 0) hash ^= Guid1.GetHashCode();
      if (eventType1_ != null) hash ^= EventType1.GetHashCode();
      if (validScopes1_ != null) hash ^= ValidScopes1.GetHashCode();
      if (discardList1_ != null) hash ^= DiscardList1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // The text is the JSON form of the message, useful for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each is written only when it
      // differs from its default.
      if (EventChance1 != 0F) {
        // 13 is (1 << 3) | 5, field 1 with the 32-bit wire type; 21 and 29 follow the same pattern
        // for fields 2 and 3.
        output.WriteRawTag(13);
        output.WriteFloat(EventChance1);
      }
      if (BaseProbability1 != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(BaseProbability1);
      }
      if (ChanceIncrement1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(ChanceIncrement1);
      }
      if (scope1_ != null) {
        // 34 is (4 << 3) | 2, the length-delimited wire type; WriteMessage writes the
        // sub-message's size as a varint before its body.
        output.WriteRawTag(34);
        output.WriteMessage(Scope1);
      }
      if (PredefinedPilotID1.Length != 0) {
        // 42 is (5 << 3) | 2 and 50 is (6 << 3) | 2; strings are written as a UTF-8 length prefix
        // followed by the bytes.
        output.WriteRawTag(42);
        output.WriteString(PredefinedPilotID1);
      }
      if (PredefinedEventID1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(PredefinedEventID1);
      }
      if (UseDayTimer1 != false) {
        // 56 is (7 << 3) | 0, the varint wire type, and only true is written.
        output.WriteRawTag(56);
        output.WriteBool(UseDayTimer1);
      }
      if (DaysElapsed1 != 0) {
        // 64, 72 and 80 are fields 8, 9 and 10 with the varint wire type.
        output.WriteRawTag(64);
        output.WriteInt32(DaysElapsed1);
      }
      if (MinimumDays1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(MinimumDays1);
      }
      if (MaximumDays1 != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(MaximumDays1);
      }
      if (Guid1.Length != 0) {
        // 90 is (11 << 3) | 2, a length-delimited string.
        output.WriteRawTag(90);
        output.WriteString(Guid1);
      }
      if (eventType1_ != null) {
        // 98, 106 and 114 are fields 12, 13 and 14 as length-delimited sub-messages.
        output.WriteRawTag(98);
        output.WriteMessage(EventType1);
      }
      if (validScopes1_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(ValidScopes1);
      }
      if (discardList1_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(DiscardList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every field number here is at most 15, so each tag costs one byte. For example,
      // EventChance1 = 0.5 and DaysElapsed1 = 3 give (1 + 4) + (1 + 1) = 7 bytes.
      int size = 0;
      if (EventChance1 != 0F) {
        size += 1 + 4;
      }
      if (BaseProbability1 != 0F) {
        size += 1 + 4;
      }
      if (ChanceIncrement1 != 0F) {
        size += 1 + 4;
      }
      if (scope1_ != null) {
        // ComputeMessageSize counts the sub-message's length prefix as well as its body, matching
        // what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Scope1);
      }
      if (PredefinedPilotID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PredefinedPilotID1);
      }
      if (PredefinedEventID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PredefinedEventID1);
      }
      if (UseDayTimer1 != false) {
        // A true bool is the single varint byte 1.
        size += 1 + 1;
      }
      if (DaysElapsed1 != 0) {
        // ComputeInt32Size depends on the value: 300 needs two varint bytes, so this field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DaysElapsed1);
      }
      if (MinimumDays1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinimumDays1);
      }
      if (MaximumDays1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaximumDays1);
      }
      if (Guid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Guid1);
      }
      if (eventType1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EventType1);
      }
      if (validScopes1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ValidScopes1);
      }
      if (discardList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DiscardList1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameEventTrackerDataContract other) {
      // A null source is ignored, and the target is left as it was.
      if (other == null) {
        return;
      }
      // Scalars are copied only when non-default, so merging cannot reset a field back to 0, false
      // or "".
      if (other.EventChance1 != 0F) {
        EventChance1 = other.EventChance1;
      }
      if (other.BaseProbability1 != 0F) {
        BaseProbability1 = other.BaseProbability1;
      }
      if (other.ChanceIncrement1 != 0F) {
        ChanceIncrement1 = other.ChanceIncrement1;
      }
      if (other.scope1_ != null) {
        // A missing target sub-message is first created empty, so the source's contents are merged
        // into it field by field rather than replacing it by reference.
        if (scope1_ == null) {
          scope1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Scope1.MergeFrom(other.Scope1);
      }
      if (other.PredefinedPilotID1.Length != 0) {
        PredefinedPilotID1 = other.PredefinedPilotID1;
      }
      if (other.PredefinedEventID1.Length != 0) {
        PredefinedEventID1 = other.PredefinedEventID1;
      }
      if (other.UseDayTimer1 != false) {
        UseDayTimer1 = other.UseDayTimer1;
      }
      if (other.DaysElapsed1 != 0) {
        DaysElapsed1 = other.DaysElapsed1;
      }
      if (other.MinimumDays1 != 0) {
        MinimumDays1 = other.MinimumDays1;
      }
      if (other.MaximumDays1 != 0) {
        MaximumDays1 = other.MaximumDays1;
      }
      if (other.Guid1.Length != 0) {
        Guid1 = other.Guid1;
      }
      if (other.eventType1_ != null) {
        if (eventType1_ == null) {
          eventType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        EventType1.MergeFrom(other.EventType1);
      }
      if (other.validScopes1_ != null) {
        if (validScopes1_ == null) {
          validScopes1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ValidScopes1.MergeFrom(other.ValidScopes1);
      }
      if (other.discardList1_ != null) {
        if (discardList1_ == null) {
          discardList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        DiscardList1.MergeFrom(other.DiscardList1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the end of the enclosing message's length,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag is skipped and not kept, so writing the message out again drops
            // it.
            input.SkipLastField();
            break;
          case 13: {
            // If a scalar tag appears more than once, the last value read wins.
            EventChance1 = input.ReadFloat();
            break;
          }
          case 21: {
            BaseProbability1 = input.ReadFloat();
            break;
          }
          case 29: {
            ChanceIncrement1 = input.ReadFloat();
            break;
          }
          case 34: {
            // A repeated occurrence of a message field merges into the existing instance instead
            // of replacing it, as protobuf requires.
            if (scope1_ == null) {
              scope1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(scope1_);
            break;
          }
          case 42: {
            PredefinedPilotID1 = input.ReadString();
            break;
          }
          case 50: {
            PredefinedEventID1 = input.ReadString();
            break;
          }
          case 56: {
            UseDayTimer1 = input.ReadBool();
            break;
          }
          case 64: {
            DaysElapsed1 = input.ReadInt32();
            break;
          }
          case 72: {
            MinimumDays1 = input.ReadInt32();
            break;
          }
          case 80: {
            MaximumDays1 = input.ReadInt32();
            break;
          }
          case 90: {
            Guid1 = input.ReadString();
            break;
          }
          case 98: {
            if (eventType1_ == null) {
              eventType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(eventType1_);
            break;
          }
          case 106: {
            if (validScopes1_ == null) {
              validScopes1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(validScopes1_);
            break;
          }
          case 114: {
            if (discardList1_ == null) {
              discardList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(discardList1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two obsolete integer counters as protobuf fields 1 and 2. It uses the same
  /// default-skipping write, size, merge and equality rules as the event tracker message above.
  /// </summary>
  public sealed class SimGameStateDataContract : pb::IMessage<SimGameStateDataContract> {
    private static readonly pb::MessageParser<SimGameStateDataContract> _parser = new pb::MessageParser<SimGameStateDataContract>(() => new SimGameStateDataContract());
    public static pb::MessageParser<SimGameStateDataContract> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 423 in the reflection descriptor's message list must be this message's entry.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[423]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SimGameStateDataContract Clone() {
      return new SimGameStateDataContract(this);
    }

    /// <summary>Field number for the "ProRateRefund1" field.</summary>
    public const int ProRateRefund1FieldNumber = 1;
    private int proRateRefund1_;
    [global::System.ObsoleteAttribute()]
    public int ProRateRefund1 {
      get { return proRateRefund1_; }
      set {
        proRateRefund1_ = value;
      }
    }

    /// <summary>Field number for the "DayRemainingInQuarter1" field.</summary>
    public const int DayRemainingInQuarter1FieldNumber = 2;
    private int dayRemainingInQuarter1_;
    [global::System.ObsoleteAttribute()]
    public int DayRemainingInQuarter1 {
      get { return dayRemainingInQuarter1_; }
      set {
        dayRemainingInQuarter1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameStateDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SimGameStateDataContract(SimGameStateDataContract other) : this() {
      // With no nested messages, copying both integers gives a full independent copy.
      proRateRefund1_ = other.proRateRefund1_;
      dayRemainingInQuarter1_ = other.dayRemainingInQuarter1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SimGameStateDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SimGameStateDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is plain integer comparison on both fields.
      if (ProRateRefund1 != other.ProRateRefund1) return false;
      if (DayRemainingInQuarter1 != other.DayRemainingInQuarter1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting from 1 and XOR-ing only non-zero fields keeps the hash consistent with Equals,
      // since zero fields match on both sides.
      int hash = 1;
      if (ProRateRefund1 != 0) hash ^= ProRateRefund1.GetHashCode();
      if (DayRemainingInQuarter1 != 0) hash ^= DayRemainingInQuarter1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProRateRefund1 != 0) {
        // 8 is (1 << 3) | 0 and 16 is (2 << 3) | 0, both varint fields.
        output.WriteRawTag(8);
        output.WriteInt32(ProRateRefund1);
      }
      if (DayRemainingInQuarter1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DayRemainingInQuarter1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For example, ProRateRefund1 = 5 with the other field at zero gives 1 + 1 = 2 bytes.
      int size = 0;
      if (ProRateRefund1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProRateRefund1);
      }
      if (DayRemainingInQuarter1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DayRemainingInQuarter1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SimGameStateDataContract other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites a non-zero value already in the target.
      if (other.ProRateRefund1 != 0) {
        ProRateRefund1 = other.ProRateRefund1;
      }
      if (other.DayRemainingInQuarter1 != 0) {
        DayRemainingInQuarter1 = other.DayRemainingInQuarter1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0, skipping any tag other than 8 or 16.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A negative value sent as a ten-byte varint is read back into the same int32.
            ProRateRefund1 = input.ReadInt32();
            break;
          }
          case 16: {
            DayRemainingInQuarter1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612
