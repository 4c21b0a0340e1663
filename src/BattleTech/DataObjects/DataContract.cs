/*
 * Defines five protobuf message types. Four of them carry an int index plus acting and affected
 * object id strings under field numbers 1, 2 and 3. The fifth wraps a single nested FlattenedArray
 * message under field 1. Each type pairs a static Parser, which builds an empty instance and fills
 * it through MergeFrom(CodedInputStream), with WriteTo and CalculateSize, which must agree byte
 * for byte on what is written. Fields at their default value (0, empty string, null message) are
 * skipped on write, hash and merge, so an unset field and a field set to its default look the same
 * once serialized. The four three-field types use identical tags, so bytes written by one parse
 * cleanly as any of the others.
 */
namespace BattleTech.DataObjects {

  #region Messages
  /// <summary>
  /// Holds an int index and two string ids. The strings start empty rather than null and the
  /// setters reject null, so every member below can read .Length without a null check.
  /// </summary>
  public sealed class EjectActorMessageDataContract : Google.Protobuf.IMessage<EjectActorMessageDataContract> {
    /// <summary>
    /// One parser per type, created at type initialization. Its factory returns an empty instance,
    /// and parsing merges the input bytes into that instance, so fields absent from the input keep
    /// their initializer defaults.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<EjectActorMessageDataContract> _parser = new Google.Protobuf.MessageParser<EjectActorMessageDataContract>(() => new EjectActorMessageDataContract());
    /// <summary>
    /// DebuggerNonUserCode makes debuggers with Just My Code enabled step over these members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<EjectActorMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position 448 in the reflection descriptor's
      // MessageTypes list; the sibling types below use 449 through 452, so each class is tied to
      // one slot of that list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[448]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      // Explicit IMessage member, so code that holds only the interface, such as the JSON
      // formatter used by ToString, reaches the same static descriptor.
      get { return Descriptor; }
    }
    
    /// <summary>
    /// Leaves every field at its initializer default: index 0 and both ids empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EjectActorMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EjectActorMessageDataContract(EjectActorMessageDataContract other) : this() {
      // Copies the backing fields directly, bypassing the setters' null checks. Strings are
      // immutable, so sharing the same references keeps the copy independent of later sets on the
      // original.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EjectActorMessageDataContract Clone() {
      // Clone goes through the copy constructor, so a field added to this type must also be copied
      // there or clones will drop it.
      return new EjectActorMessageDataContract(this);
    }

    /// <summary>Field number for the "MessageIndex1" field.</summary>
    public const int MessageIndex1FieldNumber = 1;
    /// <summary>
    /// Holds any int32, including negatives; zero is treated as unset by WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom.
    /// </summary>
    private int messageIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MessageIndex1 {
      get { return messageIndex1_; }
      set {
        messageIndex1_ = value;
      }
    }

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Starts as empty, never null, which every Length check below depends on.
    /// </summary>
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and keeps the never-null rule; assign
        // an empty string to clear the field instead.
        actingObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload reports
      // as unequal. An ActorEjectedMessageDataContract with identical values is therefore still
      // unequal to this one.
      return Equals(other as EjectActorMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EjectActorMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Skips field comparison when both sides are the same instance.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // String != compares by value (ordinal), not by reference, so two separately built equal ids
      // match.
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields. Equal instances have equal fields and so
      // hash alike, which keeps the hash consistent with Equals. An all-default instance hashes to
      // 1.
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the protobuf JSON formatter; it is meant for diagnostics, not
      // as the wire format.
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Writes fields in ascending field-number order. Tag 8 is field 1 with the varint wire type
      // (1 << 3 | 0). A zero index writes nothing, so an all-default message serializes to zero
      // bytes.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // Tag 18 is field 2, length-delimited (2 << 3 | 2); WriteString emits the UTF-8 byte
        // length, then the bytes.
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        // Tag 26 is field 3, length-delimited (3 << 3 | 2).
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo's conditions exactly, because the library uses this size for
      // ToByteArray buffers and for length prefixes of nested messages. Each present field costs
      // one tag byte plus its payload. MessageIndex1 = 300 costs 1 + 2 = 3 bytes, and any negative
      // index costs 1 + 10, because int32 negatives are sign-extended to 64-bit varints.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, not UTF-16 chars: "abc"
        // gives 1 + 3 = 4, so the whole field totals 5 bytes.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EjectActorMessageDataContract other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a source with index 0 or empty ids cannot
      // clear values already set here. Merging {index 0, acting "a"} into {index 7, acting "b"}
      // yields index 7 with acting "a".
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
      // section, and that ends the loop. Fields may arrive in any order, and when a scalar tag
      // repeats, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown field numbers are skipped and discarded. So is a known number with an
            // unexpected wire type, such as field 1 arriving as tag 10. Nothing stores unknown
            // fields, so re-serializing the message drops them.
            input.SkipLastField();
            break;
          case 8: {
            // Reads the varint that WriteInt32 produced, including the 10-byte form used for
            // negatives.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the setter; ReadString returns an empty string for a zero-length value,
            // so the null check passes.
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// Same three fields, tags and merge rules as EjectActorMessageDataContract; only the type and
  /// its descriptor position differ.
  /// </summary>
  public sealed class ActorEjectedMessageDataContract : Google.Protobuf.IMessage<ActorEjectedMessageDataContract> {
    private static readonly Google.Protobuf.MessageParser<ActorEjectedMessageDataContract> _parser = new Google.Protobuf.MessageParser<ActorEjectedMessageDataContract>(() => new ActorEjectedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ActorEjectedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[449]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorEjectedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorEjectedMessageDataContract(ActorEjectedMessageDataContract other) : this() {
      // Field-by-field copy; a field added to this type needs a line here too, because Clone
      // relies on this constructor.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorEjectedMessageDataContract Clone() {
      return new ActorEjectedMessageDataContract(this);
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

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        // A rejected null leaves the previous value in place, because the check throws before the
        // assignment.
        actingObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActorEjectedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorEjectedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      // Both ids must match exactly; an id that differs only in letter case makes the messages
      // unequal.
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR does not depend on order. Swapping the acting and affected ids leaves the hash
      // unchanged even though Equals then returns false, so such pairs always collide.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Omitted when zero; a reader then gets index 0 from the field default, so 0 still
      // round-trips although no bytes are written.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Stays 0 for an all-default instance, matching WriteTo writing nothing.
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorEjectedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // The merge overwrites per field, not per message: a source carrying only an affected id
      // changes just that id here.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Stops at tag 0. On truncated or malformed input the stream throws
      // InvalidProtocolBufferException, and fields read before that point stay assigned on this
      // instance.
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
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// Another index-plus-two-ids message with tags 8, 18 and 26, held at descriptor position 450.
  /// </summary>
  public sealed class DespawnActorMessageDataContract : Google.Protobuf.IMessage<DespawnActorMessageDataContract> {
    private static readonly Google.Protobuf.MessageParser<DespawnActorMessageDataContract> _parser = new Google.Protobuf.MessageParser<DespawnActorMessageDataContract>(() => new DespawnActorMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<DespawnActorMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[450]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DespawnActorMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DespawnActorMessageDataContract(DespawnActorMessageDataContract other) : this() {
      // Strings are shared, not duplicated, which is enough because they cannot change.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DespawnActorMessageDataContract Clone() {
      return new DespawnActorMessageDataContract(this);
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

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DespawnActorMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DespawnActorMessageDataContract other) {
      // A null argument yields false instead of an exception, which lets Equals(object) pass
      // failed casts straight through.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (MessageIndex1 != 0) {
        // The single raw tag byte precedes the varint payload. CalculateSize's one-byte tag
        // allowance holds only while the field number stays within 1 to 15, so renumbering beyond
        // that changes both methods.
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must use the same zero test as WriteTo, or the computed size and the written bytes drift
      // apart.
      if (MessageIndex1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DespawnActorMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Copying through the property keeps the setter's behavior; for the strings, that means the
      // null check runs even though the source is never null.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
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
          case 8: {
            // A later tag 8 in the same input replaces this value instead of combining with it.
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// Fourth member of the same three-field shape, held at descriptor position 451.
  /// </summary>
  public sealed class ActorDespawnedMessageDataContract : Google.Protobuf.IMessage<ActorDespawnedMessageDataContract> {
    private static readonly Google.Protobuf.MessageParser<ActorDespawnedMessageDataContract> _parser = new Google.Protobuf.MessageParser<ActorDespawnedMessageDataContract>(() => new ActorDespawnedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ActorDespawnedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[451]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDespawnedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDespawnedMessageDataContract(ActorDespawnedMessageDataContract other) : this() {
      // Copy of the three backing fields; the result shares no mutable state with the original.
      messageIndex1_ = other.messageIndex1_;
      actingObjectGuid1_ = other.actingObjectGuid1_;
      affectedObjectGuid1_ = other.affectedObjectGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorDespawnedMessageDataContract Clone() {
      return new ActorDespawnedMessageDataContract(this);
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

    /// <summary>Field number for the "ActingObjectGuid1" field.</summary>
    public const int ActingObjectGuid1FieldNumber = 2;
    private string actingObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ActingObjectGuid1 {
      get { return actingObjectGuid1_; }
      set {
        actingObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
    public const int AffectedObjectGuid1FieldNumber = 3;
    private string affectedObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AffectedObjectGuid1 {
      get { return affectedObjectGuid1_; }
      set {
        affectedObjectGuid1_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActorDespawnedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorDespawnedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the index first, so messages with different indexes are rejected without touching
      // the strings.
      if (MessageIndex1 != other.MessageIndex1) return false;
      if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
      if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
      if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Same tag bytes as the other three types, so a reader cannot tell from the bytes alone
      // which of the four produced them.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AffectedObjectGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      if (ActingObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ActingObjectGuid1);
      }
      if (AffectedObjectGuid1.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(AffectedObjectGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorDespawnedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Zero never overwrites here, so merging cannot reset an index back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
      if (other.ActingObjectGuid1.Length != 0) {
        ActingObjectGuid1 = other.ActingObjectGuid1;
      }
      if (other.AffectedObjectGuid1.Length != 0) {
        AffectedObjectGuid1 = other.AffectedObjectGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipping keeps parsing going past fields this type does not declare; their data is
            // lost.
            input.SkipLastField();
            break;
          case 8: {
            MessageIndex1 = input.ReadInt32();
            break;
          }
          case 18: {
            ActingObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            AffectedObjectGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }
  /// <summary>
  /// Wraps one optional FlattenedArray message as field 1. Unlike the string fields, this reference
  /// may be null, and null means the field is absent.
  /// </summary>
  public sealed class TestWrapperDataContract : Google.Protobuf.IMessage<TestWrapperDataContract> {
    private static readonly Google.Protobuf.MessageParser<TestWrapperDataContract> _parser = new Google.Protobuf.MessageParser<TestWrapperDataContract>(() => new TestWrapperDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<TestWrapperDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[452]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestWrapperDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestWrapperDataContract(TestWrapperDataContract other) : this() {
      // Calls Clone on the nested message rather than sharing the reference, so the copy holds its
      // own instance; a null source stays null.
      ListData1 = other.listData1_ != null ? other.ListData1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TestWrapperDataContract Clone() {
      return new TestWrapperDataContract(this);
    }

    /// <summary>Field number for the "ListData1" field.</summary>
    public const int ListData1FieldNumber = 1;
    private global::BattleTech.DataObjects.FlattenedArray listData1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray ListData1 {
      get { return listData1_; }
      set {
        // No null check: assigning null removes the field, so WriteTo, CalculateSize and
        // GetHashCode then skip it.
        listData1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TestWrapperDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TestWrapperDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null against non-null as unequal; otherwise it
      // defers to FlattenedArray's Equals.
      if (!object.Equals(ListData1, other.ListData1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent array contributes nothing, so a wrapper without data hashes to 1.
      if (listData1_ != null) hash ^= ListData1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (listData1_ != null) {
        // Tag 10 is field 1, length-delimited (1 << 3 | 2). WriteMessage writes the nested size,
        // then the nested bytes. Unlike the scalar fields, a present array whose own size is 0
        // still writes two bytes: tag 10 and length 0.
        output.WriteRawTag(10);
        output.WriteMessage(ListData1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (listData1_ != null) {
        // ComputeMessageSize adds the nested size and its varint length prefix, so a nested size
        // of 0 totals 1 + 1 = 2 bytes, matching WriteTo.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(ListData1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TestWrapperDataContract other) {
      if (other == null) {
        return;
      }
      // Merges into the nested message instead of replacing it. An absent local array is first
      // created empty, then the source's array is merged into it, so existing nested content
      // combines with the incoming content.
      if (other.listData1_ != null) {
        if (listData1_ == null) {
          listData1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ListData1.MergeFrom(other.ListData1);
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
          case 10: {
            // Allocates on the first tag 10; a later occurrence merges into the same instance,
            // following protobuf's rule that repeated embedded messages are merged.
            if (listData1_ == null) {
              listData1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes,
            // so the nested loop's tag 0 marks the end of that section, not of the whole input.
            input.ReadMessage(listData1_);
            break;
          }
        }
      }
    }

  }
  #endregion
}
