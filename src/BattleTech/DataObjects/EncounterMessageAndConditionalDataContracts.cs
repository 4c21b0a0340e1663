/*
 * Defines four Google.Protobuf message classes, each implementing IMessage over a few fields, with
 * a copy constructor behind Clone, value equality and hashing, a JSON diagnostic ToString, binary
 * WriteTo with a matching CalculateSize, and two MergeFrom overloads. Serialization goes through
 * CalculateSize and WriteTo. Parsing goes through the static Parser, which builds a blank instance
 * and fills it with MergeFrom(CodedInputStream). A field left at its default (0, empty string or
 * null nested message) is neither written nor merged, so on the wire a default value and an absent
 * one look the same. Two classes share the same three scalar fields, and the other two wrap
 * NestedClass messages that are merged into an existing nested instance rather than replaced.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

	/// <summary>
	///  definition of DialogueContinueMessage
	/// </summary>
	public sealed class DialogueContinueMessageDataContract : pb::IMessage<DialogueContinueMessageDataContract> {
  /// <summary>
  /// The parser is shared and static. Its factory lambda gives each parse a fresh empty instance,
  /// which MergeFrom(CodedInputStream) then fills, so parsing never changes an existing object.
  /// </summary>
  private static readonly pb::MessageParser<DialogueContinueMessageDataContract> _parser = new pb::MessageParser<DialogueContinueMessageDataContract>(() => new DialogueContinueMessageDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DialogueContinueMessageDataContract() {
  }

  /// <summary>
  /// Copy constructor used by Clone. The strings can be shared because .NET strings are immutable:
  /// later setting the copy's GUID properties only rebinds the copy's own fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DialogueContinueMessageDataContract(DialogueContinueMessageDataContract other) : this() {
    messageIndex1_ = other.messageIndex1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DialogueContinueMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Picks this type's descriptor by its position in the MessageTypes list of the shared
    // DataObjectsReflection descriptor. The index only works while that list keeps its order; a
    // shifted index would give reflection and JSON formatting another message's schema.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[438]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DialogueContinueMessageDataContract Clone() {
    return new DialogueContinueMessageDataContract(this);
  }

  /// <summary>Field number for the "MessageIndex1" field.</summary>
  public const int MessageIndex1FieldNumber = 1;
  /// <summary>
  /// Zero is the default. A zero index is never written to the wire and never copied by MergeFrom,
  /// so it parses back as zero but cannot override a set value during a merge.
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
  private string actingObjectGuid1_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ActingObjectGuid1 {
    get { return actingObjectGuid1_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps both string fields non-null
      // at all times. GetHashCode, WriteTo, CalculateSize and MergeFrom read .Length without a
      // null check and depend on this.
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
  public const int AffectedObjectGuid1FieldNumber = 3;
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
    // The as-cast yields null for any other type, so comparing with a different message class
    // returns false, even when that class has identical fields.
    return Equals(other as DialogueContinueMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DialogueContinueMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // String != compares contents, not references, so a clone, or a message parsed from this one's
    // bytes, compares equal to it.
    if (MessageIndex1 != other.MessageIndex1) return false;
    if (ActingObjectGuid1 != other.ActingObjectGuid1) return false;
    if (AffectedObjectGuid1 != other.AffectedObjectGuid1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so a message with every field at default
    // hashes to 1. Two messages that are equal under Equals always get equal hashes.
    int hash = 1;
    if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
    if (ActingObjectGuid1.Length != 0) hash ^= ActingObjectGuid1.GetHashCode();
    if (AffectedObjectGuid1.Length != 0) hash ^= AffectedObjectGuid1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes each present field in field-number order as a one-byte tag, (field number &lt;&lt; 3) |
  /// wire type, followed by its value. Tag 8 is field 1 as a varint, 18 is field 2
  /// length-delimited, and 26 is field 3 length-delimited. For MessageIndex1 = 3 with both strings
  /// empty, the output is the two bytes 8, 3.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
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
    // Must total exactly what WriteTo emits, because an enclosing message uses it as a length
    // prefix; each added 1 is the single tag byte. Example: MessageIndex1 = 300 needs a 2-byte
    // varint, giving 3, and a string "abc" adds 1 + 1 length byte + 3 = 5. A negative index costs
    // 1 + 10 bytes, because int32 varints are sign-extended to 64 bits.
    int size = 0;
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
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
  public void MergeFrom(DialogueContinueMessageDataContract other) {
    // A null source is a no-op. Only non-default values overwrite, so merging a source whose index
    // is 0 or whose GUID is empty leaves this instance's values unchanged; a merge cannot clear a
    // field.
    if (other == null) {
      return;
    }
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
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input or of the current length limit. A
    // scalar field seen twice keeps its last value. Any unlisted tag goes to SkipLastField and is
    // dropped, including field 1 sent with a length-delimited wire type (tag 10). Unknown fields
    // therefore do not survive a parse-and-write round trip.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // ReadInt32 reads the varint and keeps the low 32 bits, so a sign-extended 10-byte
          // negative value comes back as the same negative int.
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
	///  definition of DialoguePageIndexMatchesConditional
	/// </summary>
	public sealed class DialoguePageIndexMatchesConditionalDataContract : pb::IMessage<DialoguePageIndexMatchesConditionalDataContract> {
  private static readonly pb::MessageParser<DialoguePageIndexMatchesConditionalDataContract> _parser = new pb::MessageParser<DialoguePageIndexMatchesConditionalDataContract>(() => new DialoguePageIndexMatchesConditionalDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DialoguePageIndexMatchesConditionalDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DialoguePageIndexMatchesConditionalDataContract(DialoguePageIndexMatchesConditionalDataContract other) : this() {
    // Dialogue1 is copied through its own Clone rather than by sharing the reference. A null
    // source field stays null, meaning the field is absent.
    Dialogue1 = other.dialogue1_ != null ? other.Dialogue1.Clone() : null;
    conversationIndex1_ = other.conversationIndex1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DialoguePageIndexMatchesConditionalDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Same positional lookup as the other classes, one slot after
    // DialogueContinueMessageDataContract.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[439]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DialoguePageIndexMatchesConditionalDataContract Clone() {
    return new DialoguePageIndexMatchesConditionalDataContract(this);
  }

  /// <summary>Field number for the "Dialogue1" field.</summary>
  public const int Dialogue1FieldNumber = 1;
  /// <summary>
  /// Null means the nested message is absent. The setter accepts null, and WriteTo, CalculateSize,
  /// GetHashCode and MergeFrom test the field before using it.
  /// </summary>
  private global::BattleTech.DataObjects.NestedClass dialogue1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass Dialogue1 {
    get { return dialogue1_; }
    set {
      dialogue1_ = value;
    }
  }

  /// <summary>Field number for the "ConversationIndex1" field.</summary>
  public const int ConversationIndex1FieldNumber = 2;
  private int conversationIndex1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ConversationIndex1 {
    get { return conversationIndex1_; }
    set {
      conversationIndex1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as DialoguePageIndexMatchesConditionalDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DialoguePageIndexMatchesConditionalDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and a single null as unequal; otherwise it defers to
    // NestedClass's own Equals.
    if (!object.Equals(Dialogue1, other.Dialogue1)) return false;
    if (ConversationIndex1 != other.ConversationIndex1) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Checks the backing field, not the property, before hashing, so a null nested message adds
    // nothing and the hash stays 1 when ConversationIndex1 is also 0.
    if (dialogue1_ != null) hash ^= Dialogue1.GetHashCode();
    if (ConversationIndex1 != 0) hash ^= ConversationIndex1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 10 is field 1 length-delimited, (1 << 3) | 2, and WriteMessage puts the nested size
    // before its bytes. A present but empty nested message is still written as 10 followed by a
    // zero length, so its presence survives a round trip while a null does not. Tag 16 is field 2
    // as a varint.
    if (dialogue1_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Dialogue1);
    }
    if (ConversationIndex1 != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(ConversationIndex1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // ComputeMessageSize covers the length prefix plus the nested body, matching what WriteMessage
    // writes. An empty nested message still adds 2 bytes: the tag and a zero length.
    if (dialogue1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Dialogue1);
    }
    if (ConversationIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConversationIndex1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DialoguePageIndexMatchesConditionalDataContract other) {
    if (other == null) {
      return;
    }
    // A present source is merged field by field into this side's instance, after creating an empty
    // one if this side has none. The reference is never taken over, so this message never holds
    // the other message's NestedClass object.
    if (other.dialogue1_ != null) {
      if (dialogue1_ == null) {
        dialogue1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      Dialogue1.MergeFrom(other.Dialogue1);
    }
    // As with the other scalars, a zero ConversationIndex1 in the source leaves this instance's
    // value in place.
    if (other.ConversationIndex1 != 0) {
      ConversationIndex1 = other.ConversationIndex1;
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
        case 10: {
          // Repeated occurrences of field 1 merge into the same nested instance rather than
          // replacing it. ReadMessage reads the length prefix and limits the nested parse to that
          // many bytes.
          if (dialogue1_ == null) {
            dialogue1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(dialogue1_);
          break;
        }
        case 16: {
          ConversationIndex1 = input.ReadInt32();
          break;
        }
      }
    }
  }

}

	/// <summary>
	///  definition of EncounterObjectActive
	/// </summary>
	public sealed class EncounterObjectActiveConditionalDataContract : pb::IMessage<EncounterObjectActiveConditionalDataContract> {
  private static readonly pb::MessageParser<EncounterObjectActiveConditionalDataContract> _parser = new pb::MessageParser<EncounterObjectActiveConditionalDataContract>(() => new EncounterObjectActiveConditionalDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EncounterObjectActiveConditionalDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EncounterObjectActiveConditionalDataContract(EncounterObjectActiveConditionalDataContract other) : this() {
    // Same clone-or-null copy as Dialogue1 in the previous class; this is the message's only
    // field.
    EncounterObjectToCheck1 = other.encounterObjectToCheck1_ != null ? other.EncounterObjectToCheck1.Clone() : null;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EncounterObjectActiveConditionalDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[440]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EncounterObjectActiveConditionalDataContract Clone() {
    return new EncounterObjectActiveConditionalDataContract(this);
  }

  /// <summary>Field number for the "EncounterObjectToCheck1" field.</summary>
  public const int EncounterObjectToCheck1FieldNumber = 1;
  /// <summary>
  /// When this field is null, WriteTo emits nothing and CalculateSize returns 0, so such an
  /// instance serializes to zero bytes and parses back with the field null.
  /// </summary>
  private global::BattleTech.DataObjects.NestedClass encounterObjectToCheck1_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BattleTech.DataObjects.NestedClass EncounterObjectToCheck1 {
    get { return encounterObjectToCheck1_; }
    set {
      encounterObjectToCheck1_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EncounterObjectActiveConditionalDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EncounterObjectActiveConditionalDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(EncounterObjectToCheck1, other.EncounterObjectToCheck1)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Null leaves the hash at 1; otherwise the hash is 1 XOR the nested message's hash.
    if (encounterObjectToCheck1_ != null) hash ^= EncounterObjectToCheck1.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Uses the same tag 10 as Dialogue1 in the previous class, since both are field 1
    // length-delimited.
    if (encounterObjectToCheck1_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(EncounterObjectToCheck1);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (encounterObjectToCheck1_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterObjectToCheck1);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EncounterObjectActiveConditionalDataContract other) {
    if (other == null) {
      return;
    }
    // A null source or a null nested field leaves this instance untouched. Otherwise the nested
    // values merge into an existing or newly created instance, never by reference.
    if (other.encounterObjectToCheck1_ != null) {
      if (encounterObjectToCheck1_ == null) {
        encounterObjectToCheck1_ = new global::BattleTech.DataObjects.NestedClass();
      }
      EncounterObjectToCheck1.MergeFrom(other.EncounterObjectToCheck1);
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
        // Two occurrences of tag 10 in one input combine into one NestedClass instead of the
        // second replacing the first.
        case 10: {
          if (encounterObjectToCheck1_ == null) {
            encounterObjectToCheck1_ = new global::BattleTech.DataObjects.NestedClass();
          }
          input.ReadMessage(encounterObjectToCheck1_);
          break;
        }
      }
    }
  }

}

	/// <summary>
	///  definition of ObjectiveMessage
	/// </summary>
	public sealed class ObjectiveMessageDataContract : pb::IMessage<ObjectiveMessageDataContract> {
  private static readonly pb::MessageParser<ObjectiveMessageDataContract> _parser = new pb::MessageParser<ObjectiveMessageDataContract>(() => new ObjectiveMessageDataContract());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectiveMessageDataContract() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectiveMessageDataContract(ObjectiveMessageDataContract other) : this() {
    // Same shallow field copy as DialogueContinueMessageDataContract; the immutable strings make
    // sharing them harmless.
    messageIndex1_ = other.messageIndex1_;
    actingObjectGuid1_ = other.actingObjectGuid1_;
    affectedObjectGuid1_ = other.affectedObjectGuid1_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ObjectiveMessageDataContract> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // This class's fields, field numbers and wire tags are identical to
    // DialogueContinueMessageDataContract's. The bytes alone cannot tell the two apart, so the
    // reader has to know which Parser to use.
    get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[441]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ObjectiveMessageDataContract Clone() {
    return new ObjectiveMessageDataContract(this);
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
      // Same non-null rule as the other string setters. ReadString returns an empty string for a
      // zero-length value, so parsing keeps this rule too.
      actingObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "AffectedObjectGuid1" field.</summary>
  public const int AffectedObjectGuid1FieldNumber = 3;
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
    return Equals(other as ObjectiveMessageDataContract);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ObjectiveMessageDataContract other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality covers every field; there are no unknown fields to compare, since parsing drops
    // them.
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
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag bytes 8, 18 and 26 carry the same meaning here as in
    // DialogueContinueMessageDataContract.WriteTo. Skipping defaults keeps a message with all
    // fields at default at zero bytes.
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
    // Mirrors WriteTo field for field. Any field added to one method must be added to the other,
    // or the length prefixes written by enclosing messages will disagree with the bytes.
    if (MessageIndex1 != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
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
  public void MergeFrom(ObjectiveMessageDataContract other) {
    if (other == null) {
      return;
    }
    // Overwrites only with non-default source values. Merging into a fresh instance therefore
    // gives a copy that is equal to the source.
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
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Parsing stops at tag 0. Unrecognised tags are skipped and discarded, as in the other
    // classes' stream MergeFrom.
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

}

#endregion Designer generated code


#pragma warning restore 1591, 0612, 3021
