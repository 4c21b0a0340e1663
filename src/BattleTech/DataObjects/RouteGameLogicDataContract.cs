/*
 * Stores the state of one route logic object as a protocol buffers message with fourteen fields:
 * an enum-member message, two strings, six nested messages (one of them a flattened array), a byte
 * blob and four flags. Message fields count as present only when non-null, while strings and bytes
 * are never null and count as set only when non-empty. WriteTo and CalculateSize serialize only
 * non-default fields, in ascending field-number order, and must test the same conditions so that
 * any enclosing length prefix matches the bytes written. Parser builds an empty instance and fills
 * it through MergeFrom(CodedInputStream). Clone and the copy constructor give an independent deep
 * copy, and MergeFrom(other) overlays another instance's set fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  /// Route Game Logic Data object.
  /// </summary>
  public sealed class RouteGameLogicDataContract : pb::IMessage<RouteGameLogicDataContract> {
    /// <summary>
    /// Shared by every parse: its factory returns a fresh empty instance for each call, and
    /// MergeFrom(CodedInputStream) then fills it, so parsed objects never share state through the
    /// parser.
    /// </summary>
    private static readonly pb::MessageParser<RouteGameLogicDataContract> _parser = new pb::MessageParser<RouteGameLogicDataContract>(() => new RouteGameLogicDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RouteGameLogicDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the message-type list of the reflection class's
      // file descriptor, so this index has to follow the order in which that descriptor lists its
      // messages.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[128]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Each field-number constant fixes the wire tag used in WriteTo and MergeFrom: tag = field
    /// number × 8 + wire type. For example, field 1 as a length-delimited message (wire type 2)
    /// gives 1 × 8 + 2 = 10.
    /// </summary>
    public const int RouteTransitType1FieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: null fields are skipped when writing, hashing and sizing,
    /// and MergeFrom creates an instance only when the other side has one.
    /// </summary>
    private global::BattleTech.DataObjects.EnumMember routeTransitType1_;
    /// <summary>
    /// FIELD: RouteTransitType1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.EnumMember RouteTransitType1 {
      get { return routeTransitType1_; }
      set {
        routeTransitType1_ = value;
      }
    }

    public const int EncounterObjectGuid1FieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so Length checks elsewhere can run without a
    /// null guard; an empty value is treated as unset and is not written.
    /// </summary>
    private string encounterObjectGuid1_ = "";
    /// <summary>
    /// FIELD: EncounterObjectGuid1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectGuid1 {
      get { return encounterObjectGuid1_; }
      set {
        // A null assignment throws an ArgumentNullException instead of being stored, which keeps
        // the never-null rule that WriteTo, CalculateSize and GetHashCode depend on.
        encounterObjectGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int EncounterTags1FieldNumber = 3;
    /// <summary>
    /// The message-typed setters, unlike the string and byte setters, accept null, which clears the
    /// field so it is omitted on the wire.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass encounterTags1_;
    /// <summary>
    /// FIELD: EncounterTags1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass EncounterTags1 {
      get { return encounterTags1_; }
      set {
        encounterTags1_ = value;
      }
    }

    public const int RoutePointList1FieldNumber = 4;
    private global::BattleTech.DataObjects.FlattenedArray routePointList1_;
    /// <summary>
    /// FIELD: RoutePointList1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.FlattenedArray RoutePointList1 {
      get { return routePointList1_; }
      set {
        routePointList1_ = value;
      }
    }

    public const int Position1FieldNumber = 5;
    private global::BattleTech.DataObjects.NestedClass position1_;
    /// <summary>
    /// FIELD: Position1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    public const int LocalPosition1FieldNumber = 6;
    private global::BattleTech.DataObjects.NestedClass localPosition1_;
    /// <summary>
    /// FIELD: LocalPosition1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass LocalPosition1 {
      get { return localPosition1_; }
      set {
        localPosition1_ = value;
      }
    }

    public const int Rotation1FieldNumber = 7;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    /// <summary>
    /// FIELD: Rotation1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    public const int EncounterObjectName1FieldNumber = 8;
    private string encounterObjectName1_ = "";
    /// <summary>
    /// FIELD: EncounterObjectName1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EncounterObjectName1 {
      get { return encounterObjectName1_; }
      set {
        encounterObjectName1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MachineBytes1FieldNumber = 9;
    /// <summary>
    /// ByteString.Empty keeps the field non-null from construction; a zero-length value counts as
    /// unset in WriteTo, CalculateSize, GetHashCode and MergeFrom.
    /// </summary>
    private pb::ByteString machineBytes1_ = pb::ByteString.Empty;
    /// <summary>
    /// FIELD: MachineBytes1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString MachineBytes1 {
      get { return machineBytes1_; }
      set {
        // Same null rejection as the string setters, because MachineBytes1.Length is read without
        // a null check.
        machineBytes1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int MessageMemory1FieldNumber = 10;
    private global::BattleTech.DataObjects.NestedClass messageMemory1_;
    /// <summary>
    /// FIELD: MessageMemory1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass MessageMemory1 {
      get { return messageMemory1_; }
      set {
        messageMemory1_ = value;
      }
    }

    public const int SubscribedToSignals1FieldNumber = 11;
    private bool subscribedToSignals1_;
    /// <summary>
    /// FIELD: SubscribedToSignals1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToSignals1 {
      get { return subscribedToSignals1_; }
      set {
        subscribedToSignals1_ = value;
      }
    }

    public const int SubscribedToMessages1FieldNumber = 12;
    private bool subscribedToMessages1_;
    /// <summary>
    /// FIELD: SubscribedToMessages1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SubscribedToMessages1 {
      get { return subscribedToMessages1_; }
      set {
        subscribedToMessages1_ = value;
      }
    }

    public const int SavedMessageMemory1FieldNumber = 13;
    private bool savedMessageMemory1_;
    /// <summary>
    /// FIELD SavedMessageMemory1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool SavedMessageMemory1 {
      get { return savedMessageMemory1_; }
      set {
        savedMessageMemory1_ = value;
      }
    }

    public const int BuiltItemRegistry1FieldNumber = 14;
    private bool builtItemRegistry1_;
    /// <summary>
    /// FIELD BuiltItemRegistry1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool BuiltItemRegistry1 {
      get { return builtItemRegistry1_; }
      set {
        builtItemRegistry1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RouteGameLogicDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RouteGameLogicDataContract(RouteGameLogicDataContract other) : this() {
      // Each nested message is cloned only when present, so the copy never shares a mutable
      // sub-message with the source, and absent fields stay null.
      RouteTransitType1 = other.routeTransitType1_ != null ? other.RouteTransitType1.Clone() : null;
      // Strings and ByteString values are immutable, so copying the reference is enough for a deep
      // copy of these fields.
      encounterObjectGuid1_ = other.encounterObjectGuid1_;
      EncounterTags1 = other.encounterTags1_ != null ? other.EncounterTags1.Clone() : null;
      RoutePointList1 = other.routePointList1_ != null ? other.RoutePointList1.Clone() : null;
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RouteGameLogicDataContract Clone() {
      // Goes through the copy constructor, so the result is deep for the nested messages and
      // shares only immutable values.
      return new RouteGameLogicDataContract(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of any other type, becomes null through the `as` cast and
      // then reaches the false branch of the typed overload.
      return Equals(other as RouteGameLogicDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RouteGameLogicDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages are compared with object.Equals, so two nulls are equal, null against a
      // present message is unequal, and otherwise the nested type's own Equals decides.
      if (!object.Equals(RouteTransitType1, other.RouteTransitType1)) return false;
      if (EncounterObjectGuid1 != other.EncounterObjectGuid1) return false;
      if (!object.Equals(EncounterTags1, other.EncounterTags1)) return false;
      if (!object.Equals(RoutePointList1, other.RoutePointList1)) return false;
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(LocalPosition1, other.LocalPosition1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (EncounterObjectName1 != other.EncounterObjectName1) return false;
      // ByteString's equality operators compare content rather than references, so two separately
      // read blobs holding the same bytes count as equal.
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
      // Starts at 1 and XORs in only non-default fields, so an all-default instance hashes to 1,
      // matching Equals, which treats such instances as equal.
      int hash = 1;
      if (routeTransitType1_ != null) hash ^= RouteTransitType1.GetHashCode();
      // The string is skipped when empty, mirroring the set-only-when-non-empty rule used in
      // WriteTo, so hashing follows the serialized state.
      if (EncounterObjectGuid1.Length != 0) hash ^= EncounterObjectGuid1.GetHashCode();
      if (encounterTags1_ != null) hash ^= EncounterTags1.GetHashCode();
      if (routePointList1_ != null) hash ^= RoutePointList1.GetHashCode();
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (localPosition1_ != null) hash ^= LocalPosition1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (EncounterObjectName1.Length != 0) hash ^= EncounterObjectName1.GetHashCode();
      if (MachineBytes1.Length != 0) hash ^= MachineBytes1.GetHashCode();
      if (messageMemory1_ != null) hash ^= MessageMemory1.GetHashCode();
      // A false flag adds nothing. A true flag XORs in the bool's own hash code.
      if (SubscribedToSignals1 != false) hash ^= SubscribedToSignals1.GetHashCode();
      if (SubscribedToMessages1 != false) hash ^= SubscribedToMessages1.GetHashCode();
      if (SavedMessageMemory1 != false) hash ^= SavedMessageMemory1.GetHashCode();
      if (BuiltItemRegistry1 != false) hash ^= BuiltItemRegistry1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form of the message for diagnostics, so logging an instance shows its
      // set fields by name rather than the type name.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Every field is guarded by the same presence rule CalculateSize uses; a field written here
      // but not counted there, or the reverse, would corrupt the length prefix of any enclosing
      // message.
      if (routeTransitType1_ != null) {
        // 10 = field 1 × 8 + wire type 2 (length-delimited); WriteMessage then writes the
        // sub-message's size followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(RouteTransitType1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        // 18 = field 2 × 8 + 2; strings are written as a byte-length prefix followed by UTF-8
        // bytes.
        output.WriteRawTag(18);
        output.WriteString(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(EncounterTags1);
      }
      if (routePointList1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RoutePointList1);
      }
      if (position1_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Position1);
      }
      if (localPosition1_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(LocalPosition1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Rotation1);
      }
      if (EncounterObjectName1.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(EncounterObjectName1);
      }
      if (MachineBytes1.Length != 0) {
        // 74 = field 9 × 8 + 2; the blob is written length-prefixed with its raw bytes unchanged.
        output.WriteRawTag(74);
        output.WriteBytes(MachineBytes1);
      }
      if (messageMemory1_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(MessageMemory1);
      }
      if (SubscribedToSignals1 != false) {
        // 88 = field 11 × 8 + wire type 0 (varint); a bool is written as one varint byte, and
        // since only true reaches this point that byte is 1.
        output.WriteRawTag(88);
        output.WriteBool(SubscribedToSignals1);
      }
      if (SubscribedToMessages1 != false) {
        output.WriteRawTag(96);
        output.WriteBool(SubscribedToMessages1);
      }
      if (SavedMessageMemory1 != false) {
        output.WriteRawTag(104);
        output.WriteBool(SavedMessageMemory1);
      }
      if (BuiltItemRegistry1 != false) {
        output.WriteRawTag(112);
        // 112 = field 14 × 8 + 0, the last and highest tag, keeping the output in ascending field
        // order.
        output.WriteBool(BuiltItemRegistry1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Returns the exact byte count WriteTo would produce for the current state, which
      // length-delimited encoding needs in advance.
      int size = 0;
      if (routeTransitType1_ != null) {
        // The leading 1 is the tag byte: every field number here is at most 14, and any tag up to
        // 15 × 8 + 7 = 127 fits in a single varint byte. ComputeMessageSize adds the length prefix
        // and the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RouteTransitType1);
      }
      if (EncounterObjectGuid1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EncounterObjectGuid1);
      }
      if (encounterTags1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EncounterTags1);
      }
      if (routePointList1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoutePointList1);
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
        // One tag byte plus one value byte, since a true bool encodes as the single varint byte 1.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RouteGameLogicDataContract other) {
      // A null source is ignored, so merging null leaves this instance unchanged rather than
      // throwing.
      if (other == null) {
        return;
      }
      if (other.routeTransitType1_ != null) {
        // When only the source has the sub-message, an empty one is created first and the source
        // merged into it, so the result is a copy rather than a reference shared with the source.
        if (routeTransitType1_ == null) {
          routeTransitType1_ = new global::BattleTech.DataObjects.EnumMember();
        }
        // When both sides already have the sub-message, the two are merged field by field rather
        // than replaced, so fields set only on this side survive.
        RouteTransitType1.MergeFrom(other.RouteTransitType1);
      }
      // Only non-empty source strings overwrite, so an empty string in the source can never clear
      // a value already held here.
      if (other.EncounterObjectGuid1.Length != 0) {
        EncounterObjectGuid1 = other.EncounterObjectGuid1;
      }
      if (other.encounterTags1_ != null) {
        if (encounterTags1_ == null) {
          encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        EncounterTags1.MergeFrom(other.EncounterTags1);
      }
      if (other.routePointList1_ != null) {
        if (routePointList1_ == null) {
          routePointList1_ = new global::BattleTech.DataObjects.FlattenedArray();
        }
        RoutePointList1.MergeFrom(other.RoutePointList1);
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
        // The reference can be shared safely because ByteString is immutable; an empty source blob
        // leaves the current one in place.
        MachineBytes1 = other.MachineBytes1;
      }
      if (other.messageMemory1_ != null) {
        if (messageMemory1_ == null) {
          messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        MessageMemory1.MergeFrom(other.MessageMemory1);
      }
      // A false flag in the source never resets a true flag here, so merging can only turn flags
      // on. For example, true merged with false stays true.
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
      // ReadTag returns 0 at the end of the input or of the current length-limited sub-message,
      // which ends the loop; each other value is one field's tag.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags for unknown fields, or known numbers arriving with an unexpected wire type, are
            // skipped and discarded, because this class has no store for unrecognized fields.
            input.SkipLastField();
            break;
          case 10: {
            // The existing instance is reused when present, so a field that appears more than once
            // in the stream, or parsing into an already-filled object, merges into the current
            // sub-message instead of replacing it.
            if (routeTransitType1_ == null) {
              routeTransitType1_ = new global::BattleTech.DataObjects.EnumMember();
            }
            input.ReadMessage(routeTransitType1_);
            break;
          }
          case 18: {
            // Scalar fields are simply overwritten, so when a tag repeats the last occurrence in
            // the stream wins.
            EncounterObjectGuid1 = input.ReadString();
            break;
          }
          case 26: {
            if (encounterTags1_ == null) {
              encounterTags1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(encounterTags1_);
            break;
          }
          case 34: {
            if (routePointList1_ == null) {
              routePointList1_ = new global::BattleTech.DataObjects.FlattenedArray();
            }
            input.ReadMessage(routePointList1_);
            break;
          }
          case 42: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 50: {
            if (localPosition1_ == null) {
              localPosition1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(localPosition1_);
            break;
          }
          case 58: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 66: {
            EncounterObjectName1 = input.ReadString();
            break;
          }
          case 74: {
            // ReadBytes returns a new ByteString that holds the bytes, so a later change to the
            // input buffer does not affect the stored value.
            MachineBytes1 = input.ReadBytes();
            break;
          }
          case 82: {
            if (messageMemory1_ == null) {
              messageMemory1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(messageMemory1_);
            break;
          }
          case 88: {
            // Unlike MergeFrom(other), a false value read from the stream is stored and can clear
            // a flag that was true before.
            SubscribedToSignals1 = input.ReadBool();
            break;
          }
          case 96: {
            SubscribedToMessages1 = input.ReadBool();
            break;
          }
          case 104: {
            SavedMessageMemory1 = input.ReadBool();
            break;
          }
          case 112: {
            BuiltItemRegistry1 = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
