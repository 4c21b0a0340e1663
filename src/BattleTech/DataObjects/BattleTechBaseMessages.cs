/*
 * Defines five Protocol Buffers message classes: three that carry only an int32 MessageIndex1, one
 * with four float rectangle fields, and one with an index, a target string, a seed and an ID
 * string. Each class implements IMessage in the same way. The shared static Parser creates a blank
 * instance and fills it through MergeFrom(CodedInputStream), and WriteTo emits only fields that
 * differ from their defaults (0, 0F or ""), in field-number order. CalculateSize must predict
 * WriteTo's byte count exactly, so the two have to be changed together. Because defaults are never
 * written, a decoded message cannot tell an unset field from one set to its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Google.Protobuf;
using System.Diagnostics;
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Message holding one int32, MessageIndex1. An instance whose index is 0 encodes to zero bytes
  /// and equals a freshly constructed instance.
  /// </summary>
  public sealed class BlockSavedMessageDataContract : pb::IMessage<BlockSavedMessageDataContract> {
    /// <summary>
    /// Shared by every caller. The factory lambda supplies an empty instance, which the parser then
    /// populates through MergeFrom(CodedInputStream), so the field starts at its default of 0
    /// before any bytes are read.
    /// </summary>
    private static readonly pb::MessageParser<BlockSavedMessageDataContract> _parser = new pb::MessageParser<BlockSavedMessageDataContract>(() => new BlockSavedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BlockSavedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the entry at index 327 of DataObjectsReflection's message list. The index must
      // stay in step with that list's order, or this type reports another message's schema.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[327]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlockSavedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlockSavedMessageDataContract(BlockSavedMessageDataContract other) : this() {
      // Copies the single int field by value, so the clone and the source can be changed
      // independently.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BlockSavedMessageDataContract Clone() {
      return new BlockSavedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BlockSavedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BlockSavedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Values are compared directly. An instance holding 0 equals one that never set the field,
      // which matches how both encode.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each non-default field. Int32.GetHashCode returns the
      // value itself, so MessageIndex1 = 5 gives 1 ^ 5 = 4, and 0 leaves the hash at 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, which is the varint tag for MessageIndex1 and the
        // same value that MergeFrom matches on.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One byte for the tag plus the varint length. For example, 5 costs 1 + 1 = 2 bytes and
        // 300 costs 1 + 2 = 3, while a negative int32 takes a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BlockSavedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source value overwrites this one, so merging can never reset the index
      // back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is exhausted, which ends the loop. If field 1 appears
      // twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this class does not know are skipped rather than rejected, so data carrying
            // extra fields still decodes.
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
  /// Message holding four floats (X1, Y1, Width1, Height1) as protobuf fixed32 fields 1 to 4. Each
  /// field that is not 0F costs exactly five bytes on the wire.
  /// </summary>
  public sealed class RectSerializationFactoryDataContract : pb::IMessage<RectSerializationFactoryDataContract> {
    private static readonly pb::MessageParser<RectSerializationFactoryDataContract> _parser = new pb::MessageParser<RectSerializationFactoryDataContract>(() => new RectSerializationFactoryDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RectSerializationFactoryDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads entry 328 of the reflection message list, which is the slot that follows
      // BlockSavedMessageDataContract's 327.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[328]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectSerializationFactoryDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectSerializationFactoryDataContract(RectSerializationFactoryDataContract other) : this() {
      // All four fields are value-type floats, so the copy shares no state with the source.
      x1_ = other.x1_;
      y1_ = other.y1_;
      width1_ = other.width1_;
      height1_ = other.height1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RectSerializationFactoryDataContract Clone() {
      return new RectSerializationFactoryDataContract(this);
    }

    /// <summary>Field number for the "X1" field.</summary>
    public const int X1FieldNumber = 1;
    /// <summary>
    /// Defaults to 0F. A zero coordinate or size is never written and decodes back as 0F.
    /// </summary>
    private float x1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float X1 {
      get { return x1_; }
      set {
        x1_ = value;
      }
    }

    /// <summary>Field number for the "Y1" field.</summary>
    public const int Y1FieldNumber = 2;
    private float y1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Y1 {
      get { return y1_; }
      set {
        y1_ = value;
      }
    }

    /// <summary>Field number for the "Width1" field.</summary>
    public const int Width1FieldNumber = 3;
    private float width1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Width1 {
      get { return width1_; }
      set {
        width1_ = value;
      }
    }

    /// <summary>Field number for the "Height1" field.</summary>
    public const int Height1FieldNumber = 4;
    private float height1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Height1 {
      get { return height1_; }
      set {
        height1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RectSerializationFactoryDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RectSerializationFactoryDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats are compared with plain equality, field by field in declaration order, and the
      // method returns false at the first mismatch.
      if (X1 != other.X1) return false;
      if (Y1 != other.Y1) return false;
      if (Width1 != other.Width1) return false;
      if (Height1 != other.Height1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each float that is not zero XORs its own hash into the running value, which starts at 1. A
      // rectangle with all four fields at zero therefore hashes to 1.
      if (X1 != 0F) hash ^= X1.GetHashCode();
      if (Y1 != 0F) hash ^= Y1.GetHashCode();
      if (Width1 != 0F) hash ^= Width1.GetHashCode();
      if (Height1 != 0F) hash ^= Height1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (X1 != 0F) {
        // Tag 13 is (field 1 << 3) | wire type 5, the fixed-width 32-bit encoding, so WriteFloat
        // emits exactly four bytes after it.
        output.WriteRawTag(13);
        output.WriteFloat(X1);
      }
      if (Y1 != 0F) {
        // Tag 21 is (2 << 3) | 5. Field order here matches field numbers, though MergeFrom accepts
        // the fields in any order.
        output.WriteRawTag(21);
        output.WriteFloat(Y1);
      }
      if (Width1 != 0F) {
        // Tag 29 is (3 << 3) | 5 for Width1.
        output.WriteRawTag(29);
        output.WriteFloat(Width1);
      }
      if (Height1 != 0F) {
        // Tag 37 is (4 << 3) | 5 for Height1.
        output.WriteRawTag(37);
        output.WriteFloat(Height1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (X1 != 0F) {
        // A fixed32 float always costs a one-byte tag plus four bytes. X1 = 2, Y1 = 0, Width1 = 10
        // and Height1 = 5 give 3 × 5 = 15 bytes, and a rectangle with all four fields non-zero is
        // 20 bytes.
        size += 1 + 4;
      }
      if (Y1 != 0F) {
        size += 1 + 4;
      }
      if (Width1 != 0F) {
        size += 1 + 4;
      }
      if (Height1 != 0F) {
        size += 1 + 4;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RectSerializationFactoryDataContract other) {
      if (other == null) {
        return;
      }
      // Each source float that is not 0F replaces this instance's value, and zero fields in the
      // source leave the target unchanged.
      if (other.X1 != 0F) {
        X1 = other.X1;
      }
      if (other.Y1 != 0F) {
        Y1 = other.Y1;
      }
      if (other.Width1 != 0F) {
        Width1 = other.Width1;
      }
      if (other.Height1 != 0F) {
        Height1 = other.Height1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Case labels are full tags (field and wire type), so a field 1 sent with another wire
          // type lands in default and is skipped.
          case 13: {
            X1 = input.ReadFloat();
            break;
          }
          case 21: {
            Y1 = input.ReadFloat();
            break;
          }
          case 29: {
            Width1 = input.ReadFloat();
            break;
          }
          case 37: {
            Height1 = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with the same single int32 MessageIndex1 layout as BlockSavedMessageDataContract,
  /// registered as a separate message type.
  /// </summary>
  public sealed class BytesLoadedMessageDataContract : pb::IMessage<BytesLoadedMessageDataContract> {
    private static readonly pb::MessageParser<BytesLoadedMessageDataContract> _parser = new pb::MessageParser<BytesLoadedMessageDataContract>(() => new BytesLoadedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BytesLoadedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 329 in the reflection message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[329]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesLoadedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesLoadedMessageDataContract(BytesLoadedMessageDataContract other) : this() {
      // Copies the int index by value.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesLoadedMessageDataContract Clone() {
      return new BytesLoadedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BytesLoadedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BytesLoadedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same scheme as the other single-field messages: the hash is 1 when the index is 0,
      // otherwise 1 XOR the index.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // Varint tag 8 for field 1, written only when the index is non-zero.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Must match WriteTo: the tag byte plus ComputeInt32Size, or 0 when WriteTo writes
        // nothing.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BytesLoadedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A zero index in the source is treated as unset and does not overwrite.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of input, keeping the last MessageIndex1 seen and skipping
      // everything else.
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
  /// Another single-int32 MessageIndex1 message, identical in encoding to the two above but a
  /// distinct type, so instances of different classes never compare equal.
  /// </summary>
  public sealed class BytesSavedMessageDataContract : pb::IMessage<BytesSavedMessageDataContract> {
    private static readonly pb::MessageParser<BytesSavedMessageDataContract> _parser = new pb::MessageParser<BytesSavedMessageDataContract>(() => new BytesSavedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BytesSavedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 330 in the reflection message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[330]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesSavedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesSavedMessageDataContract(BytesSavedMessageDataContract other) : this() {
      // Copies the single index field by value.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BytesSavedMessageDataContract Clone() {
      return new BytesSavedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BytesSavedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BytesSavedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Because Equals(object) casts with `as`, an instance of the other index-only classes
      // becomes null here and compares unequal even with the same index.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An index of 0 writes nothing, giving an empty encoding.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // For example, an index of 127 still fits one varint byte, so the total is 2 bytes, and
        // 128 needs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BytesSavedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // A non-zero source index replaces the current one.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Unknown tags fall to SkipLastField, and tag 8 is read as a varint int32.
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
  /// Message with two int32 fields (MessageIndex1, RandomSeed1) and two string fields (TargetGUID1,
  /// InvocationID1), numbered 1 to 4. Strings default to "" and are never null, so code that reads
  /// them can call Length without a null check.
  /// </summary>
  public sealed class InspireActorInvocationDataContract : pb::IMessage<InspireActorInvocationDataContract> {
    private static readonly pb::MessageParser<InspireActorInvocationDataContract> _parser = new pb::MessageParser<InspireActorInvocationDataContract>(() => new InspireActorInvocationDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<InspireActorInvocationDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 331 in the reflection message list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[331]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InspireActorInvocationDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InspireActorInvocationDataContract(InspireActorInvocationDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      // Strings are immutable in .NET, so sharing the reference between clone and source is enough
      // to keep them independent.
      targetGUID1_ = other.targetGUID1_;
      randomSeed1_ = other.randomSeed1_;
      invocationID1_ = other.invocationID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public InspireActorInvocationDataContract Clone() {
      return new InspireActorInvocationDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "TargetGUID1" field.</summary>
    public const int TargetGUID1FieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, which the Length checks in GetHashCode, WriteTo
    /// and CalculateSize rely on.
    /// </summary>
    private string targetGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetGUID1 {
      get { return targetGUID1_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException on null, so "" is the only
        // way to clear the field.
        targetGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RandomSeed1" field.</summary>
    public const int RandomSeed1FieldNumber = 3;
    private int randomSeed1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomSeed1 {
      get { return randomSeed1_; }
      set {
        randomSeed1_ = value;
      }
    }

    /// <summary>Field number for the "InvocationID1" field.</summary>
    public const int InvocationID1FieldNumber = 4;
    private string invocationID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string InvocationID1 {
      get { return invocationID1_; }
      set {
        // Same null guard as TargetGUID1. Assigning "" marks the ID as unset and it is then
        // omitted from the encoding.
        invocationID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as InspireActorInvocationDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(InspireActorInvocationDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // String != compares contents ordinally, not references, so two separately decoded copies of
      // the same GUID are equal.
      if (TargetGUID1 != other.TargetGUID1) return false;
      if (RandomSeed1 != other.RandomSeed1) return false;
      if (InvocationID1 != other.InvocationID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      // Empty strings are left out of the hash, consistent with their being left out of the
      // encoding.
      if (TargetGUID1.Length != 0) hash ^= TargetGUID1.GetHashCode();
      if (RandomSeed1 != 0) hash ^= RandomSeed1.GetHashCode();
      if (InvocationID1.Length != 0) hash ^= InvocationID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (TargetGUID1.Length != 0) {
        // Tag 18 is (2 << 3) | wire type 2, length-delimited. WriteString emits a varint byte
        // length followed by the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        output.WriteRawTag(24);
        // Tag 24 is (3 << 3) | 0, a varint, so RandomSeed1 encodes like MessageIndex1.
        output.WriteInt32(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34 is (4 << 3) | 2 for the second length-delimited string.
        output.WriteString(InvocationID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (TargetGUID1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. A 36-character ASCII
        // GUID gives 1 + 36 = 37, plus the tag for 38 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetGUID1);
      }
      if (RandomSeed1 != 0) {
        // A seed of 0 is omitted, so a zero seed and a missing seed decode identically.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RandomSeed1);
      }
      if (InvocationID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(InvocationID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(InspireActorInvocationDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // Only non-empty source strings overwrite, so merging never blanks an existing target or
      // invocation ID.
      if (other.TargetGUID1.Length != 0) {
        TargetGUID1 = other.TargetGUID1;
      }
      if (other.RandomSeed1 != 0) {
        RandomSeed1 = other.RandomSeed1;
      }
      if (other.InvocationID1.Length != 0) {
        InvocationID1 = other.InvocationID1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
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
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes and passes them through the
            // setter's null check, which a decoded string always satisfies.
            TargetGUID1 = input.ReadString();
            break;
          }
          case 24: {
            RandomSeed1 = input.ReadInt32();
            break;
          }
          case 34: {
            // If field 4 occurs more than once, each later occurrence replaces the earlier one.
            InvocationID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
