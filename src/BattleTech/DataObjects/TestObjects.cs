/*
 * Defines six small Protocol Buffers message classes. Each holds one to three fields: int32 values
 * and, in all but the last class, a GUID1 string. A static MessageParser builds an empty instance
 * and fills it through MergeFrom(CodedInputStream). WriteTo emits only the non-default fields, and
 * CalculateSize predicts exactly how many bytes WriteTo will produce. Equality, hashing and
 * merging all treat zero and the empty string as "not set", matching proto3 rules where default
 * values are never written to the wire. Schema details such as field names come from the shared
 * DataObjectsReflection descriptor, looked up by position.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Message with int32 One1 as field 1 and string GUID1 as field 2. Instances are mutable and
  /// carry no locking, so concurrent writers must synchronize themselves.
  /// </summary>
  public sealed class ThingOneDataContract : IMessage<ThingOneDataContract>, IEquatable<ThingOneDataContract>, IDeepCloneable<ThingOneDataContract> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, so parsed messages
    /// never share state.
    /// </summary>
    private static readonly MessageParser<ThingOneDataContract> _parser = new MessageParser<ThingOneDataContract>(() => new ThingOneDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static MessageParser<ThingOneDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Finds the schema by its position in the file descriptor's message list. The index must
      // stay in step with the message order in DataObjectsReflection, or reflection and JSON
      // formatting will describe the wrong message.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[513]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      // Explicit interface member that lets generic protobuf code reach the same static descriptor
      // through an instance.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingOneDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingOneDataContract(ThingOneDataContract other) : this() {
      one1_ = other.one1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingOneDataContract Clone() {
      // With only scalar and string fields, the copy constructor already yields an object that
      // shares nothing mutable with the source.
      return new ThingOneDataContract(this);
    }

    /// <summary>Field number for the "one_1" field.</summary>
    public const int One1FieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, so a stored 0 cannot be told apart from "never set", either on
    /// the wire or in MergeFrom.
    /// </summary>
    private int one1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int One1 {
      get { return one1_; }
      set {
        one1_ = value;
      }
    }

    /// <summary>Field number for the "GUID_1" field.</summary>
    public const int GUID1FieldNumber = 2;
    /// <summary>
    /// Starts as the empty string and the setter rejects null, so the later reads of GUID1.Length
    /// never meet a null.
    /// </summary>
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null rather than storing it.
        gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as ThingOneDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThingOneDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field. The string comparison is ordinal, so GUIDs differing only in
      // letter case are unequal.
      if (One1 != other.One1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 and XOR-ing only non-default fields keeps hashes equal for instances that
      // Equals treats as equal. With One1 = 5 and an empty GUID1, the result is 1 ^ 5 = 4, since
      // Int32.GetHashCode returns the value itself.
      int hash = 1;
      if (One1 != 0) hash ^= One1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the diagnostic JSON text of the message, convenient for logs and the debugger.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type, so field 1 as a varint gives (1 << 3) | 0 =
      // 8. Fields holding 0 are omitted, so an all-default message writes zero bytes.
      if (One1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(One1);
      }
      if (GUID1.Length != 0) {
        // Field 2 with wire type 2 (length-delimited) gives (2 << 3) | 2 = 18. WriteString then
        // emits the UTF-8 byte count followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror the conditions and order of WriteTo exactly, because callers size output
      // buffers from this total before writing.
      int size = 0;
      if (One1 != 0) {
        // The leading 1 is the tag byte, since every tag here is below 128. For One1 = 300 the
        // varint takes 2 bytes, giving 3. A negative int32 is sign-extended and costs 10 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(One1);
      }
      if (GUID1.Length != 0) {
        // Counts the length prefix plus the UTF-8 bytes. For GUID1 = "abc" that is 1 + 3 = 4, or 5
        // with the tag.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThingOneDataContract other) {
      // A null source acts like an empty message and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to 0 or the empty
      // string. Assign the property directly for that.
      if (other.One1 != 0) {
        One1 = other.One1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips unknown field numbers, and known numbers that arrive with an unexpected wire
            // type. Nothing is retained, so such data is lost if this message is written out
            // again.
            input.SkipLastField();
            break;
          case 8: {
            One1 = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigning through the property keeps the non-null rule. ReadString decodes the
            // length-delimited bytes as UTF-8.
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as ThingOneDataContract, with Two1 as field 1 and GUID1 as field 2. Because the
  /// tags match, bytes written by either class parse into the other, with values landing in the
  /// counterpart fields.
  /// </summary>
  public sealed class ThingTwoDataContract : IMessage<ThingTwoDataContract>, IEquatable<ThingTwoDataContract>, IDeepCloneable<ThingTwoDataContract> {
    private static readonly MessageParser<ThingTwoDataContract> _parser = new MessageParser<ThingTwoDataContract>(() => new ThingTwoDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static MessageParser<ThingTwoDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Sits one position after ThingOne's descriptor, so the same ordering rule applies.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[514]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingTwoDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingTwoDataContract(ThingTwoDataContract other) : this() {
      // Both fields are value-like (an int and an immutable string), so plain assignment yields an
      // independent copy.
      two1_ = other.two1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingTwoDataContract Clone() {
      return new ThingTwoDataContract(this);
    }

    /// <summary>Field number for the "two_1" field.</summary>
    public const int Two1FieldNumber = 1;
    /// <summary>
    /// Default 0, which WriteTo treats as absent.
    /// </summary>
    private int two1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Two1 {
      get { return two1_; }
      set {
        two1_ = value;
      }
    }

    /// <summary>Field number for the "GUID_1" field.</summary>
    public const int GUID1FieldNumber = 2;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Null is rejected here, so GUID1 stays non-null for hashing, sizing and writing.
        gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThingTwoDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThingTwoDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false on the first differing field. Two instances holding only defaults compare
      // equal.
      if (Two1 != other.Two1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With Two1 = 3 and GUID1 empty, the hash is 1 ^ 3 = 2. A default instance hashes to 1.
      if (Two1 != 0) hash ^= Two1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Two1 != 0) {
        // Tag 8 marks field 1 as a varint. It is skipped entirely when Two1 is 0.
        output.WriteRawTag(8);
        output.WriteInt32(Two1);
      }
      if (GUID1.Length != 0) {
        // Tag 18 marks field 2 as length-delimited. An empty GUID1 writes nothing at all.
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Two1 != 0) {
        // One tag byte plus the varint length, matching the branch in WriteTo.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Two1);
      }
      if (GUID1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThingTwoDataContract other) {
      if (other == null) {
        return;
      }
      // A source holding 0 or "" leaves the corresponding field here untouched.
      if (other.Two1 != 0) {
        Two1 = other.Two1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Reads until the end of input. Tags 8 and 18 map to Two1 and GUID1, and anything else is
      // skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Two1 = input.ReadInt32();
            break;
          }
          case 18: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Third message with the same two-field layout, here named Three1 and GUID1, using identical
  /// tags 8 and 18.
  /// </summary>
  public sealed class ThingThreeDataContract : IMessage<ThingThreeDataContract>, IEquatable<ThingThreeDataContract>, IDeepCloneable<ThingThreeDataContract> {
    private static readonly MessageParser<ThingThreeDataContract> _parser = new MessageParser<ThingThreeDataContract>(() => new ThingThreeDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static MessageParser<ThingThreeDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Descriptor position directly after ThingTwo's.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[515]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingThreeDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingThreeDataContract(ThingThreeDataContract other) : this() {
      // Field-for-field copy feeding Clone.
      three1_ = other.three1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingThreeDataContract Clone() {
      return new ThingThreeDataContract(this);
    }

    /// <summary>Field number for the "three_1" field.</summary>
    public const int Three1FieldNumber = 1;
    /// <summary>
    /// Default 0, which is never serialized.
    /// </summary>
    private int three1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Three1 {
      get { return three1_; }
      set {
        three1_ = value;
      }
    }

    /// <summary>Field number for the "GUID_1" field.</summary>
    public const int GUID1FieldNumber = 2;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // A null assignment throws and leaves the old value in place.
        gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThingThreeDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThingThreeDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison, not reference comparison, once the null and same-instance shortcuts are
      // passed.
      if (Three1 != other.Three1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped so that a default Three1 contributes nothing, matching how Equals
      // sees two defaults as equal.
      if (Three1 != 0) hash ^= Three1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Three1 != 0) {
        // (1 << 3) | 0 = 8, a varint for field 1.
        output.WriteRawTag(8);
        output.WriteInt32(Three1);
      }
      if (GUID1.Length != 0) {
        // (2 << 3) | 2 = 18, a length-prefixed string for field 2.
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Three1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Three1);
      }
      if (GUID1.Length != 0) {
        // A GUID1 of 36 ASCII characters costs 1 tag + 1 length + 36 = 38 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThingThreeDataContract other) {
      if (other == null) {
        return;
      }
      // Copies only fields that are set, in the same way as the other classes' MergeFrom.
      if (other.Three1 != 0) {
        Three1 = other.Three1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Repeated occurrences of tag 8 overwrite Three1, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag is consumed by SkipLastField so reading stays aligned with the
            // next field.
            input.SkipLastField();
            break;
          case 8: {
            Three1 = input.ReadInt32();
            break;
          }
          case 18: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Fourth message with the same layout, here named Four1 and GUID1.
  /// </summary>
  public sealed class ThingFourDataContract : IMessage<ThingFourDataContract>, IEquatable<ThingFourDataContract>, IDeepCloneable<ThingFourDataContract> {
    private static readonly MessageParser<ThingFourDataContract> _parser = new MessageParser<ThingFourDataContract>(() => new ThingFourDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static MessageParser<ThingFourDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Descriptor position after ThingThree's.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[516]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingFourDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingFourDataContract(ThingFourDataContract other) : this() {
      // Copies both backing fields directly, bypassing the setters, which is valid since the
      // source already holds a non-null GUID1.
      four1_ = other.four1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThingFourDataContract Clone() {
      return new ThingFourDataContract(this);
    }

    /// <summary>Field number for the "four_1" field.</summary>
    public const int Four1FieldNumber = 1;
    /// <summary>
    /// Int32 field. Its default of 0 is not written.
    /// </summary>
    private int four1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Four1 {
      get { return four1_; }
      set {
        four1_ = value;
      }
    }

    /// <summary>Field number for the "GUID_1" field.</summary>
    public const int GUID1FieldNumber = 2;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Keeps the invariant that GUID1 is never null.
        gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThingFourDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThingFourDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The first mismatch ends the comparison.
      if (Four1 != other.Four1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Four1 = 6 with GUID1 empty hashes to 1 ^ 6 = 7.
      if (Four1 != 0) hash ^= Four1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Four1 != 0) {
        // Tag 8 for field 1, written only when Four1 is nonzero.
        output.WriteRawTag(8);
        output.WriteInt32(Four1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Four1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Four1);
      }
      if (GUID1.Length != 0) {
        // For an empty GUID1 this branch is skipped, consistent with WriteTo omitting the field.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThingFourDataContract other) {
      if (other == null) {
        return;
      }
      // A nonzero Four1 from the source replaces the current value. Zero leaves it as is.
      if (other.Four1 != 0) {
        Four1 = other.Four1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Field order on the wire does not matter, since each tag is dispatched independently.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Four1 = input.ReadInt32();
            break;
          }
          case 18: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Three-field message in which One1 is field 2 and GUID1 is field 3, unlike in
  /// ThingOneDataContract. ThingOne bytes parsed here would put One1 into SuperSuper1 and skip
  /// GUID1, because tag 18 has no case.
  /// </summary>
  public sealed class SuperThingOneDataContract : IMessage<SuperThingOneDataContract>, IEquatable<SuperThingOneDataContract>, IDeepCloneable<SuperThingOneDataContract> {
    private static readonly MessageParser<SuperThingOneDataContract> _parser = new MessageParser<SuperThingOneDataContract>(() => new SuperThingOneDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static MessageParser<SuperThingOneDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Descriptor position after ThingFour's.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[517]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuperThingOneDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuperThingOneDataContract(SuperThingOneDataContract other) : this() {
      // All three fields are copied, so Clone produces an equal, independent instance.
      superSuper1_ = other.superSuper1_;
      one1_ = other.one1_;
      gUID1_ = other.gUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SuperThingOneDataContract Clone() {
      return new SuperThingOneDataContract(this);
    }

    /// <summary>Field number for the "super_super_1" field.</summary>
    public const int SuperSuper1FieldNumber = 1;
    /// <summary>
    /// Field 1, a plain int32 defaulting to 0.
    /// </summary>
    private int superSuper1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuperSuper1 {
      get { return superSuper1_; }
      set {
        superSuper1_ = value;
      }
    }

    /// <summary>Field number for the "one_1" field.</summary>
    public const int One1FieldNumber = 2;
    /// <summary>
    /// Field number 2 in this message, so its tag differs from ThingOne's One1.
    /// </summary>
    private int one1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int One1 {
      get { return one1_; }
      set {
        one1_ = value;
      }
    }

    /// <summary>Field number for the "GUID_1" field.</summary>
    public const int GUID1FieldNumber = 3;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        // Rejects null, like the other GUID1 setters.
        gUID1_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SuperThingOneDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SuperThingOneDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All three fields must match for equality.
      if (SuperSuper1 != other.SuperSuper1) return false;
      if (One1 != other.One1) return false;
      if (GUID1 != other.GUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR ignores which field a value came from. SuperSuper1 = 2 with One1 = 3 and the swapped
      // pair both hash to 1 ^ 2 ^ 3 = 0, a harmless collision that Equals still distinguishes.
      if (SuperSuper1 != 0) hash ^= SuperSuper1.GetHashCode();
      if (One1 != 0) hash ^= One1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (SuperSuper1 != 0) {
        // (1 << 3) | 0 = 8 for SuperSuper1.
        output.WriteRawTag(8);
        output.WriteInt32(SuperSuper1);
      }
      if (One1 != 0) {
        // (2 << 3) | 0 = 16 for One1 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(One1);
      }
      if (GUID1.Length != 0) {
        // (3 << 3) | 2 = 26 for GUID1 as a length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(GUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SuperSuper1 != 0) {
        // With SuperSuper1 = 1, One1 = 2 and GUID1 = "ab", the total is (1 + 1) + (1 + 1) + (1 + 1
        // + 2) = 8.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SuperSuper1);
      }
      if (One1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(One1);
      }
      if (GUID1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(GUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SuperThingOneDataContract other) {
      if (other == null) {
        return;
      }
      // Each field is merged independently, so a source with only One1 set changes only One1.
      if (other.SuperSuper1 != 0) {
        SuperSuper1 = other.SuperSuper1;
      }
      if (other.One1 != 0) {
        One1 = other.One1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 feeds SuperSuper1.
          case 8: {
            SuperSuper1 = input.ReadInt32();
            break;
          }
          // Tag 16 feeds One1. A field-2 value sent with the length-delimited wire type (tag 18)
          // falls to the default branch instead.
          case 16: {
            One1 = input.ReadInt32();
            break;
          }
          // Tag 26 feeds GUID1 through the non-null setter.
          case 26: {
            GUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with a single int32 field and no string. An instance with Nothing1 = 0 serializes to
  /// zero bytes and equals any other default instance.
  /// </summary>
  public sealed class NothingAtAllDataContract : IMessage<NothingAtAllDataContract>, IEquatable<NothingAtAllDataContract>, IDeepCloneable<NothingAtAllDataContract> {
    private static readonly MessageParser<NothingAtAllDataContract> _parser = new MessageParser<NothingAtAllDataContract>(() => new NothingAtAllDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static MessageParser<NothingAtAllDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Descriptor position after SuperThingOne's.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[518]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NothingAtAllDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NothingAtAllDataContract(NothingAtAllDataContract other) : this() {
      // Only one field to copy.
      nothing1_ = other.nothing1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NothingAtAllDataContract Clone() {
      return new NothingAtAllDataContract(this);
    }

    /// <summary>Field number for the "nothing_1" field.</summary>
    public const int Nothing1FieldNumber = 1;
    /// <summary>
    /// Field 1, defaulting to 0.
    /// </summary>
    private int nothing1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nothing1 {
      get { return nothing1_; }
      set {
        nothing1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NothingAtAllDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NothingAtAllDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality reduces to comparing the single integer.
      if (Nothing1 != other.Nothing1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A nonzero Nothing1 of 9 hashes to 1 ^ 9 = 8, and 0 leaves the hash at 1.
      if (Nothing1 != 0) hash ^= Nothing1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Nothing1 != 0) {
        // Tag 8, the only tag this message ever writes.
        output.WriteRawTag(8);
        output.WriteInt32(Nothing1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Nothing1 != 0) {
        // Either 0 or one tag byte plus the varint length. A negative value costs 11 bytes in
        // total.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Nothing1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NothingAtAllDataContract other) {
      if (other == null) {
        return;
      }
      // A zero source value leaves the current Nothing1 unchanged.
      if (other.Nothing1 != 0) {
        Nothing1 = other.Nothing1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Only tag 8 is recognized. Every other field in the input is skipped and discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Nothing1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion


}
