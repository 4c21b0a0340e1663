/*
 * Three protobuf message classes, each holding an integer index and several string identifiers,
 * with one class adding a second integer. Each class reads and writes the protobuf binary wire
 * format directly. WriteTo emits only non-default fields in field-number order, CalculateSize
 * predicts the exact byte count of that output, and MergeFrom(CodedInputStream) maps tags back
 * onto properties. The static Parser builds an empty instance and fills it through MergeFrom,
 * while Clone, Equals and GetHashCode treat every field as a plain value. Within one class,
 * WriteTo, CalculateSize and both MergeFrom overloads must agree on which tag belongs to which
 * field, or data is silently dropped or misplaced.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
namespace BattleTech.DataObjects {
  #region Messages
  /// <summary>
  /// Message with one int32 field (number 1) and four string fields (numbers 2 to 5). ObjectGUID1
  /// and DestroyedByGUID1 are marked Obsolete, but they are still serialized, compared, hashed and
  /// merged exactly like the other fields.
  /// </summary>
  public sealed class ActorDestroyedMessageDataContract : pb::IMessage<ActorDestroyedMessageDataContract> {
    /// <summary>
    /// One parser is shared by all callers. Its factory lambda returns a fresh empty instance for
    /// each parse, so parsed messages never share state with each other.
    /// </summary>
    private static readonly pb::MessageParser<ActorDestroyedMessageDataContract> _parser = new pb::MessageParser<ActorDestroyedMessageDataContract>(() => new ActorDestroyedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActorDestroyedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 158 selects this message's descriptor from the reflection list. It must match this
      // message's position there, or reflection-based code such as the JSON formatting used by
      // ToString would see the wrong field layout.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[158]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDestroyedMessageDataContract() {
    }

    /// <summary>
    /// Copies each backing field directly. Every field is an int or an immutable string, so the
    /// copy shares no mutable state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDestroyedMessageDataContract(ActorDestroyedMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
      objectGUID1_ = other.objectGUID1_;
      destroyedByGUID1_ = other.destroyedByGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDestroyedMessageDataContract Clone() {
      return new ActorDestroyedMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Starts at 0. That value also means "not set": WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip it.
    /// </summary>
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectGUID1" field.</summary>
    public const int ObjectGUID1FieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, and the setter keeps it non-null. This is why the .Length
    /// checks in the methods below never meet a null.
    /// </summary>
    private string objectGUID1_ = "";
    /// <summary>
    /// Obsolete only produces warnings at callers' compile time. Uses inside this class raise none
    /// because warning 0612 is disabled at the top of the file.
    /// </summary>
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so null is never stored. Assign "" to
        // clear the field instead.
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DestroyedByGUID1" field.</summary>
    public const int DestroyedByGUID1FieldNumber = 3;
    private string destroyedByGUID1_ = "";
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DestroyedByGUID1 {
      get { return destroyedByGUID1_; }
      set {
        destroyedByGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 4;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 5;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns an object of any other type into null, and the typed overload returns
      // false for null.
      return Equals(other as ActorDestroyedMessageDataContract);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorDestroyedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one and the first difference returns false. String != in C# is
      // an ordinal, case-sensitive value comparison, so "A" and "a" differ.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (DestroyedByGUID1 != other.DestroyedByGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Default fields are skipped,
      // and equal messages have identical fields, so equal messages always hash the same.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
      if (DestroyedByGUID1.Length != 0) hash ^= DestroyedByGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging; it is not the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields at their default (0 or "") are left off the wire entirely. A reader restores them
      // anyway, because a fresh instance already holds those defaults.
      if (MessageIndex1 != 0) {
        // Each tag byte is (field number << 3) | wire type. Here 8 = (1 << 3) | 0, meaning field 1
        // encoded as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        // 18 = (2 << 3) | 2, meaning field 2 length-delimited. WriteString writes the UTF-8 byte
        // length, then the bytes.
        output.WriteRawTag(18);
        output.WriteString(ObjectGUID1);
      }
      if (DestroyedByGUID1.Length != 0) {
        // 26 = (3 << 3) | 2, meaning field 3 length-delimited.
        output.WriteRawTag(26);
        output.WriteString(DestroyedByGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // 34 = (4 << 3) | 2, meaning field 4 length-delimited.
        output.WriteRawTag(34);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        // 42 = (5 << 3) | 2 = 40 + 2, meaning field 5 length-delimited.
        output.WriteRawTag(42);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each non-default field costs one tag byte plus its payload; one byte is enough because
      // every tag here is below 128. Example: MessageIndex1 = 300 takes 2 varint bytes, so 3 in
      // all; ObjectGUID1 = "abc" takes tag 1 + length 1 + bytes 3 = 5. The total is 8, which
      // matches what WriteTo emits.
      int size = 0;
      if (MessageIndex1 != 0) {
        // A negative int32 is sign-extended to a 10-byte varint, so MessageIndex1 = -1 adds 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectGUID1);
      }
      if (DestroyedByGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DestroyedByGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorDestroyedMessageDataContract other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never reset a field to 0 or "". To
      // clear a field, assign the property directly.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ObjectGUID1.Length != 0) {
        ObjectGUID1 = other.ObjectGUID1;
      }
      if (other.DestroyedByGUID1.Length != 0) {
        DestroyedByGUID1 = other.DestroyedByGUID1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input or its current limit is exhausted, which ends the loop.
      // Each pass consumes exactly one field, tag and payload together.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags are skipped and discarded, not stored, so re-serializing the message
          // drops them. This includes a known field number arriving with a different wire type.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the input, each later value overwrites the
            // earlier one, so the last value wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes. The result goes through the
            // property setter, which rejects null.
            ObjectGUID1 = input.ReadString();
            break;
          }
          case 26: {
            DestroyedByGUID1 = input.ReadString();
            break;
          }
          case 34: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same pattern as the previous class, but field 2 is the int32 CurrentDamage1, which moves
  /// ObjectGUID1 to number 3. Only ObjectGUID1 is marked Obsolete here.
  /// </summary>
  public sealed class PilotDamagedMessageDataContract : pb::IMessage<PilotDamagedMessageDataContract> {
    private static readonly pb::MessageParser<PilotDamagedMessageDataContract> _parser = new pb::MessageParser<PilotDamagedMessageDataContract>(() => new PilotDamagedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PilotDamagedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 159 must match this message's position in the reflection descriptor list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[159]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotDamagedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotDamagedMessageDataContract(PilotDamagedMessageDataContract other) : this() {
      // Copies the two ints and three immutable strings directly, so the clone is fully
      // independent.
      messageIndex1_ = other.messageIndex1_;
      currentDamage1_ = other.currentDamage1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PilotDamagedMessageDataContract Clone() {
      return new PilotDamagedMessageDataContract(this);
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

    /// <summary>Field number for the "CurrentDamage1" field.</summary>
    public const int CurrentDamage1FieldNumber = 2;
    /// <summary>
    /// A damage of 0 cannot be told apart from "not set": it is never written, hashed or merged.
    /// </summary>
    private int currentDamage1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentDamage1 {
      get { return currentDamage1_; }
      set {
        currentDamage1_ = value;
      }
    }

    /// <summary>Field number for the "ObjectGUID1" field.</summary>
    public const int ObjectGUID1FieldNumber = 3;
    private string objectGUID1_ = "";
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 4;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 5;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PilotDamagedMessageDataContract);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PilotDamagedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (CurrentDamage1 != other.CurrentDamage1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (CurrentDamage1 != 0) hash ^= CurrentDamage1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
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
      if (CurrentDamage1 != 0) {
        // 16 = (2 << 3) | 0, meaning field 2 as a varint. In the destroyed-actor message field 2
        // is a string with tag 18, so payloads of the two messages cannot be swapped without
        // misreading fields.
        output.WriteRawTag(16);
        output.WriteInt32(CurrentDamage1);
      }
      if (ObjectGUID1.Length != 0) {
        // Here tag 26 carries ObjectGUID1 as field 3, whereas in the previous class tag 26 holds
        // DestroyedByGUID1.
        output.WriteRawTag(26);
        output.WriteString(ObjectGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (CurrentDamage1 != 0) {
        // Example: CurrentDamage1 = 25 fits in one varint byte, so it adds 2 bytes with its tag.
        // CurrentDamage1 = -5 adds 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentDamage1);
      }
      if (ObjectGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PilotDamagedMessageDataContract other) {
      if (other == null) {
        return;
      }
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      // As in the other merge, a source damage of 0 leaves this message's damage unchanged rather
      // than zeroing it.
      if (other.CurrentDamage1 != 0) {
        CurrentDamage1 = other.CurrentDamage1;
      }
      if (other.ObjectGUID1.Length != 0) {
        ObjectGUID1 = other.ObjectGUID1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag returns 0. Fields may arrive in any order, since each is
      // matched by its tag alone.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag without a case below is skipped and lost, including tag 18, which is a string
          // field 2 in the other messages.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          // Tag 16 must stay in step with WriteTo's WriteRawTag(16) and the size term for
          // CurrentDamage1.
          case 16: {
            CurrentDamage1 = input.ReadInt32();
            break;
          }
          case 26: {
            ObjectGUID1 = input.ReadString();
            break;
          }
          case 34: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Four fields: the int32 index at number 1 and three strings at numbers 2 to 4. There is no
  /// field 5, so only ObjectGUID1 is marked Obsolete.
  /// </summary>
  public sealed class MoraleChangedMessageDataContract : pb::IMessage<MoraleChangedMessageDataContract> {
    private static readonly pb::MessageParser<MoraleChangedMessageDataContract> _parser = new pb::MessageParser<MoraleChangedMessageDataContract>(() => new MoraleChangedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MoraleChangedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 160 must match this message's position in the reflection descriptor list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[160]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoraleChangedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoraleChangedMessageDataContract(MoraleChangedMessageDataContract other) : this() {
      // Copies the int and three immutable strings directly, so later edits to either object do
      // not affect the other.
      messageIndex1_ = other.messageIndex1_;
      objectGUID1_ = other.objectGUID1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MoraleChangedMessageDataContract Clone() {
      return new MoraleChangedMessageDataContract(this);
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

    /// <summary>Field number for the "ObjectGUID1" field.</summary>
    public const int ObjectGUID1FieldNumber = 2;
    private string objectGUID1_ = "";
    [global::System.Obsolete]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ObjectGUID1 {
      get { return objectGUID1_; }
      set {
        objectGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 3;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 4;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MoraleChangedMessageDataContract);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MoraleChangedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-by-field comparison with ordinal string equality. The first mismatch returns false.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ObjectGUID1 != other.ObjectGUID1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The XOR hash skips default fields, so a message with all defaults hashes to 1.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ObjectGUID1.Length != 0) hash ^= ObjectGUID1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes non-default fields in ascending field order, one tag byte each.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ObjectGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        // Tag 34 here is AffectedObjectGuid1 as field 4, while in the two other messages tag 34 is
        // ActingObjectGuid1.
        output.WriteRawTag(34);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Same one-byte-tag-plus-payload rule. For example, AffectedObjectGuid1 = "xy" adds 1 + 1 +
      // 2 = 4 bytes.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ObjectGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ObjectGUID1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MoraleChangedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Copies only non-zero and non-empty values from the source.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ObjectGUID1.Length != 0) {
        ObjectGUID1 = other.ObjectGUID1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tag 42 lands here. Traced through the cases below, a destroyed-actor payload parsed
          // with this class would put DestroyedByGUID1 into ActingObjectGuid1 and
          // ActingObjectGuid1 into AffectedObjectGuid1, then drop field 5.
          default:
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ObjectGUID1 = input.ReadString();
            break;
          }
          case 26: {
            // Tag 26, field 3 length-delimited, is read into ActingObjectGuid1. The last
            // occurrence wins if the tag repeats.
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 34: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}
