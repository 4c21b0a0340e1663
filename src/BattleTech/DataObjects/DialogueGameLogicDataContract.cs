/*
 * Holds one record of dialogue-related state as a protobuf message and converts it to and from the
 * protobuf binary wire format. Each of the twenty-one fields has a field-number constant, a
 * backing field and a property, and they all move through the same pipeline. The copy constructor
 * and Clone duplicate them, Equals and GetHashCode compare them, WriteTo and CalculateSize encode
 * the ones holding non-default values, and the two MergeFrom overloads fold in another instance or
 * bytes read from a stream. WriteTo and CalculateSize must agree byte for byte, because the
 * computed size becomes the length prefix when this message is nested inside another. Parsing goes
 * through Parser, which builds an empty instance and merges the input into it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// A null sub-message field counts as absent. String and bytes fields are kept non-null by their
  /// setters, so for them an empty value means absent, and zero or false means absent for the
  /// number and bool fields.
  /// </summary>
  public sealed class DialogueGameLogicDataContract : pb::IMessage<DialogueGameLogicDataContract> {
    /// <summary>
    /// Factory used by the parser, so each parse starts from a fresh empty instance that
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DialogueGameLogicDataContract> _parser = new pb::MessageParser<DialogueGameLogicDataContract>(() => new DialogueGameLogicDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DialogueGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position in the shared reflection descriptor's
      // message list, so this index must stay in step with that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[113]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds only a plain IMessage reach the same static descriptor.
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its default: empty strings and bytes, zero, false and null
    /// sub-messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogueGameLogicDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogueGameLogicDataContract(DialogueGameLogicDataContract other) : this() {
      // Message-typed fields are deep-copied through Clone, so the copy shares no mutable
      // sub-message with the source. A null field stays null rather than becoming an empty
      // message.
      DialogueSource1 = other.dialogueSource1_ != null ? other.DialogueSource1.Clone() : null;
      // Strings, ByteString, numbers and bools are assigned directly. Strings and Google.Protobuf
      // ByteString values are immutable, so sharing them between the two instances is harmless.
      conversationContentId1_ = other.conversationContentId1_;
      ConversationContent1 = other.conversationContent1_ != null ? other.ConversationContent1.Clone() : null;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      DialogueShownStatus1 = other.dialogueShownStatus1_ != null ? other.DialogueShownStatus1.Clone() : null;
      CameraFocus1 = other.cameraFocus1_ != null ? other.CameraFocus1.Clone() : null;
      revealRadius1_ = other.revealRadius1_;
      dialogueSortOrder1_ = other.dialogueSortOrder1_;
      dialogBucketId1_ = other.dialogBucketId1_;
      DialogBucketDef1 = other.dialogBucketDef1_ != null ? other.DialogBucketDef1.Clone() : null;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogueGameLogicDataContract Clone() {
      // Deep copy through the copy constructor, so editing a sub-message of the clone leaves this
      // instance untouched.
      return new DialogueGameLogicDataContract(this);
    }

    /// <summary>Field number for the "dialogueSource1" field.</summary>
    public const int DialogueSource1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode then skip it, and
    /// both MergeFrom overloads create it on first use.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember dialogueSource1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DialogueSource1 {
      get { return dialogueSource1_; }
      set {
        dialogueSource1_ = value;
      }
    }

    /// <summary>Field number for the "conversationContentId1" field.</summary>
    public const int ConversationContentId1FieldNumber = 2;
    /// <summary>
    /// Starts as empty rather than null, and the setter's CheckNotNull throws ArgumentNullException
    /// on null. Because of this, the methods below can call Length on the string without a null
    /// check.
    /// </summary>
    private string conversationContentId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ConversationContentId1 {
      get { return conversationContentId1_; }
      set {
        conversationContentId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "conversationContent1" field.</summary>
    public const int ConversationContent1FieldNumber = 3;
    private global::BattleTech.DataObjects.NestedClass conversationContent1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass ConversationContent1 {
      get { return conversationContent1_; }
      set {
        conversationContent1_ = value;
      }
    }

    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 4;
    private string encounterObjectGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "encounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    /// <summary>Field number for the "position1" field.</summary>
    public const int Position1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>Field number for the "localPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    /// <summary>Field number for the "rotation1" field.</summary>
    public const int Rotation1FieldNumber = 8;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>Field number for the "encounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 9;
    private string encounterObjectName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "dialogueShownStatus1" field.</summary>
    public const int DialogueShownStatus1FieldNumber = 10;
    private global::BattleTech.DataObjects.EnumMember dialogueShownStatus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DialogueShownStatus1 {
      get { return dialogueShownStatus1_; }
      set {
        dialogueShownStatus1_ = value;
      }
    }

    /// <summary>Field number for the "cameraFocus1" field.</summary>
    public const int CameraFocus1FieldNumber = 11;
    /// <summary>
    /// The property is marked obsolete, but the field is still copied, compared, hashed, serialized
    /// and merged like every other field.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass cameraFocus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public global::BattleTech.DataObjects.NestedClass CameraFocus1 {
      get { return cameraFocus1_; }
      set {
        cameraFocus1_ = value;
      }
    }

    /// <summary>Field number for the "revealRadius1" field.</summary>
    public const int RevealRadius1FieldNumber = 12;
    /// <summary>
    /// Encoded as a fixed four-byte float, so its encoded size does not depend on its value. A
    /// value of 0 is treated as absent and is not written.
    /// </summary>
    private float revealRadius1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public float RevealRadius1 {
      get { return revealRadius1_; }
      set {
        revealRadius1_ = value;
      }
    }

    /// <summary>Field number for the "dialogueSortOrder1" field.</summary>
    public const int DialogueSortOrder1FieldNumber = 13;
    /// <summary>
    /// Encoded as a varint int32. A negative value takes ten bytes on the wire, and
    /// ComputeInt32Size accounts for that.
    /// </summary>
    private int dialogueSortOrder1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DialogueSortOrder1 {
      get { return dialogueSortOrder1_; }
      set {
        dialogueSortOrder1_ = value;
      }
    }

    /// <summary>Field number for the "dialogBucketId1" field.</summary>
    public const int DialogBucketId1FieldNumber = 14;
    private string dialogBucketId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DialogBucketId1 {
      get { return dialogBucketId1_; }
      set {
        dialogBucketId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "dialogBucketDef1" field.</summary>
    public const int DialogBucketDef1FieldNumber = 15;
    private global::BattleTech.DataObjects.NestedClass dialogBucketDef1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass DialogBucketDef1 {
      get { return dialogBucketDef1_; }
      set {
        dialogBucketDef1_ = value;
      }
    }

    /// <summary>Field number for the "machineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 16;
    /// <summary>
    /// Starts as ByteString.Empty and rejects null, just as the string fields do, so an empty value
    /// is the absent state and is not written.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "messageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 17;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "subscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 18;
    /// <summary>
    /// False is the default and is never written, so a reader cannot tell an explicit false from a
    /// field that was never set.
    /// </summary>
    private bool subscribedToSignals1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    /// <summary>Field number for the "subscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 19;
    private bool subscribedToMessages1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    /// <summary>Field number for the "savedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 20;
    private bool savedMessageMemory1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    /// <summary>Field number for the "builtItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 21;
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
      // Delegates to the typed overload. An argument of any other type becomes null through the
      // as-cast and so compares unequal.
      return Equals(other as DialogueGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DialogueGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself without any field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is; otherwise
      // it calls the sub-message's own Equals, so the comparison is deep.
      if (!object.Equals(DialogueSource1, other.DialogueSource1)) return false;
      // The string != operator compares by ordinal value, not by reference.
      if (ConversationContentId1 != other.ConversationContentId1) return false;
      if (!object.Equals(ConversationContent1, other.ConversationContent1)) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      if (!object.Equals(DialogueShownStatus1, other.DialogueShownStatus1)) return false;
      if (!object.Equals(CameraFocus1, other.CameraFocus1)) return false;
      if (RevealRadius1 != other.RevealRadius1) return false;
      if (DialogueSortOrder1 != other.DialogueSortOrder1) return false;
      if (DialogBucketId1 != other.DialogBucketId1) return false;
      if (!object.Equals(DialogBucketDef1, other.DialogBucketDef1)) return false;
      // ByteString's != operator compares the byte contents rather than the references.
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
      // Starts at 1 and XORs in the hash of each field holding a non-default value, so default
      // fields add nothing and equal messages hash alike. An empty message hashes to 1. With only
      // SubscribedToSignals1 true, true.GetHashCode() is 1 and the result is 1 ^ 1 = 0.
      int hash = 1;
      if (dialogueSource1_ != null) hash ^= DialogueSource1.GetHashCode();
      if (ConversationContentId1.Length != 0) hash ^= ConversationContentId1.GetHashCode();
      if (conversationContent1_ != null) hash ^= ConversationContent1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (dialogueShownStatus1_ != null) hash ^= DialogueShownStatus1.GetHashCode();
      if (cameraFocus1_ != null) hash ^= CameraFocus1.GetHashCode();
      if (RevealRadius1 != 0F) hash ^= RevealRadius1.GetHashCode();
      if (DialogueSortOrder1 != 0) hash ^= DialogueSortOrder1.GetHashCode();
      if (DialogBucketId1.Length != 0) hash ^= DialogBucketId1.GetHashCode();
      if (dialogBucketDef1_ != null) hash ^= DialogBucketDef1.GetHashCode();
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
      // Formats the message as diagnostic JSON through JsonFormatter, as output for logs and
      // debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order and only when non-default. Each is
      // preceded by its tag, which is the field number times 8 plus the wire type: field 1, a
      // length-delimited message, gives 1 * 8 + 2 = 10.
      if (dialogueSource1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(DialogueSource1);
      }
      if (ConversationContentId1.Length != 0) {
        output.WriteRawTag(18);
        // WriteString emits a varint byte length followed by the UTF-8 bytes.
        output.WriteString(ConversationContentId1);
      }
      if (conversationContent1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ConversationContent1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(EncounterTags1);
      }
      if (position1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(EncounterObjectName1);
      }
      if (dialogueShownStatus1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(DialogueShownStatus1);
      }
      if (cameraFocus1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(CameraFocus1);
      }
      if (RevealRadius1 != 0F) {
        // Field 12 with wire type 5 (fixed 32-bit) gives 12 * 8 + 5 = 101.
        output.WriteRawTag(101);
        output.WriteFloat(RevealRadius1);
      }
      if (DialogueSortOrder1 != 0) {
        // Field 13 with wire type 0 (varint) gives 13 * 8 + 0 = 104.
        output.WriteRawTag(104);
        output.WriteInt32(DialogueSortOrder1);
      }
      if (DialogBucketId1.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(DialogBucketId1);
      }
      if (dialogBucketDef1_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(DialogBucketDef1);
      }
      if (MachineBytes1.Length != 0) {
        // From field 16 on, the tag no longer fits in one varint byte. 16 * 8 + 2 = 130 is written
        // as two bytes: first the low seven bits with the continuation bit set, which is 130, then
        // 130 >> 7 = 1.
        output.WriteRawTag(130, 1);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Field 21 as a varint bool gives 21 * 8 = 168, which is encoded as the bytes 168 and 1.
        output.WriteRawTag(168, 1);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field: each present field adds its tag length plus the length of
      // its encoded value. A change to one of the two methods must be matched in the other, or the
      // length prefixes will disagree with the bytes actually written.
      int size = 0;
      if (dialogueSource1_ != null) {
        // ComputeMessageSize includes the sub-message's own length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DialogueSource1);
      }
      if (ConversationContentId1.Length != 0) {
        // For ConversationContentId1 = "abc", this adds 1 tag byte + 1 length byte + 3 UTF-8 bytes
        // = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConversationContentId1);
      }
      if (conversationContent1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConversationContent1);
      }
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
      if (dialogueShownStatus1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DialogueShownStatus1);
      }
      if (cameraFocus1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraFocus1);
      }
      if (RevealRadius1 != 0F) {
        // One tag byte plus four fixed bytes for the float, whatever its value.
        size += 1 + 4;
      }
      if (DialogueSortOrder1 != 0) {
        // One tag byte plus the varint length of the value: 1 byte for 0 to 127, and ten bytes for
        // any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DialogueSortOrder1);
      }
      if (DialogBucketId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DialogBucketId1);
      }
      if (dialogBucketDef1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DialogBucketDef1);
      }
      if (MachineBytes1.Length != 0) {
        // Two tag bytes, because every field from 16 on has a tag of 128 or more.
        size += 2 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Two tag bytes plus one byte for the bool, so each true flag adds 3 to the size.
        size += 2 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 2 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 2 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 2 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DialogueGameLogicDataContract other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Sub-messages are merged recursively, and an empty target is created first when this side
      // lacks one. Content already on this side survives unless the source overwrites it.
      if (other.dialogueSource1_ != null) {
        if (dialogueSource1_ == null) {
          dialogueSource1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DialogueSource1.MergeFrom(other.DialogueSource1);
      }
      // Strings and numbers are copied only when the source value is non-default, so a merge can
      // overwrite a field but never reset it. For example, merging a source whose
      // DialogueSortOrder1 is 0 into an instance holding 5 leaves 5.
      if (other.ConversationContentId1.Length != 0) {
        ConversationContentId1 = other.ConversationContentId1;
      }
      if (other.conversationContent1_ != null) {
        if (conversationContent1_ == null) {
          conversationContent1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        ConversationContent1.MergeFrom(other.ConversationContent1);
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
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
      if (other.dialogueShownStatus1_ != null) {
        if (dialogueShownStatus1_ == null) {
          dialogueShownStatus1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DialogueShownStatus1.MergeFrom(other.DialogueShownStatus1);
      }
      if (other.cameraFocus1_ != null) {
        if (cameraFocus1_ == null) {
          cameraFocus1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CameraFocus1.MergeFrom(other.CameraFocus1);
      }
      if (other.RevealRadius1 != 0F) {
        RevealRadius1 = other.RevealRadius1;
      }
      if (other.DialogueSortOrder1 != 0) {
        DialogueSortOrder1 = other.DialogueSortOrder1;
      }
      if (other.DialogBucketId1.Length != 0) {
        DialogBucketId1 = other.DialogBucketId1;
      }
      if (other.dialogBucketDef1_ != null) {
        if (dialogBucketDef1_ == null) {
          dialogBucketDef1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        DialogBucketDef1.MergeFrom(other.DialogBucketDef1);
      }
      if (other.MachineBytes1.Length != 0) {
        // The ByteString reference is shared with the source rather than copied, which is harmless
        // because ByteString is immutable.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      // The same rule applies to the flags: a true flag here cannot be cleared by merging a source
      // whose flag is false.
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
      // Reads tags until ReadTag returns 0, at the end of the input or of the enclosing
      // length-limited message. Fields are applied in arrival order on top of whatever this
      // instance already holds; nothing is cleared first.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, including a known field number
            // arriving with an unexpected wire type, since the switch matches the whole tag. This
            // lets input with extra fields still parse.
            input.SkipLastField();
            break;
          case 10: {
            if (dialogueSource1_ == null) {
              dialogueSource1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            // A second occurrence of a message field merges into the existing instance instead of
            // replacing it.
            input.ReadMessage(dialogueSource1_);
            break;
          }
          case 18: {
            // For string, number and bool fields, the last value read wins when a field appears
            // more than once.
            ConversationContentId1 = input.ReadString();
            break;
          }
          case 26: {
            if (conversationContent1_ == null) {
              conversationContent1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(conversationContent1_);
            break;
          }
          case 34: {
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 42: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 50: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 58: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 66: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 74: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 82: {
            if (dialogueShownStatus1_ == null) {
              dialogueShownStatus1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(dialogueShownStatus1_);
            break;
          }
          case 90: {
            if (cameraFocus1_ == null) {
              cameraFocus1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(cameraFocus1_);
            break;
          }
          case 101: {
            // Tag 101 carries exactly four little-endian bytes, which ReadFloat consumes.
            RevealRadius1 = input.ReadFloat();
            break;
          }
          case 104: {
            DialogueSortOrder1 = input.ReadInt32();
            break;
          }
          case 114: {
            DialogBucketId1 = input.ReadString();
            break;
          }
          case 122: {
            if (dialogBucketDef1_ == null) {
              dialogBucketDef1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(dialogBucketDef1_);
            break;
          }
          case 130: {
            // ReadTag decodes the two wire bytes 130 and 1 into the single value 2 + 1 * 128 =
            // 130, so the case label is 130 even though the tag takes two bytes on the wire.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 138: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // MessageMemory1 is the first message field past field 15, and its tag 17 * 8 + 2 =
            // 138 also arrives as two bytes.
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 144: {
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 152: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 160: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 168: {
            // The last known field; any higher field number falls through to the default case and
            // is skipped.
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
