#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BattleTech.DataObjects {

  /// <summary>
  ///Message sent from the server to clients to indicate that achievements have been updated
  /// </summary>
  public sealed class UpdateAchievementMessageDataContract : pb::IMessage<UpdateAchievementMessageDataContract> {
    /// <summary>
    /// Shared parser whose factory lambda returns a fresh, empty instance for each parse; the
    /// parser then reads the incoming bytes into it with MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<UpdateAchievementMessageDataContract> _parser = new pb::MessageParser<UpdateAchievementMessageDataContract>(() => new UpdateAchievementMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateAchievementMessageDataContract() {
    }

    /// <summary>
    /// Copy constructor behind Clone; the only field is an int, so the copy is a plain value
    /// assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateAchievementMessageDataContract(UpdateAchievementMessageDataContract other) : this() {
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UpdateAchievementMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position 592 in the message type list of
      // DataObjectsReflection.Descriptor, so the result follows that list's order.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[592]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UpdateAchievementMessageDataContract Clone() {
      return new UpdateAchievementMessageDataContract(this);
    }

    /// <summary>
    /// Field 1 with varint wire type 0 gives the tag (1 &lt;&lt; 3) | 0 = 8, which WriteTo writes
    /// and the MergeFrom switch matches.
    /// </summary>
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
      // The 'as' cast turns an object of any other type into null, and the typed Equals returns
      // false for null.
      return Equals(other as UpdateAchievementMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UpdateAchievementMessageDataContract other) {
      // Null is never equal; the reference check that follows is a shortcut past the field
      // comparison.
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
      // The hash starts at 1, and a field mixes in only when it is non-zero, so a message with
      // MessageIndex1 = 0 hashes to 1, the same as a new instance.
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
      // Zero is the default and is not written at all, so a message with MessageIndex1 = 0
      // serializes to zero bytes and parses back as 0.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // One tag byte plus the varint length; for example 300 takes 2 varint bytes, giving 3, and
        // any negative value takes 10 varint bytes because it is sign-extended to 64 bits. This
        // count must stay equal to what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UpdateAchievementMessageDataContract other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset and not copied, so merging can never reset a
      // non-zero MessageIndex1 back to 0.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of an enclosing message's length,
      // and that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and dropped, so they are not kept when the
            // message is written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 shows up more than once, each read overwrites the last, so the final
            // value wins.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///Data container for all information about a 'destructible' object group
  /// </summary>
  public sealed class DestructibleObjectGroupDataContract : pb::IMessage<DestructibleObjectGroupDataContract> {
    /// <summary>
    /// Parser whose factory gives each parse a new, empty destructible group instance to merge
    /// into.
    /// </summary>
    private static readonly pb::MessageParser<DestructibleObjectGroupDataContract> _parser = new pb::MessageParser<DestructibleObjectGroupDataContract>(() => new DestructibleObjectGroupDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestructibleObjectGroupDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestructibleObjectGroupDataContract(DestructibleObjectGroupDataContract other) : this() {
      // Copies all six fields, including the two obsolete ones; the string is immutable, so
      // sharing its reference is enough.
      health1_ = other.health1_;
      state1_ = other.state1_;
      statePercent1_ = other.statePercent1_;
      fullHealth1_ = other.fullHealth1_;
      fullCollapseRun1_ = other.fullCollapseRun1_;
      arrayIdentifiableGuid1_ = other.arrayIdentifiableGuid1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DestructibleObjectGroupDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 593 of the DataObjectsReflection message type list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[593]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DestructibleObjectGroupDataContract Clone() {
      return new DestructibleObjectGroupDataContract(this);
    }

    /// <summary>
    /// A float uses fixed32 wire type 5, so field 1 has the tag (1 &lt;&lt; 3) | 5 = 13.
    /// </summary>
    public const int Health1FieldNumber = 1;
    private float health1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Health1 {
      get { return health1_; }
      set {
        health1_ = value;
      }
    }

    /// <summary>
    /// Field 2 as varint gives tag 16. Though marked Obsolete, State1 is still serialized, parsed,
    /// merged, compared and hashed like any other field.
    /// </summary>
    public const int State1FieldNumber = 2;
    private int state1_;
    /// <summary>
    ///deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public int State1 {
      get { return state1_; }
      set {
        state1_ = value;
      }
    }

    /// <summary>
    /// Obsolete float at field 3; its fixed32 tag is (3 &lt;&lt; 3) | 5 = 29.
    /// </summary>
    public const int StatePercent1FieldNumber = 3;
    private float statePercent1_;
    /// <summary>
    ///deprecated
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.ObsoleteAttribute]
    public float StatePercent1 {
      get { return statePercent1_; }
      set {
        statePercent1_ = value;
      }
    }

    /// <summary>
    /// Float at field 4 with tag (4 &lt;&lt; 3) | 5 = 37.
    /// </summary>
    public const int FullHealth1FieldNumber = 4;
    private float fullHealth1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FullHealth1 {
      get { return fullHealth1_; }
      set {
        fullHealth1_ = value;
      }
    }

    /// <summary>
    /// A bool is a varint, so field 5 has the tag (5 &lt;&lt; 3) | 0 = 40.
    /// </summary>
    public const int FullCollapseRun1FieldNumber = 5;
    private bool fullCollapseRun1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FullCollapseRun1 {
      get { return fullCollapseRun1_; }
      set {
        fullCollapseRun1_ = value;
      }
    }

    public const int ArrayIdentifiableGuid1FieldNumber = 6;
    /// <summary>
    /// Starts as an empty string, not null, and the setter's CheckNotNull throws
    /// ArgumentNullException on null, so the Length checks below can rely on a non-null value.
    /// Field 6 is length-delimited: tag (6 &lt;&lt; 3) | 2 = 50.
    /// </summary>
    private string arrayIdentifiableGuid1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ArrayIdentifiableGuid1 {
      get { return arrayIdentifiableGuid1_; }
      set {
        arrayIdentifiableGuid1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DestructibleObjectGroupDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DestructibleObjectGroupDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The fields are compared in field-number order, and the first mismatch returns false.
      if (Health1 != other.Health1) return false;
      if (State1 != other.State1) return false;
      if (StatePercent1 != other.StatePercent1) return false;
      if (FullHealth1 != other.FullHealth1) return false;
      if (FullCollapseRun1 != other.FullCollapseRun1) return false;
      if (ArrayIdentifiableGuid1 != other.ArrayIdentifiableGuid1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed in, so fields left at 0, false or "" do not change the
      // hash.
      if (Health1 != 0F) hash ^= Health1.GetHashCode();
      if (State1 != 0) hash ^= State1.GetHashCode();
      if (StatePercent1 != 0F) hash ^= StatePercent1.GetHashCode();
      if (FullHealth1 != 0F) hash ^= FullHealth1.GetHashCode();
      if (FullCollapseRun1 != false) hash ^= FullCollapseRun1.GetHashCode();
      if (ArrayIdentifiableGuid1.Length != 0) hash ^= ArrayIdentifiableGuid1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each one appears only when it
      // differs from its default.
      if (Health1 != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(Health1);
      }
      if (State1 != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(State1);
      }
      if (StatePercent1 != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(StatePercent1);
      }
      if (FullHealth1 != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(FullHealth1);
      }
      // The bool is written only when true; false costs no bytes.
      if (FullCollapseRun1 != false) {
        output.WriteRawTag(40);
        output.WriteBool(FullCollapseRun1);
      }
      // An empty string is left out entirely and reads back as "".
      if (ArrayIdentifiableGuid1.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ArrayIdentifiableGuid1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Health1 != 0F) {
        // A float always costs one tag byte plus four fixed bytes, whatever its value, unlike the
        // varint int fields.
        size += 1 + 4;
      }
      if (State1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(State1);
      }
      if (StatePercent1 != 0F) {
        size += 1 + 4;
      }
      if (FullHealth1 != 0F) {
        size += 1 + 4;
      }
      if (FullCollapseRun1 != false) {
        // One tag byte plus one varint byte for true.
        size += 1 + 1;
      }
      if (ArrayIdentifiableGuid1.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; a 36-character ASCII
        // string gives 1 + 36 = 37, plus the tag byte makes 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ArrayIdentifiableGuid1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DestructibleObjectGroupDataContract other) {
      if (other == null) {
        return;
      }
      // A source Health1 of 0 is not copied, so a merge cannot set this value back to zero.
      if (other.Health1 != 0F) {
        Health1 = other.Health1;
      }
      if (other.State1 != 0) {
        State1 = other.State1;
      }
      if (other.StatePercent1 != 0F) {
        StatePercent1 = other.StatePercent1;
      }
      if (other.FullHealth1 != 0F) {
        FullHealth1 = other.FullHealth1;
      }
      // Only true is carried over; a false in the source leaves the current value alone.
      if (other.FullCollapseRun1 != false) {
        FullCollapseRun1 = other.FullCollapseRun1;
      }
      if (other.ArrayIdentifiableGuid1.Length != 0) {
        ArrayIdentifiableGuid1 = other.ArrayIdentifiableGuid1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads tags until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 13 only matches field 1 sent as fixed32; field 1 sent with any other wire type
          // makes a different tag and falls through to the default skip.
          case 13: {
            Health1 = input.ReadFloat();
            break;
          }
          case 16: {
            State1 = input.ReadInt32();
            break;
          }
          case 29: {
            StatePercent1 = input.ReadFloat();
            break;
          }
          case 37: {
            FullHealth1 = input.ReadFloat();
            break;
          }
          case 40: {
            FullCollapseRun1 = input.ReadBool();
            break;
          }
          case 50: {
            // A repeated field 6 overwrites the previous string, so the last one wins.
            ArrayIdentifiableGuid1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///Data container for a SavedDropshipFlybySpawner
  /// </summary>
  public sealed class SavedDropshipFlybySpawnDataContract : pb::IMessage<SavedDropshipFlybySpawnDataContract> {
    /// <summary>
    /// Parser whose factory returns an empty spawn instance in which both nested fields are still
    /// null.
    /// </summary>
    private static readonly pb::MessageParser<SavedDropshipFlybySpawnDataContract> _parser = new pb::MessageParser<SavedDropshipFlybySpawnDataContract>(() => new SavedDropshipFlybySpawnDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavedDropshipFlybySpawnDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavedDropshipFlybySpawnDataContract(SavedDropshipFlybySpawnDataContract other) : this() {
      // The strings are shared as they are immutable. Each nested field takes the result of its
      // own Clone when present and stays null otherwise.
      parentGUID1_ = other.parentGUID1_;
      gUID1_ = other.gUID1_;
      Position1 = other.position1_ != null ? other.Position1.Clone() : null;
      Rotation1 = other.rotation1_ != null ? other.Rotation1.Clone() : null;
      teamDefinitionGUID1_ = other.teamDefinitionGUID1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SavedDropshipFlybySpawnDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 594 of the DataObjectsReflection message type list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[594]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SavedDropshipFlybySpawnDataContract Clone() {
      return new SavedDropshipFlybySpawnDataContract(this);
    }

    /// <summary>
    /// Length-delimited field 1 has the tag (1 &lt;&lt; 3) | 2 = 10; the setter rejects null as the
    /// other string setters do.
    /// </summary>
    public const int ParentGUID1FieldNumber = 1;
    private string parentGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ParentGUID1 {
      get { return parentGUID1_; }
      set {
        parentGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GUID1FieldNumber = 2;
    private string gUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUID1 {
      get { return gUID1_; }
      set {
        gUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int Position1FieldNumber = 3;
    /// <summary>
    /// Holds no default instance: null means the field is absent. Unlike the string setters, the
    /// setter accepts null.
    /// </summary>
    private global::BattleTech.DataObjects.NestedClass position1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Position1 {
      get { return position1_; }
      set {
        position1_ = value;
      }
    }

    /// <summary>
    /// Nested message at field 4 with the length-delimited tag (4 &lt;&lt; 3) | 2 = 34.
    /// </summary>
    public const int Rotation1FieldNumber = 4;
    private global::BattleTech.DataObjects.NestedClass rotation1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BattleTech.DataObjects.NestedClass Rotation1 {
      get { return rotation1_; }
      set {
        rotation1_ = value;
      }
    }

    /// <summary>
    /// Field 5 string with tag (5 &lt;&lt; 3) | 2 = 42.
    /// </summary>
    public const int TeamDefinitionGUID1FieldNumber = 5;
    private string teamDefinitionGUID1_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TeamDefinitionGUID1 {
      get { return teamDefinitionGUID1_; }
      set {
        teamDefinitionGUID1_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SavedDropshipFlybySpawnDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SavedDropshipFlybySpawnDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ParentGUID1 != other.ParentGUID1) return false;
      if (GUID1 != other.GUID1) return false;
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise defers to
      // NestedClass.Equals.
      if (!object.Equals(Position1, other.Position1)) return false;
      if (!object.Equals(Rotation1, other.Rotation1)) return false;
      if (TeamDefinitionGUID1 != other.TeamDefinitionGUID1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ParentGUID1.Length != 0) hash ^= ParentGUID1.GetHashCode();
      if (GUID1.Length != 0) hash ^= GUID1.GetHashCode();
      // The backing field is checked for null before the property's GetHashCode is called, so an
      // absent nested value adds nothing to the hash.
      if (position1_ != null) hash ^= Position1.GetHashCode();
      if (rotation1_ != null) hash ^= Rotation1.GetHashCode();
      if (TeamDefinitionGUID1.Length != 0) hash ^= TeamDefinitionGUID1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ParentGUID1.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ParentGUID1);
      }
      if (GUID1.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(GUID1);
      }
      // Presence here depends on null, not on content. An empty but non-null nested instance is
      // still written, as tag 26 and a zero length prefix, for 2 bytes.
      if (position1_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Position1);
      }
      if (rotation1_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Rotation1);
      }
      if (TeamDefinitionGUID1.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TeamDefinitionGUID1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ParentGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ParentGUID1);
      }
      if (GUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUID1);
      }
      if (position1_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its own size, and
        // WriteMessage writes that prefix, so both methods must agree.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position1);
      }
      if (rotation1_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rotation1);
      }
      if (TeamDefinitionGUID1.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TeamDefinitionGUID1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SavedDropshipFlybySpawnDataContract other) {
      if (other == null) {
        return;
      }
      if (other.ParentGUID1.Length != 0) {
        ParentGUID1 = other.ParentGUID1;
      }
      if (other.GUID1.Length != 0) {
        GUID1 = other.GUID1;
      }
      // Missing nested instances are created empty and then merged into, so the source's nested
      // fields combine with the existing ones instead of replacing the whole object.
      if (other.position1_ != null) {
        if (position1_ == null) {
          position1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Position1.MergeFrom(other.Position1);
      }
      if (other.rotation1_ != null) {
        if (rotation1_ == null) {
          rotation1_ = new global::BattleTech.DataObjects.NestedClass();
        }
        Rotation1.MergeFrom(other.Rotation1);
      }
      if (other.TeamDefinitionGUID1.Length != 0) {
        TeamDefinitionGUID1 = other.TeamDefinitionGUID1;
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
            ParentGUID1 = input.ReadString();
            break;
          }
          case 18: {
            GUID1 = input.ReadString();
            break;
          }
          // The read goes into the existing instance when there is one, so a repeated field 3
          // merges into the earlier position rather than replacing it.
          case 26: {
            if (position1_ == null) {
              position1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(position1_);
            break;
          }
          case 34: {
            if (rotation1_ == null) {
              rotation1_ = new global::BattleTech.DataObjects.NestedClass();
            }
            input.ReadMessage(rotation1_);
            break;
          }
          case 42: {
            TeamDefinitionGUID1 = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///Message sent from the server to clients once it is initialized
  /// </summary>
  public sealed class ServerInitializedMessageDataContract : pb::IMessage<ServerInitializedMessageDataContract> {
    /// <summary>
    /// Parser whose factory returns an empty server-initialized instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ServerInitializedMessageDataContract> _parser = new pb::MessageParser<ServerInitializedMessageDataContract>(() => new ServerInitializedMessageDataContract());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInitializedMessageDataContract() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInitializedMessageDataContract(ServerInitializedMessageDataContract other) : this() {
      // Copy constructor behind Clone; it copies the single int field.
      messageIndex1_ = other.messageIndex1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerInitializedMessageDataContract> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 595 of the DataObjectsReflection message type list.
      get { return global::BattleTech.DataObjects.DataObjectsReflection.Descriptor.MessageTypes[595]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerInitializedMessageDataContract Clone() {
      return new ServerInitializedMessageDataContract(this);
    }

    /// <summary>
    /// Same layout as UpdateAchievementMessageDataContract, with an int at field 1 and tag 8. The
    /// bytes carry no type name, so the receiver has to know which class to parse them with.
    /// </summary>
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
      return Equals(other as ServerInitializedMessageDataContract);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerInitializedMessageDataContract other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on MessageIndex1.
      if (MessageIndex1 != other.MessageIndex1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero index leaves the hash at its starting value of 1.
      if (MessageIndex1 != 0) hash ^= MessageIndex1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero index writes nothing, so the serialized message is empty.
      if (MessageIndex1 != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MessageIndex1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MessageIndex1 != 0) {
        // Tag byte plus the varint size of the index; an index of 5 gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MessageIndex1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerInitializedMessageDataContract other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source index overwrites the current one.
      if (other.MessageIndex1 != 0) {
        MessageIndex1 = other.MessageIndex1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 is field 1 as varint; every other tag goes to the default skip.
            MessageIndex1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
