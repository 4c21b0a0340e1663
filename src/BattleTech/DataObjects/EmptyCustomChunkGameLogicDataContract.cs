/*
 * Holds one protobuf message of fifteen numbered fields (integers, strings, a byte blob, four
 * booleans and six nested messages) and moves it between objects and the protobuf wire format.
 * Callers build or read it through the properties, encode it with CalculateSize and WriteTo, and
 * decode it through Parser or MergeFrom on a CodedInputStream. Values equal to the proto3 defaults
 * (0, empty string, empty bytes, false, null message) are treated as absent everywhere: they are
 * not hashed, not written, not sized and not merged. WriteTo, CalculateSize and both MergeFrom
 * overloads must agree on each field's number and wire tag.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace BattleTech.DataObjects {

  public sealed class EmptyCustomChunkGameLogicDataContract : pb::IMessage<EmptyCustomChunkGameLogicDataContract> {
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, so parsed messages
    /// never share state through it.
    /// </summary>
    private static readonly pb::MessageParser<EmptyCustomChunkGameLogicDataContract> _parser = new pb::MessageParser<EmptyCustomChunkGameLogicDataContract>(() => new EmptyCustomChunkGameLogicDataContract());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EmptyCustomChunkGameLogicDataContract() {
    }

    /// <summary>
    /// Deep copy: nested message fields are cloned so that changing the copy's nested objects
    /// leaves the source untouched; strings and ByteString are immutable and can be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EmptyCustomChunkGameLogicDataContract(EmptyCustomChunkGameLogicDataContract other) : this() {
      // Reads the other instance's backing fields directly, which bypasses the non-null checks in
      // the string and bytes setters; the source already holds non-null values there.
      version1_ = other.version1_;
      lastVersionApplied1_ = other.lastVersionApplied1_;
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      // A null nested message stays null, so a field absent in the source is also absent in the
      // copy and is left out of its output.
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      ChildEncounterObjectGameLogicList1 = other.childEncounterObjectGameLogicList1_ != null ? other.ChildEncounterObjectGameLogicList1.Clone() : null;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      LocalPosition1 = other.localPosition1_ != null ? other.LocalPosition1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      encounterObjectName1_ = other.encounterObjectName1_;
      machineBytes1_ = other.machineBytes1_;
      MessageMemory1 = other.messageMemory1_ != null ? other.MessageMemory1.Clone() : null;
      subscribedToSignals1_ = other.subscribedToSignals1_;
      subscribedToMessages1_ = other.subscribedToMessages1_;
      savedMessageMemory1_ = other.savedMessageMemory1_;
      builtItemRegistry1_ = other.builtItemRegistry1_;
    }

    /// <summary>
    /// Returns a new instance built by the deep-copying constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EmptyCustomChunkGameLogicDataContract Clone() {
      return new EmptyCustomChunkGameLogicDataContract(this);
    }

    /// <summary>Field number for the "version1" field.</summary>
    public const int Version1FieldNumber = 1;
    /// <summary>
    /// Plain int32 field; 0 is the default and marks the field as absent on the wire.
    /// </summary>
    private int version1_;

    /// <summary>Field number for the "lastVersionApplied1" field.</summary>
    public const int LastVersionApplied1FieldNumber = 2;
    private int lastVersionApplied1_;

    /// <summary>Field number for the "encounterObjectGuid1" field.</summary>
    public const int EncounterObjectGuid1FieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks elsewhere never meet a null.
    /// </summary>
    private string encounterObjectGuid1_ = "";

    /// <summary>Field number for the "encounterTags1" field.</summary>
    public const int EncounterTags1FieldNumber = 4;
    /// <summary>
    /// Null means the nested message is absent; it is created lazily when parsing or merging finds
    /// data for it.
    /// </summary>
    private NestedClass encounterTags1_;

    /// <summary>Field number for the "childEncounterObjectGameLogicList1" field.</summary>
    public const int ChildEncounterObjectGameLogicList1FieldNumber = 5;
    private FlattenedArray childEncounterObjectGameLogicList1_;

    /// <summary>Field number for the "position1" field.</summary>
    public const int Position1FieldNumber = 6;
    private NestedClass position1_;

    /// <summary>Field number for the "localPosition1" field.</summary>
    public const int LocalPosition1FieldNumber = 7;
    private NestedClass localPosition1_;

    /// <summary>Field number for the "rotation1" field.</summary>
    public const int Rotation1FieldNumber = 8;
    private NestedClass rotation1_;

    /// <summary>Field number for the "encounterObjectName1" field.</summary>
    public const int EncounterObjectName1FieldNumber = 9;
    private string encounterObjectName1_ = "";

    /// <summary>Field number for the "machineBytes1" field.</summary>
    public const int MachineBytes1FieldNumber = 10;
    /// <summary>
    /// Starts as ByteString.Empty so that the Length checks in hashing, writing and merging can
    /// always run.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;

    /// <summary>Field number for the "messageMemory1" field.</summary>
    public const int MessageMemory1FieldNumber = 11;
    private NestedClass messageMemory1_;

    /// <summary>Field number for the "subscribedToSignals1" field.</summary>
    public const int SubscribedToSignals1FieldNumber = 12;
    private bool subscribedToSignals1_;

    /// <summary>Field number for the "subscribedToMessages1" field.</summary>
    public const int SubscribedToMessages1FieldNumber = 13;
    private bool subscribedToMessages1_;

    /// <summary>Field number for the "savedMessageMemory1" field.</summary>
    public const int SavedMessageMemory1FieldNumber = 14;
    private bool savedMessageMemory1_;

    /// <summary>Field number for the "builtItemRegistry1" field.</summary>
    public const int BuiltItemRegistry1FieldNumber = 15;
    private bool builtItemRegistry1_;

    /// <summary>
    /// Entry point for decoding, for example Parser.ParseFrom(bytes), which creates an instance and
    /// fills it through MergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EmptyCustomChunkGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its index in the message types of the
      // DataObjectsReflection file descriptor.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[105]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Version1 {
      get { return version1_; }
      set {
        version1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public int LastVersionApplied1 {
      get { return lastVersionApplied1_; }
      set {
        lastVersionApplied1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so this field is never null; use ""
        // to clear it.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        // Accepts null, which clears the nested message; the object is stored by reference, so
        // later changes to it are seen here.
        encounterTags1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public FlattenedArray ChildEncounterObjectGameLogicList1 {
      get { return childEncounterObjectGameLogicList1_; }
      set {
        childEncounterObjectGameLogicList1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Null is rejected as with the strings; ByteString.Empty clears the field.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
     public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any object that is not this type into null, which the typed overload
      // reports as unequal.
      return Equals(other as EmptyCustomChunkGameLogicDataContract);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference; two instances are equal only when
    /// all fifteen values match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EmptyCustomChunkGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Version1 != other.Version1) return false;
      if (LastVersionApplied1 != other.LastVersionApplied1) return false;
      // String != compares contents in C#, not references.
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      // object.Equals counts two null nested messages as equal, and one null against one set as
      // unequal, before calling the nested type's Equals.
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(ChildEncounterObjectGameLogicList1, other.ChildEncounterObjectGameLogicList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString's operator compares byte contents, so two separate buffers holding the same
      // bytes are equal.
      if (MachineBytes1 != other.MachineBytes1) return false;
      if (!object.Equals(MessageMemory1, other.MessageMemory1)) return false;
      if (SubscribedToSignals1 != other.SubscribedToSignals1) return false;
      if (SubscribedToMessages1 != other.SubscribedToMessages1) return false;
      if (SavedMessageMemory1 != other.SavedMessageMemory1) return false;
      if (BuiltItemRegistry1 != other.BuiltItemRegistry1) return false;
      return true;
    }

    /// <summary>
    /// XORs the hash of each non-default field into a seed of 1; skipping default values matches
    /// Equals, since equal instances always have the same non-default set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32.GetHashCode returns the value itself, so an instance with only Version1 = 5 set
      // hashes to 1 ^ 5 = 4.
      if (Version1 != 0) hash ^= Version1.GetHashCode();
      if (LastVersionApplied1 != 0) hash ^= LastVersionApplied1.GetHashCode();
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      // The null test uses the backing field; a set nested message adds its own hash.
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (childEncounterObjectGameLogicList1_ != null) hash ^= ChildEncounterObjectGameLogicList1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      // A true bool hashes to 1, so an instance whose only non-default field is this flag hashes
      // to 1 ^ 1 = 0.
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives a JSON rendering for logs and debugging; it is not the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field in field-number order, each preceded by a one-byte tag equal
    /// to field number times 8 plus the wire type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Version1 != 0) {
        // Tag 8 = field 1 × 8 + wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Version1);
      }
      if (LastVersionApplied1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // Tag 26 = field 3 × 8 + wire type 2 (length-delimited), the type used for strings, bytes
        // and nested messages.
        output.WriteRawTag(26);
        output.WriteString(EncounterObjectGuid1);
      }
      // Checks the backing field so that an absent nested message writes nothing, not an empty
      // message.
      if (encounterTags1_ != null) {
        output.WriteRawTag(34);
        // WriteMessage puts the nested message's length first and then its bytes, so a reader can
        // tell where it ends.
        output.WriteMessage(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ChildEncounterObjectGameLogicList1);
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
      if (MachineBytes1.Length != 0) {
        // Tag 82 = field 10 × 8 + 2; the bytes are written with a length prefix.
        output.WriteRawTag(82);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // Tag 96 = field 12 × 8 + 0; a true bool takes one varint byte, and false is never
        // written.
        output.WriteRawTag(96);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(112);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        // Tag 120 = field 15 × 8 + 0, the largest tag here; every field number is at most 15, so
        // each tag fits in one byte.
        output.WriteRawTag(120);
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    /// <summary>
    /// Gives the exact byte count WriteTo will produce; it must check the same fields under the
    /// same conditions, or a length prefix written from it would not match the encoded message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Version1 != 0) {
        // The leading 1 is the one-byte tag; ComputeInt32Size gives the varint length of the
        // value, which is 10 bytes for any negative int32.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version1);
      }
      if (LastVersionApplied1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastVersionApplied1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // ComputeStringSize covers the length prefix plus the UTF-8 bytes, so "abc" gives 1 + 3 =
        // 4 and the field 1 + 4 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (childEncounterObjectGameLogicList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChildEncounterObjectGameLogicList1);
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
      if (MachineBytes1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // One tag byte plus one byte for the encoded true value.
        size += 1 + 1;
      }
      if (SubscribedToMessages1 != false) {
        size += 1 + 1;
      }
      if (SavedMessageMemory1 != false) {
        size += 1 + 1;
      }
      if (BuiltItemRegistry1 != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Overlays another instance onto this one: non-default scalars and strings from the source
    /// overwrite, and nested messages are merged field by field instead of replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EmptyCustomChunkGameLogicDataContract other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // A 0, empty or false value in the source never clears a value already set here, because
      // defaults are skipped.
      if (other.Version1 != 0) {
        Version1 = other.Version1;
      }
      if (other.LastVersionApplied1 != 0) {
        LastVersionApplied1 = other.LastVersionApplied1;
      }
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      // Creates an empty nested instance first if needed, so the merge fills a separate object and
      // never shares the source's instance.
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        // Merges rather than assigns, so fields set here but absent in the source's nested message
        // are kept.
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.childEncounterObjectGameLogicList1_ != null) {
        if (childEncounterObjectGameLogicList1_ == null) {
          childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        ChildEncounterObjectGameLogicList1.MergeFrom(other.ChildEncounterObjectGameLogicList1);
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
      if (other.MachineBytes1.Length != 0) {
        // The bytes are shared, not copied; ByteString is immutable, so this is sound.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      if (other.SubscribedToSignals1 != false) {
        // Only true is copied, so merging cannot reset a flag to false.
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

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input and applies each field it
    /// recognises; fields already set are overwritten by later values, so the last occurrence of a
    /// scalar wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Unknown tags are skipped and discarded, so fields from a wider schema are neither kept
          // nor written back.
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Each case's tag must match the tag WriteTo emits for that field, or the value falls
            // into the default branch and is lost.
            Version1 = input.ReadInt32();
            break;
          }
          case 16: {
            LastVersionApplied1 = input.ReadInt32();
            break;
          }
          case 26: {
            // Goes through the setter; ReadString returns an empty string rather than null for a
            // zero-length value.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 34: {
            // A repeated occurrence of a nested message merges into the instance already present
            // instead of replacing it, as protobuf requires for message fields.
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes
            // before returning to this loop.
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 42: {
            if (childEncounterObjectGameLogicList1_ == null) {
              childEncounterObjectGameLogicList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(childEncounterObjectGameLogicList1_);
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
            // ReadBytes gives a new ByteString of the field's length-prefixed bytes.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 90: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 96: {
            // Any non-zero varint decodes as true.
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 104: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 112: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 120: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
