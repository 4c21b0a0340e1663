/*
 * Two Google.Protobuf message classes live here, in the BattleTech.DataObjects namespace.
 * DialogueContentDataContract carries one entry of twelve fields: text, numeric and nested-message
 * values. ConversationContentDataContract pairs an identifier string with one nested
 * FlattenedArray. Each class follows the same cycle: Parser or MergeFrom(CodedInputStream) fills
 * an instance from bytes, and CalculateSize and WriteTo turn it back into bytes. The copy
 * constructor, Clone, Equals and GetHashCode all walk the same field list in field-number order.
 * Only non-default values are written, hashed or merged, so an empty string, a zero or a null
 * nested message all count as "absent".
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
  /// DialogueContentDataContract
  /// </summary>
  public sealed class DialogueContentDataContract : pb::IMessage<DialogueContentDataContract> {
    /// <summary>
    /// One shared parser per class; it builds an empty instance through the parameterless
    /// constructor and then fills it from the input, so the constructor must stay cheap and
    /// side-effect free.
    /// </summary>
    private static readonly pb::MessageParser<DialogueContentDataContract> _parser = new pb::MessageParser<DialogueContentDataContract>(() => new DialogueContentDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogueContentDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogueContentDataContract(DialogueContentDataContract other) : this() {
      // Strings and scalars are assigned directly, which is harmless because .NET strings are
      // immutable; nested messages go through their own Clone below, and a null nested message
      // stays null in the copy.
      words1_ = other.words1_;
      // Assigning through the property rather than the field still accepts null here, because
      // nested-message setters do no null check, unlike the string setters.
      WordsColor1 = other.wordsColor1_ != null ? other.WordsColor1.Clone() : null;
      selectedCastDefId1_ = other.selectedCastDefId1_;
      Emote1 = other.emote1_ != null ? other.Emote1.Clone() : null;
      audioName1_ = other.audioName1_;
      CameraFocus1 = other.cameraFocus1_ != null ? other.CameraFocus1.Clone() : null;
      revealRadius1_ = other.revealRadius1_;
      DialogueOrigin1 = other.dialogueOrigin1_ != null ? other.DialogueOrigin1.Clone() : null;
      audioEventEntryIndex1_ = other.audioEventEntryIndex1_;
      audioEventEntryText1_ = other.audioEventEntryText1_;
      CameraDistance1 = other.cameraDistance1_ != null ? other.CameraDistance1.Clone() : null;
      CameraHeight1 = other.cameraHeight1_ != null ? other.CameraHeight1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DialogueContentDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the file-level reflection descriptor's message
      // list, so this index must match the order in which that descriptor declares its messages.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[114]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DialogueContentDataContract Clone() {
      // Clone delegates to the copy constructor, so any field added to the class must also be
      // copied there or clones will silently lose it.
      return new DialogueContentDataContract(this);
    }

    /// <summary>Field number for the "Words1" field.</summary>
    public const int Words1FieldNumber = 1;
    /// <summary>
    /// String fields start as "" rather than null, which is what lets WriteTo, CalculateSize and
    /// GetHashCode call .Length without a null check.
    /// </summary>
    private string words1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Words1 {
      get { return words1_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the non-null invariant the
        // other methods depend on; to clear the field, assign "" instead.
        words1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "WordsColor1" field.</summary>
    public const int WordsColor1FieldNumber = 2;
    /// <summary>
    /// Nested-message fields default to null, meaning "not set"; null fields are skipped when
    /// writing, hashing and merging.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass wordsColor1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass WordsColor1 {
      get { return wordsColor1_; }
      set {
        wordsColor1_ = value;
      }
    }

    /// <summary>Field number for the "SelectedCastDefId1" field.</summary>
    public const int SelectedCastDefId1FieldNumber = 3;
    private string selectedCastDefId1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SelectedCastDefId1 {
      get { return selectedCastDefId1_; }
      set {
        selectedCastDefId1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Emote1" field.</summary>
    public const int Emote1FieldNumber = 4;
    private global::BattleTech.DataObjects.EnumMember emote1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember Emote1 {
      get { return emote1_; }
      set {
        emote1_ = value;
      }
    }

    /// <summary>Field number for the "AudioName1" field.</summary>
    public const int AudioName1FieldNumber = 5;
    private string audioName1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public string AudioName1 {
      get { return audioName1_; }
      set {
        audioName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CameraFocus1" field.</summary>
    public const int CameraFocus1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass cameraFocus1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass CameraFocus1 {
      get { return cameraFocus1_; }
      set {
        cameraFocus1_ = value;
      }
    }

    /// <summary>Field number for the "RevealRadius1" field.</summary>
    public const int RevealRadius1FieldNumber = 7;
    /// <summary>
    /// A float field whose default 0 is treated as absent, so a stored 0.0 is never written and
    /// cannot be told apart from "unset" after a round trip.
    /// </summary>
    private float revealRadius1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float RevealRadius1 {
      get { return revealRadius1_; }
      set {
        revealRadius1_ = value;
      }
    }

    /// <summary>Field number for the "DialogueOrigin1" field.</summary>
    public const int DialogueOrigin1FieldNumber = 8;
    private global::BattleTech.DataObjects.EnumMember dialogueOrigin1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember DialogueOrigin1 {
      get { return dialogueOrigin1_; }
      set {
        dialogueOrigin1_ = value;
      }
    }

    /// <summary>Field number for the "AudioEventEntryIndex1" field.</summary>
    public const int AudioEventEntryIndex1FieldNumber = 9;
    /// <summary>
    /// Int32 field; 0 means absent, as with the float above, and negative values are legal but cost
    /// more bytes on the wire (see CalculateSize).
    /// </summary>
    private int audioEventEntryIndex1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AudioEventEntryIndex1 {
      get { return audioEventEntryIndex1_; }
      set {
        audioEventEntryIndex1_ = value;
      }
    }

    /// <summary>Field number for the "AudioEventEntryText1" field.</summary>
    public const int AudioEventEntryText1FieldNumber = 10;
    private string audioEventEntryText1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AudioEventEntryText1 {
      get { return audioEventEntryText1_; }
      set {
        audioEventEntryText1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CameraDistance1" field.</summary>
    public const int CameraDistance1FieldNumber = 11;
    private global::BattleTech.DataObjects.EnumMember cameraDistance1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CameraDistance1 {
      get { return cameraDistance1_; }
      set {
        cameraDistance1_ = value;
      }
    }

    /// <summary>Field number for the "CameraHeight1" field.</summary>
    public const int CameraHeight1FieldNumber = 12;
    private global::BattleTech.DataObjects.EnumMember cameraHeight1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember CameraHeight1 {
      get { return cameraHeight1_; }
      set {
        cameraHeight1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any object of another type into null, so the typed overload below
      // returns false for it.
      return Equals(other as DialogueContentDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DialogueContentDataContract other) {
      // A null argument is never equal, even to a message whose fields are all default.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-circuits to true before any field comparison is made.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Words1 != other.Words1) return false;
      // object.Equals treats two nulls as equal, and one null as unequal to a set message even
      // when that message holds only defaults, so "unset" and "set but empty" differ here.
      if (!object.Equals(WordsColor1, other.WordsColor1)) return false;
      if (SelectedCastDefId1 != other.SelectedCastDefId1) return false;
      if (!object.Equals(Emote1, other.Emote1)) return false;
      if (AudioName1 != other.AudioName1) return false;
      if (!object.Equals(CameraFocus1, other.CameraFocus1)) return false;
      // Plain float inequality, so two distinct instances that both hold NaN compare unequal,
      // while 0.0 and -0.0 compare equal.
      if (RevealRadius1 != other.RevealRadius1) return false;
      if (!object.Equals(DialogueOrigin1, other.DialogueOrigin1)) return false;
      if (AudioEventEntryIndex1 != other.AudioEventEntryIndex1) return false;
      if (AudioEventEntryText1 != other.AudioEventEntryText1) return false;
      if (!object.Equals(CameraDistance1, other.CameraDistance1)) return false;
      if (!object.Equals(CameraHeight1, other.CameraHeight1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-default field, so a message with every field at
      // its default hashes to 1; skipping defaults keeps the hash consistent with Equals.
      int hash = 1;
      if (Words1.Length != 0) hash ^= Words1.GetHashCode();
      if (wordsColor1_ != null) hash ^= WordsColor1.GetHashCode();
      if (SelectedCastDefId1.Length != 0) hash ^= SelectedCastDefId1.GetHashCode();
      if (emote1_ != null) hash ^= Emote1.GetHashCode();
      if (AudioName1.Length != 0) hash ^= AudioName1.GetHashCode();
      if (cameraFocus1_ != null) hash ^= CameraFocus1.GetHashCode();
      // The 0F test also skips -0.0 because it compares equal to zero, matching how WriteTo and
      // MergeFrom treat it.
      if (RevealRadius1 != 0F) hash ^= RevealRadius1.GetHashCode();
      if (dialogueOrigin1_ != null) hash ^= DialogueOrigin1.GetHashCode();
      if (AudioEventEntryIndex1 != 0) hash ^= AudioEventEntryIndex1.GetHashCode();
      if (AudioEventEntryText1.Length != 0) hash ^= AudioEventEntryText1.GetHashCode();
      if (cameraDistance1_ != null) hash ^= CameraDistance1.GetHashCode();
      if (cameraHeight1_ != null) hash ^= CameraHeight1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToString yields a JSON rendering meant for diagnostics, which is handy in logs but not a
      // wire format to parse back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each block writes one byte of tag and then the value, in ascending field-number order; the
      // tag is (field number << 3) | wire type, so 10 is field 1 with wire type 2
      // (length-delimited).
      if (Words1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Words1);
      }
      if (wordsColor1_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(WordsColor1);
      }
      if (SelectedCastDefId1.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SelectedCastDefId1);
      }
      if (emote1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Emote1);
      }
      if (AudioName1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(AudioName1);
      }
      if (cameraFocus1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(CameraFocus1);
      }
      if (RevealRadius1 != 0F) {
        // Tag 61 is field 7 with wire type 5 (fixed 32-bit), so the float always occupies exactly
        // four bytes after its tag.
        output.WriteRawTag(61);
        output.WriteFloat(RevealRadius1);
      }
      if (dialogueOrigin1_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(DialogueOrigin1);
      }
      if (AudioEventEntryIndex1 != 0) {
        // Tag 72 is field 9 with wire type 0 (varint); WriteInt32 sign-extends negative values, so
        // they take ten bytes.
        output.WriteRawTag(72);
        output.WriteInt32(AudioEventEntryIndex1);
      }
      if (AudioEventEntryText1.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(AudioEventEntryText1);
      }
      if (cameraDistance1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(CameraDistance1);
      }
      if (cameraHeight1_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(CameraHeight1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // CalculateSize must agree with WriteTo block for block, since callers use it to size
      // buffers and length prefixes; any field added to one must be added to the other.
      int size = 0;
      if (Words1.Length != 0) {
        // The leading 1 is the tag byte, which is one byte because every field number here is at
        // most 15. ComputeStringSize covers the length prefix and the UTF-8 bytes: Words1 = "Hi"
        // gives 1 + (1 + 2) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Words1);
      }
      if (wordsColor1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WordsColor1);
      }
      if (SelectedCastDefId1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SelectedCastDefId1);
      }
      if (emote1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Emote1);
      }
      if (AudioName1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioName1);
      }
      if (cameraFocus1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraFocus1);
      }
      if (RevealRadius1 != 0F) {
        // One tag byte plus the fixed four-byte float, matching the wire type 5 used in WriteTo.
        size += 1 + 4;
      }
      if (dialogueOrigin1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DialogueOrigin1);
      }
      if (AudioEventEntryIndex1 != 0) {
        // ComputeInt32Size gives the varint length: 1 byte for 0 to 127, 2 bytes for 128 to 16383,
        // and 10 bytes for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AudioEventEntryIndex1);
      }
      if (AudioEventEntryText1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AudioEventEntryText1);
      }
      if (cameraDistance1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraDistance1);
      }
      if (cameraHeight1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraHeight1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DialogueContentDataContract other) {
      // Merging from null does nothing, so a caller can pass an optional message without checking
      // it first.
      if (other == null) {
        return;
      }
      // Only non-default scalars and strings overwrite the current value, so a merge can never
      // reset a field back to "" or 0; assign the property directly to clear it.
      if (other.Words1.Length != 0) {
        Words1 = other.Words1;
      }
      // Nested messages are merged recursively instead of replaced. An absent target is first
      // created empty, then the source's fields are folded into it, so the target never ends up
      // sharing the source's instance.
      if (other.wordsColor1_ != null) {
        if (wordsColor1_ == null) {
          wordsColor1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        WordsColor1.MergeFrom(other.WordsColor1);
      }
      if (other.SelectedCastDefId1.Length != 0) {
        SelectedCastDefId1 = other.SelectedCastDefId1;
      }
      if (other.emote1_ != null) {
        if (emote1_ == null) {
          emote1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        Emote1.MergeFrom(other.Emote1);
      }
      if (other.AudioName1.Length != 0) {
        AudioName1 = other.AudioName1;
      }
      if (other.cameraFocus1_ != null) {
        if (cameraFocus1_ == null) {
          cameraFocus1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        CameraFocus1.MergeFrom(other.CameraFocus1);
      }
      // -0.0 compares equal to 0F, so merging a -0.0 radius leaves the current value in place.
      if (other.RevealRadius1 != 0F) {
        RevealRadius1 = other.RevealRadius1;
      }
      if (other.dialogueOrigin1_ != null) {
        if (dialogueOrigin1_ == null) {
          dialogueOrigin1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        DialogueOrigin1.MergeFrom(other.DialogueOrigin1);
      }
      if (other.AudioEventEntryIndex1 != 0) {
        AudioEventEntryIndex1 = other.AudioEventEntryIndex1;
      }
      if (other.AudioEventEntryText1.Length != 0) {
        AudioEventEntryText1 = other.AudioEventEntryText1;
      }
      if (other.cameraDistance1_ != null) {
        if (cameraDistance1_ == null) {
          cameraDistance1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CameraDistance1.MergeFrom(other.CameraDistance1);
      }
      if (other.cameraHeight1_ != null) {
        if (cameraHeight1_ == null) {
          cameraHeight1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        CameraHeight1.MergeFrom(other.CameraHeight1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop; this is how a nested ReadMessage call stops at the end of its own bytes.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown or unexpected tags are skipped rather than kept, so fields this class does
            // not know are dropped when the message is read and written again.
            input.SkipLastField();
            break;
          case 10: {
            // Each case matches the full tag, field number and wire type together, so a known
            // field number arriving with a different wire type falls into the default branch and
            // is skipped.
            Words1 = input.ReadString();
            break;
          }
          case 18: {
            // If the same message field appears more than once in the stream, later occurrences
            // merge into the instance already created rather than replacing it; scalar and string
            // fields simply take the last value read.
            if (wordsColor1_ == null) {
              wordsColor1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(wordsColor1_);
            break;
          }
          case 26: {
            SelectedCastDefId1 = input.ReadString();
            break;
          }
          case 34: {
            if (emote1_ == null) {
              emote1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(emote1_);
            break;
          }
          case 42: {
            AudioName1 = input.ReadString();
            break;
          }
          case 50: {
            if (cameraFocus1_ == null) {
              cameraFocus1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(cameraFocus1_);
            break;
          }
          case 61: {
            // Tag 61 pairs with ReadFloat's fixed four bytes; a float sent under any other wire
            // type is not read here.
            RevealRadius1 = input.ReadFloat();
            break;
          }
          case 66: {
            if (dialogueOrigin1_ == null) {
              dialogueOrigin1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(dialogueOrigin1_);
            break;
          }
          case 72: {
            // ReadInt32 reads a varint and truncates it to 32 bits, so the ten-byte form
            // WriteInt32 produces for negative numbers reads back to the same value.
            AudioEventEntryIndex1 = input.ReadInt32();
            break;
          }
          case 82: {
            AudioEventEntryText1 = input.ReadString();
            break;
          }
          case 90: {
            if (cameraDistance1_ == null) {
              cameraDistance1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(cameraDistance1_);
            break;
          }
          case 98: {
            if (cameraHeight1_ == null) {
              cameraHeight1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(cameraHeight1_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// ConversationContentDataContract
  /// </summary>
  public sealed class ConversationContentDataContract : pb::IMessage<ConversationContentDataContract> {
    /// <summary>
    /// The second message type follows the same parse, write, merge and compare cycle as the first,
    /// with one string and one nested FlattenedArray.
    /// </summary>
    private static readonly pb::MessageParser<ConversationContentDataContract> _parser = new pb::MessageParser<ConversationContentDataContract>(() => new ConversationContentDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConversationContentDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConversationContentDataContract(ConversationContentDataContract other) : this() {
      // The identifier string is shared with the source, and the nested array is copied through
      // its Clone; a null nested array stays null.
      identifier1_ = other.identifier1_;
      Contents1 = other.contents1_ != null ? other.Contents1.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConversationContentDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This uses the next position in the same descriptor list, so the two classes' indexes must
      // stay in step with the order there.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[115]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConversationContentDataContract Clone() {
      return new ConversationContentDataContract(this);
    }

    /// <summary>Field number for the "Identifier1" field.</summary>
    public const int Identifier1FieldNumber = 1;
    private string identifier1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Identifier1 {
      get { return identifier1_; }
      set {
        identifier1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Contents1" field.</summary>
    public const int Contents1FieldNumber = 2;
    private global::BattleTech.DataObjects.FlattenedArray contents1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray Contents1 {
      get { return contents1_; }
      set {
        contents1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConversationContentDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConversationContentDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Identifier1 != other.Identifier1) return false;
      // Equality of the nested array is decided by FlattenedArray's own Equals; an unset array and
      // an empty one are not equal.
      if (!object.Equals(Contents1, other.Contents1)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the two non-default fields, so an instance with an empty
      // identifier and no contents hashes to 1.
      int hash = 1;
      if (Identifier1.Length != 0) hash ^= Identifier1.GetHashCode();
      if (contents1_ != null) hash ^= Contents1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Identifier1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Identifier1);
      }
      if (contents1_ != null) {
        // Tag 18 is field 2 with wire type 2. WriteMessage writes the nested array's length and
        // then its bytes; the length comes from the size CalculateSize accounts for through
        // ComputeMessageSize.
        output.WriteRawTag(18);
        output.WriteMessage(Contents1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Identifier1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier1);
      }
      // The tag byte plus the nested message's length prefix and body, keeping this total equal to
      // what WriteTo emits.
      if (contents1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Contents1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConversationContentDataContract other) {
      if (other == null) {
        return;
      }
      if (other.Identifier1.Length != 0) {
        Identifier1 = other.Identifier1;
      }
      // An absent target array is created empty and then merged into, so repeated merges
      // accumulate contents instead of replacing them, following FlattenedArray's own MergeFrom
      // rules.
      if (other.contents1_ != null) {
        if (contents1_ == null) {
          contents1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        Contents1.MergeFrom(other.Contents1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the input or its length limit is used up; unknown tags are skipped, and a
      // repeated identifier keeps only the last string read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Identifier1 = input.ReadString();
            break;
          }
          case 18: {
            // The array is created only when tag 18 appears, so a stream without that field leaves
            // Contents1 null, and WriteTo will then omit it.
            if (contents1_ == null) {
              contents1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(contents1_);
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
