#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  public sealed class CheckTimerObjectiveConditionalDataContract : pb::IMessage<CheckTimerObjectiveConditionalDataContract> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance; ParseFrom on it then fills that
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CheckTimerObjectiveConditionalDataContract> _parser = new pb::MessageParser<CheckTimerObjectiveConditionalDataContract>(() => new CheckTimerObjectiveConditionalDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckTimerObjectiveConditionalDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckTimerObjectiveConditionalDataContract(CheckTimerObjectiveConditionalDataContract other) : this() {
      // Copy constructor used by Clone. The nested message goes through its own Clone only when
      // present, so a null Objective1 stays null, and the two ints are plain value copies.
      Objective1 = other.objective1_ != null ? other.Objective1.Clone() : null;
      isDuration1_ = other.isDuration1_;
      isDurationRemaining1_ = other.isDurationRemaining1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CheckTimerObjectiveConditionalDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the DataObjectsReflection file descriptor;
      // a wrong index would make reflection and JSON formatting describe a different message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[297]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CheckTimerObjectiveConditionalDataContract Clone() {
      return new CheckTimerObjectiveConditionalDataContract(this);
    }

    /// <summary>Field number for the "Objective1" field.</summary>
    public const int Objective1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, and WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// test for null before touching it.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass objective1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::BattleTech.DataObjects.NestedClass Objective1 {
      get { return objective1_; }
      set {
        // Any value is accepted, including null, unlike the string setters in
        // BaseStatsCompareDataContract.
        objective1_ = value;
      }
    }

    /// <summary>Field number for the "IsDuration1" field.</summary>
    public const int IsDuration1FieldNumber = 2;
    private int isDuration1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int IsDuration1 {
      get { return isDuration1_; }
      set {
        isDuration1_ = value;
      }
    }

    /// <summary>Field number for the "IsDurationRemaining1" field.</summary>
    public const int IsDurationRemaining1FieldNumber = 3;
    private int isDurationRemaining1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int IsDurationRemaining1 {
      get { return isDurationRemaining1_; }
      set {
        isDurationRemaining1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CheckTimerObjectiveConditionalDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CheckTimerObjectiveConditionalDataContract other) {
      // Null is never equal, and the same reference returns true before any field is compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles one or both sides being null and otherwise defers to the nested
      // message's Equals.
      if (!object.Equals(Objective1, other.Objective1)) return false;
      if (IsDuration1 != other.IsDuration1) return false;
      if (IsDurationRemaining1 != other.IsDurationRemaining1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts from 1 and XORs in only non-default fields, so instances that are equal under
      // Equals hash the same. XOR can cancel out: with Objective1 null and both ints set to 5,
      // Int32.GetHashCode gives 1 ^ 5 ^ 5 = 1, the same as an empty message.
      int hash = 1;
      if (objective1_ != null) hash ^= Objective1.GetHashCode();
      if (IsDuration1 != 0) hash ^= IsDuration1.GetHashCode();
      if (IsDurationRemaining1 != 0) hash ^= IsDurationRemaining1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited), that is (1
      // << 3) | 2; WriteMessage then writes the nested size followed by the nested bytes.
      if (objective1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Objective1);
      }
      if (IsDuration1 != 0) {
        // Tags 16 and 24 are fields 2 and 3 with wire type 0 (varint): (2 << 3) | 0 and (3 << 3) |
        // 0.
        output.WriteRawTag(16);
        output.WriteInt32(IsDuration1);
      }
      if (IsDurationRemaining1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IsDurationRemaining1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (objective1_ != null) {
        // One byte covers each tag because every field number here is below 16; the rest is the
        // length prefix plus the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Objective1);
      }
      if (IsDuration1 != 0) {
        // For example, IsDuration1 = 300 takes a two-byte varint, so this field adds 1 + 2 = 3
        // bytes; a negative value is sign-extended and takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsDuration1);
      }
      if (IsDurationRemaining1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsDurationRemaining1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CheckTimerObjectiveConditionalDataContract other) {
      if (other == null) {
        return;
      }
      // An incoming nested message is merged into the existing one field by field rather than
      // replacing it, and an empty target is created first if none exists.
      if (other.objective1_ != null) {
        if (objective1_ == null) {
          objective1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Objective1.MergeFrom(other.Objective1);
      }
      // A zero in other counts as unset and leaves this value alone, so merging can never reset a
      // field back to 0.
      if (other.IsDuration1 != 0) {
        IsDuration1 = other.IsDuration1;
      }
      if (other.IsDurationRemaining1 != 0) {
        IsDurationRemaining1 = other.IsDurationRemaining1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Each case must consume exactly
      // its own field's payload so that the next ReadTag lands on a tag.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with another wire type, are
            // skipped and not stored, so they are lost if this message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of field 1 in the stream merge into the same nested instance,
            // following protobuf's rule for embedded messages.
            if (objective1_ == null) {
              objective1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(objective1_);
            break;
          }
          case 16: {
            // For the scalar fields, the last occurrence in the stream wins.
            IsDuration1 = input.ReadInt32();
            break;
          }
          case 24: {
            IsDurationRemaining1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed class PlayFabConnectivityChangedMessageDataContract : pb::IMessage<PlayFabConnectivityChangedMessageDataContract> {
    private static readonly pb::MessageParser<PlayFabConnectivityChangedMessageDataContract> _parser = new pb::MessageParser<PlayFabConnectivityChangedMessageDataContract>(() => new PlayFabConnectivityChangedMessageDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PlayFabConnectivityChangedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PlayFabConnectivityChangedMessageDataContract(PlayFabConnectivityChangedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PlayFabConnectivityChangedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 298 must match this message's position in the shared descriptor, just as 297 does
      // for the class above.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[298]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PlayFabConnectivityChangedMessageDataContract Clone() {
      return new PlayFabConnectivityChangedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.ObsoleteAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PlayFabConnectivityChangedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PlayFabConnectivityChangedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is 1 when MessageIndex1 is 0 and otherwise 1 XOR the value: 3 gives 1 ^ 3 = 2,
      // and 1 gives 0.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is field 1 with varint wire type: (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // A message whose value is 0 encodes to zero bytes and parses back to a default instance;
      // MessageIndex1 = 1 gives 1 + 1 = 2 bytes.
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PlayFabConnectivityChangedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A 0 in other cannot overwrite a nonzero value here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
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
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an int id, two strings, a bool flag and three ints, numbered 1 to 7 on one flat
  /// level with no nested messages.
  /// </summary>
  public sealed class BaseStatsCompareDataContract : pb::IMessage<BaseStatsCompareDataContract> {
    private static readonly pb::MessageParser<BaseStatsCompareDataContract> _parser = new pb::MessageParser<BaseStatsCompareDataContract>(() => new BaseStatsCompareDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseStatsCompareDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseStatsCompareDataContract(BaseStatsCompareDataContract other) : this() {
      // Every field is a value type or an immutable string, so plain assignment gives an
      // independent copy.
      id1_ = other.id1_;
      dataGUID1_ = other.dataGUID1_;
      dataHash1_ = other.dataHash1_;
      hasData1_ = other.hasData1_;
      currentRound1_ = other.currentRound1_;
      currnetPhase1_ = other.currnetPhase1_;
      currentSeed1_ = other.currentSeed1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BaseStatsCompareDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[299]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BaseStatsCompareDataContract Clone() {
      return new BaseStatsCompareDataContract(this);
    }

    /// <summary>Field number for the "Id1" field.</summary>
    public const int Id1FieldNumber = 1;
    private int id1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id1 {
      get { return id1_; }
      set {
        id1_ = value;
      }
    }

    /// <summary>Field number for the "DataGUID1" field.</summary>
    public const int DataGUID1FieldNumber = 2;
    /// <summary>
    /// Strings start empty rather than null, and the setters reject null, so the Length checks
    /// elsewhere can rely on a non-null value.
    /// </summary>
    private string dataGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DataGUID1 {
      get { return dataGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so assign "" to clear the field
        // instead.
        dataGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DataHash1" field.</summary>
    public const int DataHash1FieldNumber = 3;
    private string dataHash1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string DataHash1 {
      get { return dataHash1_; }
      set {
        dataHash1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HasData1" field.</summary>
    public const int HasData1FieldNumber = 4;
    private bool hasData1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool HasData1 {
      get { return hasData1_; }
      set {
        hasData1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRound1" field.</summary>
    public const int CurrentRound1FieldNumber = 5;
    private int currentRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurrentRound1 {
      get { return currentRound1_; }
      set {
        currentRound1_ = value;
      }
    }

    /// <summary>Field number for the "CurrnetPhase1" field.</summary>
    public const int CurrnetPhase1FieldNumber = 6;
    private int currnetPhase1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurrnetPhase1 {
      get { return currnetPhase1_; }
      set {
        currnetPhase1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentSeed1" field.</summary>
    public const int CurrentSeed1FieldNumber = 7;
    private int currentSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CurrentSeed1 {
      get { return currentSeed1_; }
      set {
        currentSeed1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BaseStatsCompareDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BaseStatsCompareDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id1 != other.Id1) return false;
      // String == compares ordinally and is case-sensitive, so GUIDs or hashes that differ only in
      // letter case count as different.
      if (DataGUID1 != other.DataGUID1) return false;
      if (DataHash1 != other.DataHash1) return false;
      if (HasData1 != other.HasData1) return false;
      if (CurrentRound1 != other.CurrentRound1) return false;
      if (CurrnetPhase1 != other.CurrnetPhase1) return false;
      if (CurrentSeed1 != other.CurrentSeed1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Id1 != 0) hash ^= Id1.GetHashCode();
      // Empty strings are skipped like zero ints, consistent with WriteTo omitting them.
      if (DataGUID1.Length != 0) hash ^= DataGUID1.GetHashCode();
      if (DataHash1.Length != 0) hash ^= DataHash1.GetHashCode();
      // True hashes to 1, so a flag set alone flips the low bit: 1 ^ 1 = 0.
      if (HasData1 != false) hash ^= HasData1.GetHashCode();
      if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
      if (CurrnetPhase1 != 0) hash ^= CurrnetPhase1.GetHashCode();
      if (CurrentSeed1 != 0) hash ^= CurrentSeed1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id1);
      }
      if (DataGUID1.Length != 0) {
        // Tags 18 and 26 are fields 2 and 3 with wire type 2: (2 << 3) | 2 and (3 << 3) | 2. The
        // strings go out as UTF-8 behind a length prefix.
        output.WriteRawTag(18);
        output.WriteString(DataGUID1);
      }
      if (DataHash1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DataHash1);
      }
      if (HasData1 != false) {
        // Tags 32, 40, 48 and 56 are fields 4 to 7 with varint wire type, so each tag is the field
        // number times 8.
        output.WriteRawTag(32);
        output.WriteBool(HasData1);
      }
      if (CurrentRound1 != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CurrentRound1);
      }
      if (CurrnetPhase1 != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(CurrnetPhase1);
      }
      if (CurrentSeed1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurrentSeed1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id1);
      }
      if (DataGUID1.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint prefix, so a 36-character
        // ASCII string takes 1 + 1 + 36 = 38 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DataGUID1);
      }
      if (DataHash1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DataHash1);
      }
      if (HasData1 != false) {
        // A true bool always encodes as the single varint byte 1, so this field is always the tag
        // byte plus one.
        size += 1 + 1;
      }
      if (CurrentRound1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentRound1);
      }
      if (CurrnetPhase1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrnetPhase1);
      }
      if (CurrentSeed1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentSeed1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BaseStatsCompareDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Id1 != 0) {
        Id1 = other.Id1;
      }
      // Empty strings in other leave the current strings in place; like zero ints, they cannot
      // clear a value through merging.
      if (other.DataGUID1.Length != 0) {
        DataGUID1 = other.DataGUID1;
      }
      if (other.DataHash1.Length != 0) {
        DataHash1 = other.DataHash1;
      }
      // Only true is copied, so merging can set HasData1 but never clear it.
      if (other.HasData1 != false) {
        HasData1 = other.HasData1;
      }
      if (other.CurrentRound1 != 0) {
        CurrentRound1 = other.CurrentRound1;
      }
      if (other.CurrnetPhase1 != 0) {
        CurrnetPhase1 = other.CurrnetPhase1;
      }
      if (other.CurrentSeed1 != 0) {
        CurrentSeed1 = other.CurrentSeed1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag-value pairs until ReadTag returns 0 at the end of input. Each tag is matched on
      // its own, so the order of fields in the stream does not matter.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or mismatched tags are skipped rather than rejected, and their data is
            // dropped.
            input.SkipLastField();
            break;
          case 8: {
            Id1 = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes a length-prefixed UTF-8 value, and the property setter then
            // checks that it is not null.
            DataGUID1 = input.ReadString();
            break;
          }
          case 26: {
            DataHash1 = input.ReadString();
            break;
          }
          case 32: {
            HasData1 = input.ReadBool();
            break;
          }
          case 40: {
            CurrentRound1 = input.ReadInt32();
            break;
          }
          case 48: {
            CurrnetPhase1 = input.ReadInt32();
            break;
          }
          case 56: {
            CurrentSeed1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
