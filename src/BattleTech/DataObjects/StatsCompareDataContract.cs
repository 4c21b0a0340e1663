/*
 * Defines two protocol buffer message types that carry a statistics comparison snapshot. Each
 * holds a pair of FlattenedArray key and value collections, an integer id, two strings, a boolean,
 * and three integers for round, phase and seed; StatsCompareDataContract adds three more
 * FlattenedArray fields for ignore values and metadata keys and values. WriteTo, CalculateSize and
 * MergeFrom(CodedInputStream) walk the fields in the same field-number order, and each skips any
 * scalar at its default and any null sub-message. Parsing goes through the static Parser, which
 * builds an empty instance and merges the input into it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Its nine fields use the same numbers and tags as the first nine fields of
  /// StatsCompareDataContract. Bytes written by this type therefore parse as
  /// StatsCompareDataContract with fields 10 to 12 left null. In the other direction, the reader's
  /// default branch skips tags 82, 90 and 98, so those fields are dropped.
  /// </summary>
  public sealed class MultiStatsCompareDataContract : pb::IMessage<MultiStatsCompareDataContract> {
    /// <summary>
    /// The factory lambda gives the shared parser a fresh empty instance for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<MultiStatsCompareDataContract> _parser = new pb::MessageParser<MultiStatsCompareDataContract>(() => new MultiStatsCompareDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MultiStatsCompareDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position 300 in the shared DataObjectsReflection message list,
      // so it depends on that list keeping this message at that index.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[300]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static descriptor, so code that reaches the
      // message through IMessage sees the same descriptor as direct callers.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MultiStatsCompareDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MultiStatsCompareDataContract(MultiStatsCompareDataContract other) : this() {
      // Sub-messages are deep-copied through their own Clone, so editing the copy's arrays leaves
      // the source untouched. A null array stays null in the copy, which keeps it absent on the
      // wire.
      SerializedDataKeys1 = other.serializedDataKeys1_ != null ? other.SerializedDataKeys1.Clone() : null;
      SerializedDataValues1 = other.serializedDataValues1_ != null ? other.SerializedDataValues1.Clone() : null;
      // Scalars and strings are assigned to the backing fields directly. This skips the
      // CheckNotNull in the string setters, which is not needed because the source strings are
      // never null.
      id1_ = other.id1_;
      dataGUID1_ = other.dataGUID1_;
      dataHash1_ = other.dataHash1_;
      hasData1_ = other.hasData1_;
      currentRound1_ = other.currentRound1_;
      currnetPhase1_ = other.currnetPhase1_;
      currentSeed1_ = other.currentSeed1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MultiStatsCompareDataContract Clone() {
      // Returns a deep copy built by the copy constructor, so it has the same Equals result and
      // serialized bytes as the original.
      return new MultiStatsCompareDataContract(this);
    }

    /// <summary>Field number for the "SerializedDataKeys1" field.</summary>
    public const int SerializedDataKeys1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. Every method checks this backing field before touching the
    /// array, and a non-null but empty array is still written as a zero-length message.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray serializedDataKeys1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializedDataKeys1 {
      get { return serializedDataKeys1_; }
      set {
        // The setter accepts null without a check. Setting null clears the field, so WriteTo and
        // CalculateSize then leave it out.
        serializedDataKeys1_ = value;
      }
    }

    /// <summary>Field number for the "SerializedDataValues1" field.</summary>
    public const int SerializedDataValues1FieldNumber = 2;
    private global::BattleTech.DataObjects.FlattenedArray serializedDataValues1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializedDataValues1 {
      get { return serializedDataValues1_; }
      set {
        serializedDataValues1_ = value;
      }
    }

    /// <summary>Field number for the "Id1" field.</summary>
    public const int Id1FieldNumber = 3;
    /// <summary>
    /// Zero is both the default and the absent value, so an Id1 of 0 is never written and cannot be
    /// told apart from a missing one after parsing.
    /// </summary>
    private int id1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id1 {
      get { return id1_; }
      set {
        id1_ = value;
      }
    }

    /// <summary>Field number for the "DataGUID1" field.</summary>
    public const int DataGUID1FieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null. The Length checks in WriteTo, CalculateSize,
    /// MergeFrom and GetHashCode rely on this.
    /// </summary>
    private string dataGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DataGUID1 {
      get { return dataGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field non-null. Clear
        // it by assigning an empty string instead.
        dataGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DataHash1" field.</summary>
    public const int DataHash1FieldNumber = 5;
    private string dataHash1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DataHash1 {
      get { return dataHash1_; }
      set {
        // The same non-null rule applies here: a null value throws, and an empty string means the
        // hash is absent and is not serialized.
        dataHash1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HasData1" field.</summary>
    public const int HasData1FieldNumber = 6;
    /// <summary>
    /// Only true is written, so false and absent are the same value on the wire.
    /// </summary>
    private bool hasData1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasData1 {
      get { return hasData1_; }
      set {
        hasData1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRound1" field.</summary>
    public const int CurrentRound1FieldNumber = 7;
    private int currentRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentRound1 {
      get { return currentRound1_; }
      set {
        currentRound1_ = value;
      }
    }

    /// <summary>Field number for the "CurrnetPhase1" field.</summary>
    public const int CurrnetPhase1FieldNumber = 8;
    /// <summary>
    /// A plain int keyed by field number 8. Like the other integers, it is sent only when non-zero.
    /// </summary>
    private int currnetPhase1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrnetPhase1 {
      get { return currnetPhase1_; }
      set {
        currnetPhase1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentSeed1" field.</summary>
    public const int CurrentSeed1FieldNumber = 9;
    /// <summary>
    /// Sent only when non-zero, so a seed of 0 travels as an absent field and reads back as 0.
    /// </summary>
    private int currentSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentSeed1 {
      get { return currentSeed1_; }
      set {
        currentSeed1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, and the typed overload returns
      // false for null.
      return Equals(other as MultiStatsCompareDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MultiStatsCompareDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null arrays as equal and one null array as unequal. Otherwise it
      // defers to FlattenedArray.Equals, so arrays are compared by content, not by reference.
      if (!object.Equals(SerializedDataKeys1, other.SerializedDataKeys1)) return false;
      if (!object.Equals(SerializedDataValues1, other.SerializedDataValues1)) return false;
      if (Id1 != other.Id1) return false;
      // The string operator compares by value with ordinal rules, so two separately read copies of
      // the same text are equal.
      if (DataGUID1 != other.DataGUID1) return false;
      if (DataHash1 != other.DataHash1) return false;
      if (HasData1 != other.HasData1) return false;
      if (CurrentRound1 != other.CurrentRound1) return false;
      if (CurrnetPhase1 != other.CurrnetPhase1) return false;
      if (CurrentSeed1 != other.CurrentSeed1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so messages that Equals calls
      // equal get equal hashes. Because XOR cancels, different messages can collide. For example,
      // Id1 = 5 with CurrentRound1 = 5 gives 1 ^ 5 ^ 5 = 1, the same hash as an empty message.
      int hash = 1;
      if (serializedDataKeys1_ != null) hash ^= SerializedDataKeys1.GetHashCode();
      if (serializedDataValues1_ != null) hash ^= SerializedDataValues1.GetHashCode();
      if (Id1 != 0) hash ^= Id1.GetHashCode();
      if (DataGUID1.Length != 0) hash ^= DataGUID1.GetHashCode();
      if (DataHash1.Length != 0) hash ^= DataHash1.GetHashCode();
      if (HasData1 != false) hash ^= HasData1.GetHashCode();
      if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
      if (CurrnetPhase1 != 0) hash ^= CurrnetPhase1.GetHashCode();
      if (CurrentSeed1 != 0) hash ^= CurrentSeed1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as JSON text for logs and debugging, using the formatter's diagnostic
      // mode.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (serializedDataKeys1_ != null) {
        // Each raw tag is (field number << 3) | wire type. Tag 10 is field 1 with wire type 2,
        // length-delimited, and WriteMessage then writes the array's length prefix and its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SerializedDataKeys1);
      }
      if (serializedDataValues1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SerializedDataValues1);
      }
      if (Id1 != 0) {
        // Tag 24 is (3 << 3) | 0, a varint. WriteInt32 encodes a negative value as a ten-byte
        // varint, so negative ids cost far more space than small positive ones.
        output.WriteRawTag(24);
        output.WriteInt32(Id1);
      }
      if (DataGUID1.Length != 0) {
        // Tag 34 is field 4, length-delimited. The string is written as a length followed by its
        // UTF-8 bytes, and an empty GUID is left out entirely.
        output.WriteRawTag(34);
        output.WriteString(DataGUID1);
      }
      if (DataHash1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(DataHash1);
      }
      if (HasData1 != false) {
        // Tag 48 is field 6 as a varint. Only true reaches here, so the payload is always the
        // single byte 1.
        output.WriteRawTag(48);
        output.WriteBool(HasData1);
      }
      if (CurrentRound1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurrentRound1);
      }
      if (CurrnetPhase1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CurrnetPhase1);
      }
      if (CurrentSeed1 != 0) {
        // Tag 72 closes the sequence at field 9. The fields go out in ascending number order,
        // which matches the order that CalculateSize counts them.
        output.WriteRawTag(72);
        output.WriteInt32(CurrentSeed1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field: each present field adds 1 byte for its tag plus its
      // payload. All tags here are below 128, so each fits in one varint byte. For example, Id1 =
      // 300 adds 1 + 2 = 3 bytes, because 300 needs two varint bytes.
      int size = 0;
      if (serializedDataKeys1_ != null) {
        // ComputeMessageSize counts the length prefix as well as the array's own bytes, so nested
        // sizes are exact.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedDataKeys1);
      }
      if (serializedDataValues1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedDataValues1);
      }
      if (Id1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id1);
      }
      if (DataGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DataGUID1);
      }
      if (DataHash1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DataHash1);
      }
      if (HasData1 != false) {
        // One tag byte plus one byte for the true value; false never reaches this line.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MultiStatsCompareDataContract other) {
      // A null source is ignored, so merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A present source array is merged into this one rather than assigned. An empty array is
      // created first when this side is null, so the source's array object is never stored here.
      if (other.serializedDataKeys1_ != null) {
        if (serializedDataKeys1_ == null) {
          serializedDataKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedDataKeys1.MergeFrom(other.SerializedDataKeys1);
      }
      if (other.serializedDataValues1_ != null) {
        if (serializedDataValues1_ == null) {
          serializedDataValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedDataValues1.MergeFrom(other.SerializedDataValues1);
      }
      // Scalars overwrite only when the source value is non-default, so a merge can never reset a
      // field. If this Id1 is 7 and the source's is 0, this Id1 stays 7.
      if (other.Id1 != 0) {
        Id1 = other.Id1;
      }
      if (other.DataGUID1.Length != 0) {
        // An empty source string is treated as absent and leaves the current GUID in place. A
        // non-empty one replaces it.
        DataGUID1 = other.DataGUID1;
      }
      if (other.DataHash1.Length != 0) {
        DataHash1 = other.DataHash1;
      }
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields can arrive in any
      // order and any number of times.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and discarded, not kept. Writing this message back out
            // loses any fields that this type does not declare.
            input.SkipLastField();
            break;
          case 10: {
            // The array is created only if missing, and ReadMessage then merges into it. If tag 10
            // appears twice, both occurrences are combined into one array.
            if (serializedDataKeys1_ == null) {
              serializedDataKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedDataKeys1_);
            break;
          }
          case 18: {
            if (serializedDataValues1_ == null) {
              serializedDataValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedDataValues1_);
            break;
          }
          case 24: {
            // A scalar read overwrites the current value, so when a field repeats, the last
            // occurrence wins.
            Id1 = input.ReadInt32();
            break;
          }
          case 34: {
            // ReadString decodes the length-prefixed UTF-8 bytes. The setter's null check always
            // passes, because ReadString returns a string.
            DataGUID1 = input.ReadString();
            break;
          }
          case 42: {
            DataHash1 = input.ReadString();
            break;
          }
          case 48: {
            HasData1 = input.ReadBool();
            break;
          }
          case 56: {
            CurrentRound1 = input.ReadInt32();
            break;
          }
          case 64: {
            CurrnetPhase1 = input.ReadInt32();
            break;
          }
          case 72: {
            CurrentSeed1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// DTO Used for Sending Statistics
  /// </summary>
  public sealed class StatsCompareDataContract : pb::IMessage<StatsCompareDataContract> {
    /// <summary>
    /// Shares fields 1 to 9 with MultiStatsCompareDataContract and adds fields 10 to 12, all
    /// FlattenedArray sub-messages with the same null-means-absent rule.
    /// </summary>
    private static readonly pb::MessageParser<StatsCompareDataContract> _parser = new pb::MessageParser<StatsCompareDataContract>(() => new StatsCompareDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StatsCompareDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses position 301 in the same reflection list, the entry after the other message's 300.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[301]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatsCompareDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatsCompareDataContract(StatsCompareDataContract other) : this() {
      // The first nine fields are copied exactly as in the other type's copy constructor. The
      // three added arrays are cloned at the end, and each stays null if the source's is null.
      SerializedDataKeys1 = other.serializedDataKeys1_ != null ? other.SerializedDataKeys1.Clone() : null;
      SerializedDataValues1 = other.serializedDataValues1_ != null ? other.SerializedDataValues1.Clone() : null;
      id1_ = other.id1_;
      dataGUID1_ = other.dataGUID1_;
      dataHash1_ = other.dataHash1_;
      hasData1_ = other.hasData1_;
      currentRound1_ = other.currentRound1_;
      currnetPhase1_ = other.currnetPhase1_;
      currentSeed1_ = other.currentSeed1_;
      // Without these Clone calls, the copy would share the ignore and metadata arrays with the
      // source, and editing one would change both.
      SerializedDataIgnoreValues1 = other.serializedDataIgnoreValues1_ != null ? other.SerializedDataIgnoreValues1.Clone() : null;
      SerializedMetaDataKeys1 = other.serializedMetaDataKeys1_ != null ? other.SerializedMetaDataKeys1.Clone() : null;
      SerializedMetaDataValues1 = other.serializedMetaDataValues1_ != null ? other.SerializedMetaDataValues1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StatsCompareDataContract Clone() {
      // The copy constructor copies all twelve fields, so the clone compares equal to this message
      // and serializes to the same bytes.
      return new StatsCompareDataContract(this);
    }

    /// <summary>Field number for the "SerializedDataKeys1" field.</summary>
    public const int SerializedDataKeys1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray serializedDataKeys1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializedDataKeys1 {
      get { return serializedDataKeys1_; }
      set {
        serializedDataKeys1_ = value;
      }
    }

    /// <summary>Field number for the "SerializedDataValues1" field.</summary>
    public const int SerializedDataValues1FieldNumber = 2;
    private global::BattleTech.DataObjects.FlattenedArray serializedDataValues1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializedDataValues1 {
      get { return serializedDataValues1_; }
      set {
        serializedDataValues1_ = value;
      }
    }

    /// <summary>Field number for the "Id1" field.</summary>
    public const int Id1FieldNumber = 3;
    private int id1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id1 {
      get { return id1_; }
      set {
        id1_ = value;
      }
    }

    /// <summary>Field number for the "DataGUID1" field.</summary>
    public const int DataGUID1FieldNumber = 4;
    private string dataGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DataGUID1 {
      get { return dataGUID1_; }
      set {
        // Throws on null, as in the other type, so the Length checks elsewhere in this class never
        // see a null GUID.
        dataGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DataHash1" field.</summary>
    public const int DataHash1FieldNumber = 5;
    private string dataHash1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DataHash1 {
      get { return dataHash1_; }
      set {
        dataHash1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HasData1" field.</summary>
    public const int HasData1FieldNumber = 6;
    private bool hasData1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasData1 {
      get { return hasData1_; }
      set {
        hasData1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentRound1" field.</summary>
    public const int CurrentRound1FieldNumber = 7;
    private int currentRound1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentRound1 {
      get { return currentRound1_; }
      set {
        currentRound1_ = value;
      }
    }

    /// <summary>Field number for the "CurrnetPhase1" field.</summary>
    public const int CurrnetPhase1FieldNumber = 8;
    private int currnetPhase1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrnetPhase1 {
      get { return currnetPhase1_; }
      set {
        currnetPhase1_ = value;
      }
    }

    /// <summary>Field number for the "CurrentSeed1" field.</summary>
    public const int CurrentSeed1FieldNumber = 9;
    private int currentSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentSeed1 {
      get { return currentSeed1_; }
      set {
        currentSeed1_ = value;
      }
    }

    /// <summary>Field number for the "SerializedDataIgnoreValues1" field.</summary>
    public const int SerializedDataIgnoreValues1FieldNumber = 10;
    /// <summary>
    /// Holds the ignore values as an extra FlattenedArray. It takes part in Equals, GetHashCode,
    /// size, write and both merges like the other arrays.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray serializedDataIgnoreValues1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializedDataIgnoreValues1 {
      get { return serializedDataIgnoreValues1_; }
      set {
        serializedDataIgnoreValues1_ = value;
      }
    }

    /// <summary>Field number for the "SerializedMetaDataKeys1" field.</summary>
    public const int SerializedMetaDataKeys1FieldNumber = 11;
    /// <summary>
    /// Metadata keys live in their own array, field 11, separate from the data keys of field 1.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray serializedMetaDataKeys1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializedMetaDataKeys1 {
      get { return serializedMetaDataKeys1_; }
      set {
        serializedMetaDataKeys1_ = value;
      }
    }

    /// <summary>Field number for the "SerializedMetaDataValues1" field.</summary>
    public const int SerializedMetaDataValues1FieldNumber = 12;
    /// <summary>
    /// Metadata values are field 12, kept alongside the metadata keys of field 11.
    /// </summary>
    private global::BattleTech.DataObjects.FlattenedArray serializedMetaDataValues1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray SerializedMetaDataValues1 {
      get { return serializedMetaDataValues1_; }
      set {
        serializedMetaDataValues1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StatsCompareDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StatsCompareDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the nine shared fields first and then the three added arrays. Any difference
      // returns false at the first mismatch.
      if (!object.Equals(SerializedDataKeys1, other.SerializedDataKeys1)) return false;
      if (!object.Equals(SerializedDataValues1, other.SerializedDataValues1)) return false;
      if (Id1 != other.Id1) return false;
      if (DataGUID1 != other.DataGUID1) return false;
      if (DataHash1 != other.DataHash1) return false;
      if (HasData1 != other.HasData1) return false;
      if (CurrentRound1 != other.CurrentRound1) return false;
      if (CurrnetPhase1 != other.CurrnetPhase1) return false;
      if (CurrentSeed1 != other.CurrentSeed1) return false;
      // The added arrays are compared null-aware, in the same way as the first two.
      if (!object.Equals(SerializedDataIgnoreValues1, other.SerializedDataIgnoreValues1)) return false;
      if (!object.Equals(SerializedMetaDataKeys1, other.SerializedMetaDataKeys1)) return false;
      if (!object.Equals(SerializedMetaDataValues1, other.SerializedMetaDataValues1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Uses the same XOR scheme as the other type. The three extra arrays are folded in only when
      // non-null, which keeps the hash consistent with Equals.
      int hash = 1;
      if (serializedDataKeys1_ != null) hash ^= SerializedDataKeys1.GetHashCode();
      if (serializedDataValues1_ != null) hash ^= SerializedDataValues1.GetHashCode();
      if (Id1 != 0) hash ^= Id1.GetHashCode();
      if (DataGUID1.Length != 0) hash ^= DataGUID1.GetHashCode();
      if (DataHash1.Length != 0) hash ^= DataHash1.GetHashCode();
      if (HasData1 != false) hash ^= HasData1.GetHashCode();
      if (CurrentRound1 != 0) hash ^= CurrentRound1.GetHashCode();
      if (CurrnetPhase1 != 0) hash ^= CurrnetPhase1.GetHashCode();
      if (CurrentSeed1 != 0) hash ^= CurrentSeed1.GetHashCode();
      if (serializedDataIgnoreValues1_ != null) hash ^= SerializedDataIgnoreValues1.GetHashCode();
      if (serializedMetaDataKeys1_ != null) hash ^= SerializedMetaDataKeys1.GetHashCode();
      if (serializedMetaDataValues1_ != null) hash ^= SerializedMetaDataValues1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (serializedDataKeys1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SerializedDataKeys1);
      }
      if (serializedDataValues1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(SerializedDataValues1);
      }
      if (Id1 != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id1);
      }
      if (DataGUID1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(DataGUID1);
      }
      if (DataHash1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(DataHash1);
      }
      if (HasData1 != false) {
        output.WriteRawTag(48);
        output.WriteBool(HasData1);
      }
      if (CurrentRound1 != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CurrentRound1);
      }
      if (CurrnetPhase1 != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CurrnetPhase1);
      }
      if (CurrentSeed1 != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(CurrentSeed1);
      }
      if (serializedDataIgnoreValues1_ != null) {
        // Tag 82 is (10 << 3) | 2. Tags 90 and 98 below follow the same pattern for fields 11 and
        // 12.
        output.WriteRawTag(82);
        output.WriteMessage(SerializedDataIgnoreValues1);
      }
      if (serializedMetaDataKeys1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(SerializedMetaDataKeys1);
      }
      if (serializedMetaDataValues1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(SerializedMetaDataValues1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds the same per-field sizes as the other type, then counts the three extra arrays. Each
      // of those costs one tag byte plus its length-prefixed size.
      if (serializedDataKeys1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedDataKeys1);
      }
      if (serializedDataValues1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedDataValues1);
      }
      if (Id1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id1);
      }
      if (DataGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DataGUID1);
      }
      if (DataHash1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DataHash1);
      }
      if (HasData1 != false) {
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
      // The tags for fields 10 to 12 are still under 128, so the 1-byte tag allowance stays
      // correct for them.
      if (serializedDataIgnoreValues1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedDataIgnoreValues1);
      }
      if (serializedMetaDataKeys1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedMetaDataKeys1);
      }
      if (serializedMetaDataValues1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SerializedMetaDataValues1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StatsCompareDataContract other) {
      // A null source is ignored. Otherwise every present field is merged, following the same
      // overwrite-when-non-default rule as the other type.
      if (other == null) {
        return;
      }
      if (other.serializedDataKeys1_ != null) {
        if (serializedDataKeys1_ == null) {
          serializedDataKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedDataKeys1.MergeFrom(other.SerializedDataKeys1);
      }
      if (other.serializedDataValues1_ != null) {
        if (serializedDataValues1_ == null) {
          serializedDataValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedDataValues1.MergeFrom(other.SerializedDataValues1);
      }
      if (other.Id1 != 0) {
        Id1 = other.Id1;
      }
      if (other.DataGUID1.Length != 0) {
        DataGUID1 = other.DataGUID1;
      }
      if (other.DataHash1.Length != 0) {
        DataHash1 = other.DataHash1;
      }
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
      // The extra arrays merge in the same way: an empty instance is created when needed, and the
      // source's content is merged into it.
      if (other.serializedDataIgnoreValues1_ != null) {
        if (serializedDataIgnoreValues1_ == null) {
          serializedDataIgnoreValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedDataIgnoreValues1.MergeFrom(other.SerializedDataIgnoreValues1);
      }
      if (other.serializedMetaDataKeys1_ != null) {
        if (serializedMetaDataKeys1_ == null) {
          serializedMetaDataKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedMetaDataKeys1.MergeFrom(other.SerializedMetaDataKeys1);
      }
      if (other.serializedMetaDataValues1_ != null) {
        if (serializedMetaDataValues1_ == null) {
          serializedMetaDataValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        SerializedMetaDataValues1.MergeFrom(other.SerializedMetaDataValues1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of the input. Unlike the other type, this reader also accepts
      // tags 82, 90 and 98.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped, so fields that this type does not declare are dropped.
            input.SkipLastField();
            break;
          case 10: {
            if (serializedDataKeys1_ == null) {
              serializedDataKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedDataKeys1_);
            break;
          }
          case 18: {
            if (serializedDataValues1_ == null) {
              serializedDataValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedDataValues1_);
            break;
          }
          case 24: {
            Id1 = input.ReadInt32();
            break;
          }
          case 34: {
            // The last GUID read replaces any earlier one. An empty string on the wire sets the
            // GUID back to empty.
            DataGUID1 = input.ReadString();
            break;
          }
          case 42: {
            DataHash1 = input.ReadString();
            break;
          }
          case 48: {
            HasData1 = input.ReadBool();
            break;
          }
          case 56: {
            CurrentRound1 = input.ReadInt32();
            break;
          }
          case 64: {
            CurrnetPhase1 = input.ReadInt32();
            break;
          }
          case 72: {
            CurrentSeed1 = input.ReadInt32();
            break;
          }
          // Merges into an existing ignore-values array when one is present, so repeated field-10
          // entries accumulate rather than replace each other.
          case 82: {
            if (serializedDataIgnoreValues1_ == null) {
              serializedDataIgnoreValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedDataIgnoreValues1_);
            break;
          }
          case 90: {
            // Metadata keys are created on first sight and then merged, in the same way as the
            // data arrays.
            if (serializedMetaDataKeys1_ == null) {
              serializedMetaDataKeys1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedMetaDataKeys1_);
            break;
          }
          case 98: {
            // The last case matches tag 98, field 12. Reading ends only when ReadTag returns 0.
            if (serializedMetaDataValues1_ == null) {
              serializedMetaDataValues1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(serializedMetaDataValues1_);
            break;
          }
        }
      }
    }

  }

  #endregion


  #endregion Designer generated code
}
